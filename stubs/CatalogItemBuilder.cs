// Stand-in for the host tool's API (NationalInstruments.SystemModel): the host's builder, written from the plug-in's calls, not the host's code.
using System;
using System.Collections.Generic;
using NationalInstruments.DynamicProperties;
using NationalInstruments.Visa.SystemModel;

namespace NationalInstruments.SystemModel
{
    /// <summary>
    /// Builds a catalog item's processes as an in-memory tree under <see cref="Root"/>.
    /// </summary>
    public sealed class CatalogItemBuilder : ICatalogItemBuilder, INetworkInterfaceHighLevelHelper
    {
        public IProcess Root { get; private set; }

        public IProcess CreateRootProcess(KindName kind, string name, string displayName)
        {
            Root = new ProcessNode(kind, name, displayName, null);
            return Root;
        }

        public void SetValue(IProcess process, PropertySymbol symbol, object value)
        {
            ((ProcessNode)process).ValueTable[symbol] = value;
        }

        public THelper GetHighLevelHelper<THelper>()
            where THelper : class
        {
            return this as THelper ?? throw new NotSupportedException("The builder has no " + typeof(THelper).Name + ".");
        }

        public IProcess AddNetworkInterface(IProcess parent, string name, ConnectorDirection direction)
        {
            var networkInterface = new ProcessNode(null, name, name, direction);
            ((ProcessNode)parent).ChildList.Add(networkInterface);
            return networkInterface;
        }

        private sealed class ProcessNode : IProcess
        {
            public ProcessNode(KindName kind, string name, string displayName, ConnectorDirection? direction)
            {
                Kind = kind;
                Name = name;
                DisplayName = displayName;
                Direction = direction;
            }

            public KindName Kind { get; }

            public string Name { get; }

            public string DisplayName { get; }

            public ConnectorDirection? Direction { get; }

            public List<IProcess> ChildList { get; } = new List<IProcess>();

            public Dictionary<PropertySymbol, object> ValueTable { get; } = new Dictionary<PropertySymbol, object>();

            public IReadOnlyList<IProcess> Children => ChildList;

            public IReadOnlyDictionary<PropertySymbol, object> Values => ValueTable;
        }
    }
}
