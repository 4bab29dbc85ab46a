// Stand-in for the host tool's API (Foundation): written from the plug-in's calls, not the host's code.
using System;

namespace Foundation
{
    /// <summary>
    /// Tells the host's linker to keep the attributed type; it has no effect here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }
}
