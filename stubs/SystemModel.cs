// Stand-in for the host tool's API (NationalInstruments.SystemModel): written from the plug-in's calls, not the host's code.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using NationalInstruments.DynamicProperties;

namespace NationalInstruments.SystemModel
{
    /// <summary>
    /// The qualified name of a kind of process.
    /// </summary>
    public sealed record KindName(string LocalName, string NamespaceName)
    {
        public static KindName Get(string localName, string namespaceName) => new KindName(localName, namespaceName);

        public override string ToString() => "{" + NamespaceName + "}" + LocalName;
    }

    /// <summary>
    /// Exports the attributed class to MEF as a kind, under <see cref="KindContractName"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportKindAttribute : ExportAttribute
    {
        public const string KindContractName = "NationalInstruments.SystemModel.Kind";

        /// <param name="kindType">The attributed class itself.</param>
        public ExportKindAttribute(Type kindType)
            : base(KindContractName, typeof(object))
        {
        }
    }

    /// <summary>
    /// Which side of a link a connector is on.
    /// </summary>
    public enum ConnectorDirection
    {
        /// <summary>
        /// The device's upstream side.
        /// </summary>
        Slave
    }

    /// <summary>
    /// A node of the system model that a catalog item builds: a device or one of its parts.
    /// </summary>
    public interface IProcess
    {
        KindName Kind { get; }

        string Name { get; }

        string DisplayName { get; }

        /// <summary>
        /// The direction of a connector, such as a network interface; none for other processes.
        /// </summary>
        ConnectorDirection? Direction { get; }

        IReadOnlyList<IProcess> Children { get; }

        IReadOnlyDictionary<PropertySymbol, object> Values { get; }
    }

    /// <summary>
    /// What the host hands to a catalog item to build its processes with.
    /// </summary>
    public interface ICatalogItemBuilder
    {
        /// <summary>
        /// Makes the root process of the item being built.
        /// </summary>
        IProcess CreateRootProcess(KindName kind, string name, string displayName);

        /// <summary>
        /// Stores <paramref name="value"/> on <paramref name="process"/> under <paramref name="symbol"/>.
        /// </summary>
        void SetValue(IProcess process, PropertySymbol symbol, object value);

        /// <summary>
        /// Gives the helper of type <typeparamref name="THelper"/> that builds parts of a given sort.
        /// </summary>
        THelper GetHighLevelHelper<THelper>()
            where THelper : class;
    }

    /// <summary>
    /// A catalog item that builds a device of kind <typeparamref name="TKind"/>. Covariant, so that
    /// the host reads every item as an ICatalogItemExport&lt;object&gt;.
    /// </summary>
    public interface ICatalogItemExport<out TKind>
    {
        void Build(ICatalogItemBuilder builder);
    }

    /// <summary>
    /// Exports the attributed ICatalogItemExport&lt;&gt; to MEF as a catalog item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportItemToCatalogAttribute : ExportAttribute
    {
        /// <param name="catalogItemType">The attributed class itself.</param>
        public ExportItemToCatalogAttribute(Type catalogItemType)
            : base(typeof(ICatalogItemExport<object>))
        {
        }
    }
}
