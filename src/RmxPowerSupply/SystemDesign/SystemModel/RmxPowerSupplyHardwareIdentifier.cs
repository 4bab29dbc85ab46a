/*
 * Holds the product and vendor identifiers, both set to zero, and the vendor name string as
 * constants.
 */
namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel
{
    public static class RmxPowerSupplyHardwareIdentifier
    {
        public const int ProductIdentifier = 0;

        public const int VendorIdentifier = 0;

        public const string VendorName = @"NATIONAL INSTRUMENTS";
    }
}
