// Stand-in for the host tool's API (NationalInstruments.SourceModel.Persistence): written from the plug-in's calls, not the host's code.
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace NationalInstruments.SourceModel.Persistence
{
    /// <summary>
    /// The schema of one XML namespace of a saved system model.
    /// </summary>
    public abstract class NamespaceSchema
    {
        /// <param name="assembly">The assembly that defines the namespace.</param>
        protected NamespaceSchema(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; }

        /// <summary>
        /// The version that documents are written with.
        /// </summary>
        public Version Version { get; protected set; }

        /// <summary>
        /// The oldest version of a document that this schema still reads.
        /// </summary>
        public Version OldestCompatibleVersion { get; protected set; }

        public abstract string FeatureSetName { get; }

        public abstract string NamespaceName { get; }
    }

    /// <summary>
    /// Exports the attributed class to MEF as a <see cref="NamespaceSchema"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ParsableNamespaceSchemaAttribute : ExportAttribute
    {
        /// <param name="namespaceName">The schema's namespace, which its NamespaceName also gives.</param>
        /// <param name="version">The schema's version, which its Version also gives.</param>
        public ParsableNamespaceSchemaAttribute(string namespaceName, string version)
            : base(typeof(NamespaceSchema))
        {
        }
    }

    public static class VersionExtensions
    {
        private static readonly Regex _readableVersion = new Regex(@"^(\d+)\.(\d+)\.(\d+)[a-zA-Z](\d+)$");

        /// <summary>
        /// Reads a version written as major.minor.fix, a phase letter and a build number, such as "5.1.0f0".
        /// </summary>
        /// <exception cref="FormatException"><paramref name="readableVersion"/> is not in that form.</exception>
        public static Version Parse(string readableVersion)
        {
            Match match = _readableVersion.Match(readableVersion);
            if (!match.Success)
            {
                throw new FormatException("'" + readableVersion + "' is not a version such as 5.1.0f0.");
            }
            return new Version(Number(match, 1), Number(match, 2), Number(match, 3), Number(match, 4));
        }

        private static int Number(Match match, int group) => int.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture);
    }
}
