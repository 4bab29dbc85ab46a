// Stand-in for the host tool's API (NationalInstruments.Visa.SystemModel, NationalInstruments.Visa.SystemDesign.SystemModel):
// written from the plug-in's calls, not the host's code.
using NationalInstruments.DynamicProperties;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Visa.SystemModel
{
    /// <summary>
    /// Builds network interfaces; an <see cref="ICatalogItemBuilder"/> gives it through GetHighLevelHelper.
    /// </summary>
    public interface INetworkInterfaceHighLevelHelper
    {
        /// <summary>
        /// Adds a network interface named <paramref name="name"/> to <paramref name="parent"/> and returns it.
        /// </summary>
        IProcess AddNetworkInterface(IProcess parent, string name, ConnectorDirection direction);
    }

    /// <summary>
    /// The catalog item of a device's network interface.
    /// </summary>
    public static class NetworkInterfaceCatalogItem
    {
        public const string DisplayName = "Network Interface";
    }

    public static class NetworkConfigurationSymbols
    {
        /// <summary>
        /// Whether the tool may configure the network settings of an interface.
        /// </summary>
        public static readonly PropertySymbol SupportsConfiguration = new PropertySymbol(nameof(SupportsConfiguration));
    }
}

namespace NationalInstruments.Visa.SystemDesign.SystemModel
{
    /// <summary>
    /// The kind of devices that are VISA TCP/IP instrument resources.
    /// </summary>
    public class VisaTcpInstrResourceKind
    {
    }
}
