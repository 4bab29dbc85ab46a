using NationalInstruments.SourceModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel
{
    /// <summary>
    /// All of the supported RmxPowerSupply models that can be ordered.
    /// </summary>
    public enum RmxPowerSupplyModels
    {
        /// <summary>
        /// Order defines the underlying integer values, 0 through 11; appending is harmless, but
        /// inserting or reordering renumbers every member after the change.
        /// </summary>
        Rmx4101Volts20Amps10,
        Rmx4101Volts36Amps6,
        Rmx4101Volts60Amps3Dot5,
        Rmx4101Volts100Amps2,
        /// <summary>
        /// From here on members use "RMX" casing while the display classes use "Rmx", so mapping
        /// between them by name needs a case-insensitive compare.
        /// </summary>
        RMX4102Volts20Amps20,
        RMX4102Volts36Amps12,
        RMX4102Volts60Amps7,
        RMX4102Volts100Amps4,
        RMX4104Volts20Amps40,
        RMX4104Volts36Amps24,
        RMX4104Volts60Amps14,
        RMX4104Volts100Amps8
    };
}
