/*
 * Composes the plug-in as the host does and checks its palette and detection metadata. The tests
 * require exactly one palette category, whose entries in weight order match the product names in
 * enum order. Every icon path must resolve to a manifest resource of the plug-in. Each of the
 * twelve catalog items must be detected automatically by a model string that round-trips through
 * the model enum and matches the product name on its palette entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.Tests
{
    public class PaletteTests
    {
        [Fact]
        public void CategoryHoldsAnEntryForEachModelInWeightOrder()
        {
            using var container = Plugin.Compose();
            // Assert.Single fails unless exactly one category is exported.
            var category = Assert.Single(container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>());
            // Entries are matched against the category's instantiated class, whereas the example
            // program uses the category's AttributedType metadata.
            var entries = container.GetExports<ICatalogMetadataAddendum<object>, IDictionary<string, object>>()
                .Where(entry => (Type)entry.Metadata["ParentCategory"] == category.Value.GetType())
                .OrderBy(entry => (double)entry.Metadata["Weight"]);

            Assert.Equal("RMX Power Supplies", Plugin.Localize(category.Metadata["DisplayName"]));
            // Comparing the product names in enum value order with the entry names in weight order
            // means the weights must rise in the same order as the enum values.
            Assert.Equal(
                Enum.GetValues<RmxPowerSupplyModels>().Select(model => model.GetProductName()),
                entries.Select(entry => Plugin.Localize(entry.Metadata["DisplayName"])));
            Assert.Equal("Rmx4101 20V/10A", Plugin.Localize(entries.First().Metadata["DisplayName"]));
            Assert.Equal("Rmx4104 100V/8A", Plugin.Localize(entries.Last().Metadata["DisplayName"]));
        }

        [Fact]
        public void EveryIconPathNamesAResourceOfThePlugin()
        {
            using var container = Plugin.Compose();
            var metadata = container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>().Select(category => category.Metadata)
                .Concat(container.GetExports<ICatalogMetadataAddendum<object>, IDictionary<string, object>>().Select(entry => entry.Metadata));
            var iconPaths = metadata.SelectMany(data => data.Where(item => item.Key.EndsWith("IconPath") && item.Value != null)).Select(item => (string)item.Value).ToList();
            string prefix = "pack://application:,,,/" + Plugin.Assembly.GetName().Name + ";component/";

            // The total covers every non-null IconPath value on the category and on all entries,
            // so adding or dropping an icon fails here even when every remaining path resolves.
            Assert.Equal(1 + (12 * 5), iconPaths.Count);
            foreach (string path in iconPaths)
            {
                Assert.StartsWith(prefix, path);
                Assert.Contains(path.Substring(prefix.Length), Plugin.Assembly.GetManifestResourceNames());
            }
        }
    }

    public class DetectionTests
    {
        [Fact]
        public void EachCatalogItemIsDetectedByTheModelStringOfItsPaletteEntry()
        {
            using var container = Plugin.Compose();
            // ToDictionary throws if two entries name the same catalog item, so each item has at
            // most one palette entry.
            var entries = container.GetExports<ICatalogMetadataAddendum<object>, IDictionary<string, object>>()
                .ToDictionary(entry => Plugin.CatalogItemOf(entry.Value), entry => Plugin.Localize(entry.Metadata["DisplayName"]));
            var items = container.GetExports<ICatalogItemExport<object>, IDictionary<string, object>>().ToList();

            Assert.Equal(12, items.Count);
            foreach (var item in items)
            {
                var modelName = (string)item.Metadata["ModelName"];
                // The message is the model string itself, so a failure names the string that did
                // not parse.
                Assert.True(modelName.TryGetRmxModel(out var model), modelName);
                // The model string must round-trip: parsing it and then calling GetModelName gives
                // back the same string.
                Assert.Equal(modelName, model.GetModelName());
                // The indexer throws when an item has no palette entry, so every item also needs
                // an entry.
                Assert.Equal(entries[item.Value.GetType()], model.GetProductName());
                Assert.Equal(HardwareDetection.Automatic, item.Metadata["Detection"]);
            }
        }
    }
}
