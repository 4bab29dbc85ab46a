// Stand-in for the host tool's API (NationalInstruments.SourceModel): written from the plug-in's calls, not the host's code.
using System;
using System.ComponentModel.Composition;

namespace NationalInstruments.SourceModel
{
    /// <summary>
    /// MEF metadata of a palette category or entry. <see cref="DisplayName"/> is a resource key,
    /// looked up in the resources of the assembly that holds <see cref="AttributedType"/>.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithPaletteDisplayInfoMetadataAttribute : Attribute
    {
        public WithPaletteDisplayInfoMetadataAttribute(Type attributedType, string displayName)
        {
            AttributedType = attributedType;
            DisplayName = displayName;
        }

        public Type AttributedType { get; }

        public string DisplayName { get; }

        public string PaletteIconPath { get; set; }

        public string SmallIconPath { get; set; }

        /// <summary>
        /// The palette category that holds the entry; none for a category.
        /// </summary>
        public Type ParentCategory { get; set; }

        /// <summary>
        /// Orders the entries of a category, lightest first.
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// MEF metadata naming the help topic of a palette entry.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithContextHelpMetadataAttribute : Attribute
    {
        public WithContextHelpMetadataAttribute(string contextHelpKey, string contextHelpCategory)
        {
            ContextHelpKey = contextHelpKey;
            ContextHelpCategory = contextHelpCategory;
        }

        public string ContextHelpKey { get; }

        public string ContextHelpCategory { get; }
    }
}
