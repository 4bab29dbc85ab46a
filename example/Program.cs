/*
 * Loads the plug-in assembly from beside the executable and composes all of its MEF exports in one
 * container, then prints the schema, every kind, and each palette category with its entries. Icon
 * paths in the palette metadata are checked against the plug-in's manifest resources. Each
 * command-line argument is then resolved to an RMX model, and the catalog item that automatically
 * detects that model builds a fresh process tree, which is printed depth first. The exit code is 1
 * when any argument fails to resolve or build, but every argument is still tried.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.Example
{
    /// <summary>
    /// Does the host tool's part: loads and composes the plug-in, prints its schema, kind and
    /// palette, and builds the device that each argument, a detected model string or a product
    /// name, stands for.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// This name is combined with AppContext.BaseDirectory, so the DLL must be copied next to
        /// the executable or Assembly.LoadFrom throws.
        /// </summary>
        private const string PluginFileName = "NationalInstruments.RmxPowerSupply.SystemDesign.Plugin.dll";

        private static int Main(string[] args)
        {
            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, PluginFileName));
            // The using declaration disposes the container when Main returns, so every export is
            // read before the return.
            using var container = new CompositionContainer(new AssemblyCatalog(plugin));

            Console.WriteLine($"Plug-in {plugin.GetName().Name} {plugin.GetName().Version}");
            // GetExportedValue throws unless the plug-in exports exactly one NamespaceSchema.
            var schema = container.GetExportedValue<NamespaceSchema>();
            Console.WriteLine($"Schema {schema.NamespaceName} version {schema.Version}, oldest compatible {schema.OldestCompatibleVersion}: {schema.FeatureSetName}");
            // Kinds are exported under a contract name with the object type, so they are queried
            // by that name rather than by a type.
            foreach (object kind in container.GetExportedValues<object>(ExportKindAttribute.KindContractName))
            {
                Console.WriteLine($"Kind {kind.GetType().FullName}, a {kind.GetType().BaseType.Name}");
            }

            PrintPalette(container, plugin);

            // The exports are listed once so that every argument searches the same list; each
            // item's Lazy value is created only on its first use.
            var catalogItems = container.GetExports<ICatalogItemExport<object>, IDictionary<string, object>>().ToList();
            int exitCode = 0;
            foreach (string argument in args)
            {
                if (!BuildDetectedDevice(argument, catalogItems))
                {
                    exitCode = 1;
                }
            }
            return exitCode;
        }

        private static void PrintPalette(CompositionContainer container, Assembly plugin)
        {
            // Entries are listed once, and each category filters this same list.
            var entries = container.GetExports<ICatalogMetadataAddendum<object>, IDictionary<string, object>>().ToList();
            foreach (var category in container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>())
            {
                ReportMissingIcons(category.Metadata, plugin);
                Console.WriteLine();
                Console.WriteLine($"Palette category \"{Localize(category.Metadata)}\"");
                // An entry belongs to a category when its ParentCategory equals the category's
                // AttributedType, so an entry whose parent names no exported category is never
                // printed.
                var categoryEntries = entries
                    .Where(entry => (Type)entry.Metadata["ParentCategory"] == (Type)category.Metadata["AttributedType"])
                    .OrderBy(entry => (double)entry.Metadata["Weight"]);
                foreach (var entry in categoryEntries)
                {
                    ReportMissingIcons(entry.Metadata, plugin);
                    // The catalog item is the type argument of the ICatalogMetadataAddendum<> that
                    // the entry implements; Single throws if the entry implements none of these or
                    // more than one.
                    Type catalogItem = entry.Value.GetType().GetInterfaces()
                        .Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICatalogMetadataAddendum<>))
                        .GetGenericArguments()[0];
                    // A weight of 1 prints as "1.00", and the name and help key are left-aligned
                    // in 17 and 21 characters.
                    Console.WriteLine($"  {(double)entry.Metadata["Weight"]:0.00} {Localize(entry.Metadata),-17} help {entry.Metadata["ContextHelpKey"],-21} item {catalogItem.Name}");
                }
            }
        }

        /// <summary>
        /// Looks the display-name key up in the resources of the assembly that holds the attributed type.
        /// </summary>
        private static string Localize(IDictionary<string, object> metadata)
        {
            var key = (string)metadata["DisplayName"];
            Assembly assembly = ((Type)metadata["AttributedType"]).Assembly;
            // Every .resources manifest resource is tried in turn, and the first one that holds
            // the key wins.
            foreach (string resource in assembly.GetManifestResourceNames().Where(name => name.EndsWith(".resources")))
            {
                // The base name is the resource name without its suffix; for example,
                // "A.Strings.resources" gives "A.Strings".
                string value = new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly).GetString(key);
                if (value != null)
                {
                    return value;
                }
            }
            // When no resource holds the key, the key itself is printed.
            return key;
        }

        private static void ReportMissingIcons(IDictionary<string, object> metadata, Assembly plugin)
        {
            // A valid icon path is a pack URI into this assembly; the rest of the path must equal
            // a manifest resource name exactly.
            string prefix = "pack://application:,,,/" + plugin.GetName().Name + ";component/";
            string[] resources = plugin.GetManifestResourceNames();
            // Any metadata key ending in IconPath is checked, and null values are skipped, so
            // icons left unset are not reported.
            foreach (var icon in metadata.Where(item => item.Key.EndsWith("IconPath") && item.Value != null))
            {
                var path = (string)icon.Value;
                if (!path.StartsWith(prefix) || !resources.Contains(path.Substring(prefix.Length)))
                {
                    // A bad icon path is only written to the error stream and does not change the
                    // exit code.
                    Console.Error.WriteLine($"{icon.Key} {path} names no resource of {plugin.GetName().Name}");
                }
            }
        }

        /// <summary>
        /// Takes <paramref name="argument"/> as the model string that a detected instrument reports,
        /// else as a product name, and builds the device of the catalog item that detects it.
        /// </summary>
        private static bool BuildDetectedDevice(string argument, IList<Lazy<ICatalogItemExport<object>, IDictionary<string, object>>> catalogItems)
        {
            string modelName = argument;
            // When the argument is itself a model string, modelName keeps it; otherwise the
            // product-name lookup overwrites modelName with the model string.
            if (!modelName.TryGetRmxModel(out RmxPowerSupplyModels model))
            {
                if (!argument.TryGetRmxPowerSupplyModelNameFromProductName(out modelName))
                {
                    Console.Error.WriteLine($"{argument}: neither the model string nor the product name of an RMX power supply");
                    return false;
                }
                // The model string found from the product name is parsed again to get the enum
                // value.
                modelName.TryGetRmxModel(out model);
            }
            Console.WriteLine();
            Console.WriteLine($"{argument}: model {model}, model string {modelName}, product \"{model.GetProductName()}\"");

            // A match needs an exact, case-sensitive ModelName and Automatic detection; the first
            // match in export order is used.
            var catalogItem = catalogItems.FirstOrDefault(item =>
                (string)item.Metadata["ModelName"] == modelName && (HardwareDetection)item.Metadata["Detection"] == HardwareDetection.Automatic);
            if (catalogItem == null)
            {
                Console.Error.WriteLine($"{argument}: no catalog item detects {modelName}");
                return false;
            }
            // A new builder for each argument keeps the trees of different devices apart; Build
            // leaves its root process in builder.Root.
            var builder = new CatalogItemBuilder();
            catalogItem.Value.Build(builder);
            Console.WriteLine($"Built by {catalogItem.Value.GetType().Name}:");
            PrintProcess(builder.Root, "  ");
            return true;
        }

        private static void PrintProcess(IProcess process, string indent)
        {
            // Kind and direction are appended only when they are set; for example, a network
            // interface added by the builder has no kind but does have a direction.
            Console.WriteLine($"{indent}{process.Name} \"{process.DisplayName}\""
                + (process.Kind != null ? $" kind {process.Kind}" : "")
                + (process.Direction != null ? $" direction {process.Direction}" : ""));
            foreach (var value in process.Values)
            {
                // Strings are excluded because a string is also an IEnumerable of chars; any other
                // collection prints as "{a, b}".
                string text = value.Value is IEnumerable items && !(value.Value is string)
                    ? "{" + string.Join(", ", items.Cast<object>()) + "}"
                    : value.Value.ToString();
                Console.WriteLine($"{indent}  {value.Key} = {text}");
            }
            // Each level of children is indented by two more spaces than its parent.
            foreach (IProcess child in process.Children)
            {
                PrintProcess(child, indent + "  ");
            }
        }
    }
}
