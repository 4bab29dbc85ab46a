using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.Visa.SystemModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel
{
    internal static class DeviceBuilderUtilities
    {
        /// <summary>
        /// Builds the root process of a network device of the given kind, display name and catalog
        /// name, with its upstream network interface, and returns the root.
        /// </summary>
        public static IProcess BuildNetworkDevice(this ICatalogItemBuilder builder, KindName kind, string displayName, string catalogName)
        {
            IProcess root = builder.CreateRootProcess(kind, catalogName, displayName);
            AddUpstreamNetworkInterface(builder, root);
            return root;
        }

        public static void AddUpstreamNetworkInterface(ICatalogItemBuilder builder, IProcess root)
        {
            // ConnectorDirection.Slave makes this the device's upstream side of the link.
            IProcess networkInterface = builder.GetHighLevelHelper<INetworkInterfaceHighLevelHelper>().AddNetworkInterface(root, NetworkInterfaceCatalogItem.DisplayName, ConnectorDirection.Slave);
            // Clearing SupportsConfiguration marks this port's network settings as not
            // configurable from the tool; it is set on the port just created, not on root.
            builder.SetValue(networkInterface, NetworkConfigurationSymbols.SupportsConfiguration, false);
        }
    }
}
