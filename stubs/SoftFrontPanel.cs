// Stand-in for the host tool's API (NationalInstruments.SoftFrontPanel.SystemModel): written from the plug-in's calls, not the host's code.
using NationalInstruments.DynamicProperties;

namespace NationalInstruments.SoftFrontPanel.SystemModel
{
    public static class SoftFrontPanelSymbols
    {
        /// <summary>
        /// The identifiers of the soft front panels that can control a device.
        /// </summary>
        public static readonly PropertySymbol SupportedSoftFrontPanels = new PropertySymbol(nameof(SupportedSoftFrontPanels));
    }
}
