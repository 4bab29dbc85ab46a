/*
 * Attaches palette, icon and context-help metadata to twelve power supply catalog items, with one
 * empty class per item. Each class names itself in AddMetadataToCatalog and names its catalog item
 * through the generic argument of ICatalogMetadataAddendum, so the attributes carry all the data
 * and the class bodies stay empty. Every entry sets ParentCategory to
 * RmxPowerSupplyPaletteCategory and uses the same generic image resources from the plugin
 * assembly. Only the display name key, the weight and the help key differ. The weights rise by
 * 0.01 in declaration order, from 0.0 to 0.11.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.RmxPowerSupply.SystemDesign.Resources;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemDiagram
{
    #region Rmx4101-20V-10A
    /// <summary>
    /// The display name is passed as nameof(LocalizedStrings.Rmx4101Volts20Amps10), so the
    /// attribute receives the resource key as a string rather than the translated text. The build
    /// fails if that resource member is removed or renamed. Weight 0.0 starts the series. The help
    /// key "Rmx4101_20V_10A" uses the underscore form shared by the first three entries. The small,
    /// palette and search icons all point at the same 40x40 image. The parts view uses a 32x32
    /// image.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4101Volts20Amps10DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4101Volts20Amps10DisplayInfo),
    nameof(LocalizedStrings.Rmx4101Volts20Amps10),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.0)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4101_20V_10A", "Model")]
    public class Rmx4101Volts20Amps10DisplayInfo : ICatalogMetadataAddendum<Rmx4101Volts20Amps10CatalogItem>
    {
    }
    #endregion

    #region Rmx4101-36V-6A
    /// <summary>
    /// This entry has the same layout as the 20 V one. It differs only in the generic argument
    /// Rmx4101Volts36Amps6CatalogItem, the resource key, weight 0.01 and help key "Rmx4101_36V_6A".
    /// The typeof argument in AddMetadataToCatalog and the first argument of
    /// WithPaletteDisplayInfoMetadata must both name this class. If a block is copied to add a
    /// model and those two typeof arguments are not changed, the new attributes still point at the
    /// class it was copied from.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4101Volts36Amps6DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4101Volts36Amps6DisplayInfo),
    nameof(LocalizedStrings.Rmx4101Volts36Amps6),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.01)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4101_36V_6A", "Model")]
    public class Rmx4101Volts36Amps6DisplayInfo : ICatalogMetadataAddendum<Rmx4101Volts36Amps6CatalogItem>
    {
    }
    #endregion

    #region Rmx4101-60V-3.5A
    /// <summary>
    /// A C# identifier cannot contain a period, so the class, catalog item and resource names spell
    /// the 3.5 from the region title as "3Dot5". The help key spells it "3point5A". Anyone looking
    /// this model up by name across types, resources and help has to search for both spellings.
    /// Weight 0.02 puts it third in the series, after the 36 V entry at 0.01 and before the 100 V
    /// entry at 0.03.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4101Volts60Amps3Dot5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4101Volts60Amps3Dot5DisplayInfo),
    nameof(LocalizedStrings.Rmx4101Volts60Amps3Dot5),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.02)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4101_60V_3point5A", "Model")]
    public class Rmx4101Volts60Amps3Dot5DisplayInfo : ICatalogMetadataAddendum<Rmx4101Volts60Amps3Dot5CatalogItem>
    {
    }
    #endregion

    #region Rmx4101-100V-2A
    /// <summary>
    /// Weight 0.03 closes the Rmx4101 group, which holds the 20, 36, 60 and 100 V entries at 0.0 to
    /// 0.03. From this entry on, the help key is the same text as the type-style name, here
    /// "Rmx4101Volts100Amps2", rather than the underscore form used above. A model added to this
    /// group needs a weight between 0.03 and 0.04 to keep the series increasing without renumbering
    /// the later entries.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4101Volts100Amps2DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4101Volts100Amps2DisplayInfo),
    nameof(LocalizedStrings.Rmx4101Volts100Amps2),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.03)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4101Volts100Amps2", "Model")]
    public class Rmx4101Volts100Amps2DisplayInfo : ICatalogMetadataAddendum<Rmx4101Volts100Amps2CatalogItem>
    {
    }
    #endregion

    #region Rmx4102-20V-20A
    /// <summary>
    /// This entry opens the Rmx4102 group at weight 0.04. That group repeats the 20, 36, 60 and 100
    /// V steps of the Rmx4101 group in the same order, so the weights sort first by family and then
    /// by voltage. At each voltage the current in these names is double the Rmx4101 value: 10 A
    /// becomes 20 A here at 20 V. The help key is "Rmx4102Volts20Amps20".
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4102Volts20Amps20DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4102Volts20Amps20DisplayInfo),
    nameof(LocalizedStrings.Rmx4102Volts20Amps20),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.04)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4102Volts20Amps20", "Model")]
    public class Rmx4102Volts20Amps20DisplayInfo : ICatalogMetadataAddendum<Rmx4102Volts20Amps20CatalogItem>
    {
    }
    #endregion

    #region Rmx4102-36V-12A
    /// <summary>
    /// Weight 0.05 makes this the second Rmx4102 entry. It binds to Rmx4102Volts36Amps12CatalogItem
    /// and reads its display name from the LocalizedStrings.Rmx4102Volts36Amps12 key. Its current
    /// of 12 A is twice the 6 A of the matching Rmx4101 entry at 0.01. The help key
    /// "Rmx4102Volts36Amps12" is passed with the same "Model" second argument as every other entry
    /// in this file.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4102Volts36Amps12DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4102Volts36Amps12DisplayInfo),
    nameof(LocalizedStrings.Rmx4102Volts36Amps12),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.05)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4102Volts36Amps12", "Model")]
    public class Rmx4102Volts36Amps12DisplayInfo : ICatalogMetadataAddendum<Rmx4102Volts36Amps12CatalogItem>
    {
    }
    #endregion

    #region Rmx4102-60V-7A
    /// <summary>
    /// Weight 0.06 makes this the third Rmx4102 entry. In this family the 60 V current is a whole
    /// number, 7 A, so the names need no "Dot" spelling, unlike the 3.5 A Rmx4101 entry at 0.02.
    /// The generic argument, the resource key and the help key all use the same text,
    /// Rmx4102Volts60Amps7, so a rename has to touch all three together with the class name.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4102Volts60Amps7DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4102Volts60Amps7DisplayInfo),
    nameof(LocalizedStrings.Rmx4102Volts60Amps7),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.06)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4102Volts60Amps7", "Model")]
    public class Rmx4102Volts60Amps7DisplayInfo : ICatalogMetadataAddendum<Rmx4102Volts60Amps7CatalogItem>
    {
    }
    #endregion

    #region Rmx4102-100V-4A
    /// <summary>
    /// Weight 0.07 closes the Rmx4102 group. The 100 V current here is 4 A, twice the 2 A of the
    /// matching Rmx4101 entry at 0.03. Like every other entry, this class has no members of its
    /// own: all of its metadata lives in the attributes. Changing an icon for only this model
    /// therefore means editing the paths in these attributes rather than adding code.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4102Volts100Amps4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4102Volts100Amps4DisplayInfo),
    nameof(LocalizedStrings.Rmx4102Volts100Amps4),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.07)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4102Volts100Amps4", "Model")]
    public class Rmx4102Volts100Amps4DisplayInfo : ICatalogMetadataAddendum<Rmx4102Volts100Amps4CatalogItem>
    {
    }
    #endregion

    #region Rmx4104-20V-40A
    /// <summary>
    /// This entry opens the Rmx4104 group at weight 0.08, following the same family-then-voltage
    /// order as the two groups above. Its current of 40 A is four times the 10 A of the matching
    /// Rmx4101 entry, which traces as 10, then 20, then 40 across the three groups at 20 V. It
    /// binds to Rmx4104Volts20Amps40CatalogItem, and its help key is "Rmx4104Volts20Amps40".
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4104Volts20Amps40DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4104Volts20Amps40DisplayInfo),
    nameof(LocalizedStrings.Rmx4104Volts20Amps40),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.08)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4104Volts20Amps40", "Model")]
    public class Rmx4104Volts20Amps40DisplayInfo : ICatalogMetadataAddendum<Rmx4104Volts20Amps40CatalogItem>
    {
    }
    #endregion

    #region Rmx4104-36V-24A
    /// <summary>
    /// Weight 0.09 makes this the second Rmx4104 entry. At 36 V the currents across the three
    /// families run 6, 12 and 24 A, and this entry holds the 24 A value. The
    /// WithDiagramIconsMetadata block is the same as in the other eleven entries, so a new shared
    /// image has to be applied to each block by hand.
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4104Volts36Amps24DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4104Volts36Amps24DisplayInfo),
    nameof(LocalizedStrings.Rmx4104Volts36Amps24),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.09)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4104Volts36Amps24", "Model")]
    public class Rmx4104Volts36Amps24DisplayInfo : ICatalogMetadataAddendum<Rmx4104Volts36Amps24CatalogItem>
    {
    }
    #endregion

    #region Rmx4104-60V-14A
    /// <summary>
    /// Weight 0.1 is the same double value as 0.10, so the series stays in steps of 0.01 even
    /// though it is written with one decimal place. At 60 V the Rmx4104 current is 14 A, four times
    /// the 3.5 A of the Rmx4101 entry. Whole amps let these names drop the "Dot" form. The help key
    /// is "Rmx4104Volts60Amps14".
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4104Volts60Amps14DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4104Volts60Amps14DisplayInfo),
    nameof(LocalizedStrings.Rmx4104Volts60Amps14),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.1)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4104Volts60Amps14", "Model")]
    public class Rmx4104Volts60Amps14DisplayInfo : ICatalogMetadataAddendum<Rmx4104Volts60Amps14CatalogItem>
    {
    }
    #endregion

    #region Rmx4104-100V-8A
    /// <summary>
    /// Weight 0.11 is the last and highest value in the series. A model appended after this one
    /// would take 0.12 to keep the step of 0.01. At 100 V the currents across the three families
    /// run 2, 4 and 8 A, and this entry holds the 8 A value. It binds to
    /// Rmx4104Volts100Amps8CatalogItem, and its help key is "Rmx4104Volts100Amps8".
    /// </summary>
    [AddMetadataToCatalog(typeof(Rmx4104Volts100Amps8DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
    typeof(Rmx4104Volts100Amps8DisplayInfo),
    nameof(LocalizedStrings.Rmx4104Volts100Amps8),
    SmallIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
    ParentCategory = typeof(RmxPowerSupplyPaletteCategory),
    Weight = 0.11)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage32x32.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.RmxPowerSupply.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage.xml")]
    [WithContextHelpMetadata("Rmx4104Volts100Amps8", "Model")]
    public class Rmx4104Volts100Amps8DisplayInfo : ICatalogMetadataAddendum<Rmx4104Volts100Amps8CatalogItem>
    {
    }
    #endregion
}
