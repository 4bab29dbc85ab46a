// Stand-in for the host tool's API (NationalInstruments.SystemDiagram.SourceModel): written from the plug-in's calls, not the host's code.
using System;
using System.ComponentModel.Composition;

namespace NationalInstruments.SystemDiagram.SourceModel
{
    /// <summary>
    /// A category of the system diagram's palette.
    /// </summary>
    public interface IPaletteCategoryExport
    {
    }

    /// <summary>
    /// Exports the attributed class to MEF as a palette category.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportPaletteCategoryAttribute : ExportAttribute
    {
        /// <param name="categoryType">The attributed class itself.</param>
        public ExportPaletteCategoryAttribute(Type categoryType)
            : base(typeof(IPaletteCategoryExport))
        {
        }
    }

    /// <summary>
    /// MEF metadata with the icons that the diagram shows for a palette entry.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithDiagramIconsMetadataAttribute : Attribute
    {
        public string SearchIconPath { get; set; }

        public string PartsViewIconPath { get; set; }

        public string IconViewIconPath { get; set; }
    }
}
