/*
 * Registers a shared schema for the power supply system model's parsable namespace. The
 * ParsableNamespaceSchema attribute pairs the namespace name with the version string. The
 * constructor hands the base class this assembly and parses that same string into the version
 * properties. The feature set name comes from localized resources.
 */
using System;
using System.ComponentModel.Composition;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel.Persistence;
using Foundation;

namespace NationalInstruments.RmxPowerSupply.SystemDesign.SystemModel
{
    /// <summary>
    /// The namespace schema of the RmxPowerSupplySystemDesigner system model parsable item.
    /// </summary>
    [Foundation.Preserve(AllMembers = true)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ParsableNamespaceSchema(ParsableNamespaceName, CurrentVersion)]
    public sealed class RmxPowerSupplySystemModelNamespaceSchema : NamespaceSchema
    {
        /// <summary>
        /// The palette category's Name also uses this constant as its namespace, so changing it
        /// changes that name too.
        /// </summary>
        public const string ParsableNamespaceName = @"http://www.ni.com/RmxPowerSupply.SystemDesigner/SystemModel";
        private const string CurrentVersion = "5.1.0f0";

        /// <summary>
        /// Initializes a new instance of the <see cref="RmxPowerSupplySystemModelNamespaceSchema"/> class.
        /// </summary>
        public RmxPowerSupplySystemModelNamespaceSchema()
            : base(typeof(RmxPowerSupplySystemModelNamespaceSchema).Assembly)
        {
            Version = VersionExtensions.Parse(CurrentVersion);
            // Both properties are parsed from the one constant, so the oldest compatible version
            // always equals the current version, and raising CurrentVersion raises both together.
            OldestCompatibleVersion = VersionExtensions.Parse(CurrentVersion);
        }

        public override string FeatureSetName => Resources.LocalizedStrings.RmxPowerSupplySystemDesignerSystemModelFeatureName;

        public override string NamespaceName => ParsableNamespaceName;
    }
}
