using System;
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    /// <summary>
    /// Base for aggregation plugins. Modifiers are matched case-insensitively, and repeated
    /// SetModifiers calls accumulate.
    /// </summary>
    public abstract class AggregationPluginBase : IAggregationPlugin
    {
        public abstract ArchiveColumnData AddItem(ArchiveColumnData item);
        public abstract ArchiveColumnData GetAggregatedValue();

        private Dictionary<string, object> _modifiers = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        protected bool HasModifier(string modifier)
        {
            return _modifiers.ContainsKey(modifier);
        }

        public void SetModifiers(string[] modifiers)
        {
            foreach (var modifier in modifiers) _modifiers[modifier] = null;
        }

        /// <summary>
        /// Ends up being called instead of AddItem(ArchiveColumnData th) when your GroupBy plugins are called.
        /// </summary>
        /// <param name="items">preiously:GroupBy plugins always pass a substitute ArchiveColumnData[], and they are the raw GroupBy columns possibly followed by Aggregation columns.</param>
        public virtual ArchiveColumnData AddItem(ArchiveColumnData[] items)
        {
            // Null or empty input is fed as one blank value, so counting plugins still register a
            // row.
            return AddItem((items == null || items.Length == 0) ? new ArchiveColumnData() : items[0]);
        }
    }
}
