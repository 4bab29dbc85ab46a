// Stand-in for the host tool's API (NationalInstruments.MetaDiagram.SourceModel): written from the plug-in's calls, not the host's code.
using System;
using System.ComponentModel.Composition;

namespace NationalInstruments.MetaDiagram.SourceModel
{
    /// <summary>
    /// Metadata that the attributed class adds to the catalog item <typeparamref name="TCatalogItem"/>.
    /// Covariant, so that the host reads every addendum as an ICatalogMetadataAddendum&lt;object&gt;.
    /// </summary>
    public interface ICatalogMetadataAddendum<out TCatalogItem>
    {
    }

    /// <summary>
    /// Exports the attributed ICatalogMetadataAddendum&lt;&gt; to MEF, with the metadata of its other attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddMetadataToCatalogAttribute : ExportAttribute
    {
        /// <param name="addendumType">The attributed class itself.</param>
        public AddMetadataToCatalogAttribute(Type addendumType)
            : base(typeof(ICatalogMetadataAddendum<object>))
        {
        }
    }
}
