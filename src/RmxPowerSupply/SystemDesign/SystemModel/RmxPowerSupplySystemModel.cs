/*
 * Registers twelve network-attached power supply models in a hardware catalog, and maps between
 * the RmxPowerSupplyModels enumeration, hardware model strings and localized product names. Each
 * catalog item class carries attributes that tie it to a hardware model string for automatic
 * detection. Its Build method creates a network device of RmxPowerSupplyKind and records the soft
 * front panel that device supports. RmxPowerSupplyModelsExtensions keeps two static tables keyed
 * by the enumeration. Forward lookups index those tables directly, while reverse lookups scan the
 * values and succeed only on a single exact match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.RmxPowerSupply.SystemDesign.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Visa.SystemDesign.SystemModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel
{
    #region Rmx4101Volts20Amps10CatalogItem
    /// <summary>
    /// The hardware identifier string in this attribute matches the _rmxNames entry for
    /// Rmx4101Volts20Amps10, so keep the two in step when adding or renaming a model. The remaining
    /// identifier arguments are the same on all twelve items, and the next attribute sets detection
    /// to automatic.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4101Volts20Amps10CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX20-10-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4101Volts20Amps10CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        /// <summary>
        /// The local part of this name is the same string that Build passes as the device
        /// identifier. Its namespace is the schema namespace also used by RmxPowerSupplyKind.Name.
        /// </summary>
        public static readonly XName Name = XName.Get("Rmx4101Volts20Amps10", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        /// <summary>
        /// Called with a catalog builder; it creates one device and then sets one value on it, so
        /// the device must exist before SetValue can target it.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The kind name makes the device an RmxPowerSupplyKind, and the localized display
            // string is shared by every item, so only the third argument tells the models apart.
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4101Volts20Amps10");
            // A one-element array naming the single supported soft front panel; every item sets
            // the same value, and a new array is allocated on each Build call.
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4101Volts36Amps6CatalogItem
    /// <summary>
    /// Same pattern as the first item, for Rmx4101Volts36Amps6; the identifier string matches that
    /// member's _rmxNames entry.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4101Volts36Amps6CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX36-6-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4101Volts36Amps6CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4101Volts36Amps6", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            // The identifier passed here equals the local part of Name above.
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4101Volts36Amps6");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4101Volts60Amps3Dot5CatalogItem
    /// <summary>
    /// Item for Rmx4101Volts60Amps3Dot5; the decimal point in the hardware string appears as Dot in
    /// the identifier, since identifiers cannot contain one.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4101Volts60Amps3Dot5CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX60-3.5-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4101Volts60Amps3Dot5CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4101Volts60Amps3Dot5", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            // Uses the same spelled-out identifier as Name, not the hardware string with its
            // decimal point.
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4101Volts60Amps3Dot5");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4101Volts100Amps2CatalogItem
    /// <summary>
    /// Item for Rmx4101Volts100Amps2, the last of the four Rmx4101 items.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4101Volts100Amps2CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX100-2-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4101Volts100Amps2CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4101Volts100Amps2", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4101Volts100Amps2");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }

    #endregion

    #region Rmx4102Volts20Amps20CatalogItem
    /// <summary>
    /// The first of the Rmx4102 items; the enumeration member it corresponds to is spelled
    /// RMX4102Volts20Amps20, while the catalog identifier uses Rmx4102.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4102Volts20Amps20CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX20-20-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4102Volts20Amps20CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4102Volts20Amps20", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            // The catalog identifier keeps the Rmx prefix spelling even where the enumeration
            // member starts with RMX.
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4102Volts20Amps20");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4102Volts36Amps12CatalogItem
    /// <summary>
    /// Item for the enumeration member RMX4102Volts36Amps12; its hardware string matches that
    /// member's _rmxNames entry.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4102Volts36Amps12CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX36-12-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4102Volts36Amps12CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4102Volts36Amps12", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4102Volts36Amps12");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4102Volts60Amps7CatalogItem
    /// <summary>
    /// Item for RMX4102Volts60Amps7, whose hardware string is the worked example used in
    /// TryGetRmxModel below.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4102Volts60Amps7CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX60-7-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4102Volts60Amps7CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4102Volts60Amps7", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4102Volts60Amps7");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4102Volts100Amps4CatalogItem
    /// <summary>
    /// Item for RMX4102Volts100Amps4.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4102Volts100Amps4CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX100-4-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4102Volts100Amps4CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4102Volts100Amps4", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4102Volts100Amps4");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }

    #endregion

    #region Rmx4104Volts20Amps40CatalogItem
    /// <summary>
    /// The first of the Rmx4104 items, for RMX4104Volts20Amps40.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4104Volts20Amps40CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX20-40-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4104Volts20Amps40CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4104Volts20Amps40", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4104Volts20Amps40");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4104Volts36Amps24CatalogItem
    /// <summary>
    /// Item for RMX4104Volts36Amps24.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4104Volts36Amps24CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX36-24-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4104Volts36Amps24CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4104Volts36Amps24", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4104Volts36Amps24");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4104Volts60Amps14CatalogItem
    /// <summary>
    /// Item for RMX4104Volts60Amps14.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4104Volts60Amps14CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX60-14-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4104Volts60Amps14CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4104Volts60Amps14", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4104Volts60Amps14");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region Rmx4104Volts100Amps8CatalogItem
    /// <summary>
    /// Item for RMX4104Volts100Amps8, the last of the twelve; a new model needs a class like this
    /// plus entries in both tables below.
    /// </summary>
    [ExportItemToCatalog(typeof(Rmx4104Volts100Amps8CatalogItem))]
    [WithHardwareIdentifierMetadata(RmxPowerSupplyHardwareIdentifier.VendorName, "RMX100-8-LAN", 6, RmxPowerSupplyHardwareIdentifier.VendorIdentifier, RmxPowerSupplyHardwareIdentifier.ProductIdentifier)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    public class Rmx4104Volts100Amps8CatalogItem : ICatalogItemExport<RmxPowerSupplyKind>
    {
        public static readonly XName Name = XName.Get("Rmx4104Volts100Amps8", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
        public void Build(ICatalogItemBuilder builder)
        {
            // As in every item, the soft front panel value is set only after the device is built.
            var device = builder.BuildNetworkDevice(RmxPowerSupplyKind.Name, LocalizedStrings.RMXPowerSupply, "Rmx4104Volts100Amps8");
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.RmxPS" });
        }
    }
    #endregion

    #region RmxPowerSupplyKind
    /// <summary>
    /// Every catalog item's Build passes this kind's Name, so all twelve devices are of this kind,
    /// which derives from VisaTcpInstrResourceKind.
    /// </summary>
    [ExportKind(typeof(RmxPowerSupplyKind))]
    public class RmxPowerSupplyKind : VisaTcpInstrResourceKind
    {
        /// <summary>
        /// The kind name shares its namespace, the schema's, with every catalog item Name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("RmxPowerSupply.RmxPowerSupply", RmxPowerSupplySystemModelNamespaceSchema.ParsableNamespaceName);
    }
    #endregion

    #region RmxPowerSupplyModelsExtensions
    /// <summary>
    /// Holds extension methods that convert an RmxPowerSupplyModels value to its hardware model
    /// string or product name, and convert those strings back.
    /// </summary>
    public static class RmxPowerSupplyModelsExtensions
    {
        /// <summary>
        /// The values are distinct, and TryGetRmxModel depends on that. If two members shared a
        /// string, neither could be found by reverse lookup, because an ambiguous match returns
        /// false.
        /// </summary>
        private static readonly IReadOnlyDictionary<RmxPowerSupplyModels, string> _rmxNames = new Dictionary<RmxPowerSupplyModels, string>() {
            { RmxPowerSupplyModels.Rmx4101Volts20Amps10, "RMX20-10-LAN" },
            { RmxPowerSupplyModels.Rmx4101Volts36Amps6, "RMX36-6-LAN" },
            { RmxPowerSupplyModels.Rmx4101Volts60Amps3Dot5, "RMX60-3.5-LAN" },
            { RmxPowerSupplyModels.Rmx4101Volts100Amps2, "RMX100-2-LAN" },
            { RmxPowerSupplyModels.RMX4102Volts20Amps20, "RMX20-20-LAN" },
            { RmxPowerSupplyModels.RMX4102Volts36Amps12, "RMX36-12-LAN" },
            { RmxPowerSupplyModels.RMX4102Volts60Amps7, "RMX60-7-LAN" },
            { RmxPowerSupplyModels.RMX4102Volts100Amps4, "RMX100-4-LAN" },
            { RmxPowerSupplyModels.RMX4104Volts20Amps40, "RMX20-40-LAN" },
            { RmxPowerSupplyModels.RMX4104Volts36Amps24, "RMX36-24-LAN" },
            { RmxPowerSupplyModels.RMX4104Volts60Amps14, "RMX60-14-LAN" },
            { RmxPowerSupplyModels.RMX4104Volts100Amps8, "RMX100-8-LAN" },
        };

        /// <summary>
        /// The values are read from LocalizedStrings once, when this static field is initialized,
        /// and product-name lookups compare against those stored strings. This table has the same
        /// twelve keys as _rmxNames.
        /// </summary>
        private static readonly IReadOnlyDictionary<RmxPowerSupplyModels, string> _rmxProductNames = new Dictionary<RmxPowerSupplyModels, string>()
        {
            { RmxPowerSupplyModels.Rmx4101Volts20Amps10, LocalizedStrings.Rmx4101Volts20Amps10 },
            { RmxPowerSupplyModels.Rmx4101Volts36Amps6, LocalizedStrings.Rmx4101Volts36Amps6},
            { RmxPowerSupplyModels.Rmx4101Volts60Amps3Dot5, LocalizedStrings.Rmx4101Volts60Amps3Dot5 },
            { RmxPowerSupplyModels.Rmx4101Volts100Amps2, LocalizedStrings.Rmx4101Volts100Amps2 },
            { RmxPowerSupplyModels.RMX4102Volts20Amps20, LocalizedStrings.Rmx4102Volts20Amps20 },
            { RmxPowerSupplyModels.RMX4102Volts36Amps12, LocalizedStrings.Rmx4102Volts36Amps12 },
            { RmxPowerSupplyModels.RMX4102Volts60Amps7, LocalizedStrings.Rmx4102Volts60Amps7 },
            { RmxPowerSupplyModels.RMX4102Volts100Amps4, LocalizedStrings.Rmx4102Volts100Amps4 },
            { RmxPowerSupplyModels.RMX4104Volts20Amps40, LocalizedStrings.Rmx4104Volts20Amps40 },
            { RmxPowerSupplyModels.RMX4104Volts36Amps24, LocalizedStrings.Rmx4104Volts36Amps24 },
            { RmxPowerSupplyModels.RMX4104Volts60Amps14, LocalizedStrings.Rmx4104Volts60Amps14 },
            { RmxPowerSupplyModels.RMX4104Volts100Amps8, LocalizedStrings.Rmx4104Volts100Amps8 },
        };

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any enumeration value without an
        /// entry, such as a value cast from an integer that is not one of the twelve members.
        /// </summary>
        public static string GetModelName(this RmxPowerSupplyModels rmxModel)
        {
            return _rmxNames[rmxModel];
        }

        /// <summary>
        /// Throws in the same way as GetModelName for an unlisted value.
        /// </summary>
        public static string GetProductName(this RmxPowerSupplyModels rmxModel)
        {
            return _rmxProductNames[rmxModel];
        }

        /// <summary>
        /// Reverse lookup by exact, case-sensitive string equality. It returns true and the
        /// matching member only when exactly one value matches. Otherwise it returns false and sets
        /// Rmx4101Volts20Amps10 as a placeholder, so callers must test the result rather than the
        /// out value. For example, the hardware string of RMX4102Volts60Amps7 gives true and that
        /// member, while the same string in lower case gives false.
        /// </summary>
        public static bool TryGetRmxModel(this string modelName, out RmxPowerSupplyModels rmxModel)
        {
            // Where is deferred, so each of Any, HasMoreThan and Single below scans the dictionary
            // again.
            var query = _rmxNames.Where(kvp => kvp.Value == modelName);

            if (query.Any())
            {
                // An ambiguous match is reported through Log.Assert with a false condition and
                // then treated as not found.
                if (query.HasMoreThan(1))
                {
                    Log.Assert(0u, false, modelName + " matches more than one entry in _rmxNames");
                    rmxModel = RmxPowerSupplyModels.Rmx4101Volts20Amps10;
                    return false;
                }
                else
                {
                    // Single finds exactly one element here, because the checks above ruled out
                    // both zero matches and more than one.
                    rmxModel = query.Single().Key;
                    return true;
                }
            }
            else
            {
                // No value matched, so the same placeholder is set as in the ambiguous case.
                rmxModel = RmxPowerSupplyModels.Rmx4101Volts20Amps10;
                return false;
            }
        }

        /// <summary>
        /// Chains the private product-name lookup with GetModelName. For example, the localized
        /// string for RMX4102Volts60Amps7 resolves to that member and then to its hardware string,
        /// with the result true.
        /// </summary>
        public static bool TryGetRmxPowerSupplyModelNameFromProductName(this string productName, out string modelName)
        {
            if (TryGetRmxModelFromProductName(productName, out RmxPowerSupplyModels rmxModel))
            {
                // rmxModel is a key of _rmxProductNames, and both tables have the same keys, so
                // this indexer finds an entry.
                modelName = rmxModel.GetModelName();
                return true;
            }
            else
            {
                // On failure the out value is null, not an empty string.
                modelName = null;
                return false;
            }
        }

        /// <summary>
        /// Works like TryGetRmxModel, but against the localized product names. It is private, so
        /// other code reaches it only through TryGetRmxPowerSupplyModelNameFromProductName.
        /// </summary>
        private static bool TryGetRmxModelFromProductName(this string productName, out RmxPowerSupplyModels rmxModel)
        {
            // Each call below re-runs this deferred query over _rmxProductNames.
            var query = _rmxProductNames.Where(kvp => kvp.Value == productName);

            if (query.Any())
            {
                // Two members with equal localized strings would land here, so neither could be
                // resolved from its product name.
                if (query.HasMoreThan(1))
                {
                    Log.Assert(0u, false, productName + " matches more than one entry in _rmxNames");
                    rmxModel = RmxPowerSupplyModels.Rmx4101Volts20Amps10;
                    return false;
                }
                else
                {
                    // At this point exactly one product name matched.
                    rmxModel = query.Single().Key;
                    return true;
                }
            }
            else
            {
                // A product name in a culture other than the one captured when the table was built
                // does not match and lands here.
                rmxModel = RmxPowerSupplyModels.Rmx4101Volts20Amps10;
                return false;
            }
        }
    }
    #endregion
}
