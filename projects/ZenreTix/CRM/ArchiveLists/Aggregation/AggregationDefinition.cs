/*
 * Holds one parsed client column request for the aggregation provider: the plugin that computes
 * it, the provider columns it reads, its modifiers, sort direction, sort priority and group level.
 * The provider sorts these into levels through IsDetail, IsGroupBy and IsScalar. Equality and
 * hashing use only the client column text, so two definitions with the same request string act as
 * one dictionary key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    internal class AggregationDefinition : IEquatable<AggregationDefinition>
    {
        public enum OrderByType { None, Ascending, Descending }
        public PluginInfo Plugin { get; set; }
        public string ClientColumn { get; set; }
        public string[] DataProviderColumn { get; set; }
        private string _outputColumn;

        /// <summary>
        /// Modifiers are stored as keys only and compared case-insensitively, so setting the same
        /// modifier twice keeps one entry.
        /// </summary>
        private Dictionary<string, object> _modifiers = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public string[] Modifiers
        {
            get => _modifiers.Keys.ToArray();
            set { foreach (var modifier in value) _modifiers[modifier] = null; }
        }

        public bool HasModifier(string modifier)
        {
            return _modifiers.ContainsKey(modifier);
        }

        public string OutputColumn
        {
            get
            {
                if (_outputColumn == null)
                {
                    // Computed on first read and then cached. The first modifier starting with 'as
                    // ', in any case, supplies the text after those three characters: 'as Total'
                    // gives 'Total'. With no such modifier the name falls back to ClientColumn.
                    _outputColumn = _modifiers.Keys
                        .Where(m => m.ToLowerInvariant().StartsWith("as "))
                        .Select(m => m.Substring(3))
                        .FirstOrDefault() ??
                    ClientColumn;
                }
                return _outputColumn;
            }
        }

        public bool IsDetail => Plugin.Name == "Detail";
        public bool IsGroupBy => Plugin.Name == "GroupBy";
        public bool IsScalar => typeof(IAggregationScalarPlugin).IsAssignableFrom(Plugin.PluginImplementationType);
        public int OrderByPriority { get; set; }
        public OrderByType OrderBy { get; set; }
        public int Level { get; set; }

        public override string ToString()
        {
            return ClientColumn;
        }

        public bool Equals(AggregationDefinition other)
        {
            return ClientColumn.Equals(other.ClientColumn);
        }

        public override int GetHashCode()
        {
            return ClientColumn.GetHashCode();
        }
    }
}
