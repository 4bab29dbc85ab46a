/*
 * Checks the plugin through its composition container and its model-name helpers. Every exported
 * catalog item must build one power-supply root holding a single slave network interface, and
 * every enum model must round-trip through its model name. Product names and wrong-case or unknown
 * strings must map or fail as asserted, and the exported schema must carry fixed identity values.
 * Each test composes its own container or calls static helpers, so tests share no state.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemModel;
using NationalInstruments.Visa.SystemModel;
using Xunit;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.Tests
{
    public class DeviceBuildTests
    {
        [Fact]
        public void EveryCatalogItemBuildsANetworkDeviceWithItsSoftFrontPanel()
        {
            using var container = Plugin.Compose();
            var items = container.GetExportedValues<ICatalogItemExport<object>>().ToList();

            // Twelve catalog items are expected from the composed plugin, so adding or removing an
            // export changes this count.
            Assert.Equal(12, items.Count);
            foreach (var item in items)
            {
                var builder = new CatalogItemBuilder();
                item.Build(builder);

                IProcess root = builder.Root;
                Assert.Equal(RmxPowerSupplyKind.Name, root.Kind);
                // Each catalog item type must expose a public static Name field holding an XName,
                // and that name's local part must equal the built root's name; a type without that
                // field makes this line throw.
                Assert.Equal(((XName)item.GetType().GetField("Name").GetValue(null)).LocalName, root.Name);
                Assert.Equal("RMXPowerSupply Namespace", root.DisplayName);
                Assert.Equal(new[] { "NationalInstruments.InstrumentFramework.RmxPS" }, root.Values[SoftFrontPanelSymbols.SupportedSoftFrontPanels]);
                // Network configuration support must not appear on the root at all; it is asserted
                // only on the interface child, where it is false.
                Assert.False(root.Values.ContainsKey(NetworkConfigurationSymbols.SupportsConfiguration));

                IProcess networkInterface = Assert.Single(root.Children);
                Assert.Equal(NetworkInterfaceCatalogItem.DisplayName, networkInterface.Name);
                Assert.Equal(ConnectorDirection.Slave, networkInterface.Direction);
                Assert.Equal(false, networkInterface.Values[NetworkConfigurationSymbols.SupportsConfiguration]);
            }
        }
    }

    public class ModelConversionTests
    {
        [Fact]
        public void EveryModelRoundTripsThroughItsModelName()
        {
            foreach (var model in Enum.GetValues<RmxPowerSupplyModels>())
            {
                // The model name is the string the lookup parses back, so this checks both
                // directions for every enum member.
                Assert.True(model.GetModelName().TryGetRmxModel(out var found));
                Assert.Equal(model, found);
            }
        }

        [Fact]
        public void ProductNameGivesItsModelName()
        {
            // The product name "Rmx4102 60V/7A" maps to the model string "RMX60-7-LAN", while the
            // same product with an 8A rating has no match and yields null.
            Assert.True("Rmx4102 60V/7A".TryGetRmxPowerSupplyModelNameFromProductName(out var modelName));
            Assert.Equal("RMX60-7-LAN", modelName);
        }

        [Theory]
        [InlineData("RMX99-LAN")]
        [InlineData("rmx60-7-lan")]
        public void UnknownOrOtherCaseModelStringIsNotFound(string modelName)
        {
            // Matching is case-sensitive, so the lowercase form of a valid model name fails just
            // like an unknown one.
            Assert.False(modelName.TryGetRmxModel(out var found));
            // A failed lookup still sets found, and it is expected to be Rmx4101Volts20Amps10.
            Assert.Equal(RmxPowerSupplyModels.Rmx4101Volts20Amps10, found);
        }

        [Fact]
        public void UnknownProductNameGivesNoModelName()
        {
            Assert.False("Rmx4102 60V/8A".TryGetRmxPowerSupplyModelNameFromProductName(out var modelName));
            Assert.Null(modelName);
        }
    }

    public class SchemaTests
    {
        [Fact]
        public void ExportedSchemaNamesTheSystemModelNamespaceAndVersion()
        {
            using var container = Plugin.Compose();
            var schema = container.GetExportedValue<NamespaceSchema>();

            Assert.Equal("http://www.ni.com/RmxPowerSupply.SystemDesigner/SystemModel", schema.NamespaceName);
            Assert.Equal(new Version(5, 1, 0, 0), schema.Version);
            // The current version and the oldest compatible version are asserted to be the same
            // value.
            Assert.Equal(new Version(5, 1, 0, 0), schema.OldestCompatibleVersion);
            Assert.Equal("RMXPowerSupplySystemDesigner System Model", schema.FeatureSetName);
        }
    }
}
