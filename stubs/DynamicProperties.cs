// Stand-in for the host tool's API (NationalInstruments.DynamicProperties): written from the plug-in's calls, not the host's code.
namespace NationalInstruments.DynamicProperties
{
    /// <summary>
    /// Names a value that a builder stores on a process.
    /// </summary>
    public sealed class PropertySymbol
    {
        public PropertySymbol(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }
}
