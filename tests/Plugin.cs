using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Resources;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.Tests
{
    /// <summary>
    /// The plug-in as the host composes it.
    /// </summary>
    internal static class Plugin
    {
        public static readonly Assembly Assembly = typeof(RmxPowerSupplyKind).Assembly;

        public static CompositionContainer Compose() => new CompositionContainer(new AssemblyCatalog(Assembly));

        /// <summary>
        /// Looks a display-name key up in the plug-in's resources, as the host does.
        /// </summary>
        public static string Localize(object key) =>
            new ResourceManager("NationalInstruments.RmxPowerSupply.SystemDesign.Resources.LocalizedStrings", Assembly).GetString((string)key);

        /// <summary>
        /// The catalog item that a palette entry's ICatalogMetadataAddendum&lt;&gt; names.
        /// </summary>
        public static Type CatalogItemOf(object addendum) =>
            addendum.GetType().GetInterfaces().Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICatalogMetadataAddendum<>)).GetGenericArguments()[0];
    }
}
