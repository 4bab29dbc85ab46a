// Stand-in for the host tool's API (NationalInstruments.SystemManagement): written from the plug-in's calls, not the host's code.
using System;
using System.ComponentModel.Composition;

namespace NationalInstruments.SystemManagement
{
    /// <summary>
    /// How the host finds hardware that a catalog item stands for.
    /// </summary>
    public enum HardwareDetection
    {
        /// <summary>
        /// The host places the item when a device reports the item's hardware identifier.
        /// </summary>
        Automatic
    }

    /// <summary>
    /// MEF metadata with the identifier that a device of a catalog item reports.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithHardwareIdentifierMetadataAttribute : Attribute
    {
        /// <param name="interfaceType">The VISA interface type that the device is reached through (6: TCP/IP).</param>
        public WithHardwareIdentifierMetadataAttribute(string vendorName, string modelName, int interfaceType, int vendorIdentifier, int productIdentifier)
        {
            VendorName = vendorName;
            ModelName = modelName;
            InterfaceType = interfaceType;
            VendorIdentifier = vendorIdentifier;
            ProductIdentifier = productIdentifier;
        }

        public string VendorName { get; }

        public string ModelName { get; }

        public int InterfaceType { get; }

        public int VendorIdentifier { get; }

        public int ProductIdentifier { get; }
    }

    /// <summary>
    /// MEF metadata with how the host finds devices of a catalog item.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithHardwareDetectionMetadataAttribute : Attribute
    {
        public WithHardwareDetectionMetadataAttribute(HardwareDetection detection)
        {
            Detection = detection;
        }

        public HardwareDetection Detection { get; }
    }
}
