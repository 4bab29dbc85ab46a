/*
 * Defines the palette category that groups the power supply models. Its attributes export it and
 * give its display name resource key, icon and weight, and Name builds an XName in the system
 * model schema's namespace.
 */
using System.Xml.Linq;
using NationalInstruments.RmxPowerSupply.SystemDesign.Resources;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemDiagram
{
    /// <summary>
    /// RmxPowerSupply palette category.
    /// </summary>
    [ExportPaletteCategory(typeof(RmxPowerSupplyPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(
    typeof(RmxPowerSupplyPaletteCategory),
    displayName: nameof(LocalizedStrings.RmxPowerSuppliesCategoryName),
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    Weight = 0.0)]
    public class RmxPowerSupplyPaletteCategory : IPaletteCategoryExport
    {
        public RmxPowerSupplyPaletteCategory()
        { }

        /// <summary>
        /// Pairs the local name with the schema class's namespace constant, so changing that
        /// constant also moves this name into the new namespace.
        /// </summary>
        public static readonly XName Name = XName.Get("RMXPowerSupplies", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
    }
}
