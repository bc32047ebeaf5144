using System.Collections.Generic;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    /// <summary>
    /// Represents all the Value an AggregationLevel needs to keep track of
    /// </summary>     
    internal class AggregationDataContainer
    {
        internal RowProperties Properties { get; private set; }

        internal Dictionary<AggregationDefinition, IAggregationPlugin> Columns { get; set; }

        internal AggregationLevel ChildLevel { get; set; }

        private bool IsDetailLevel { get; set; }

        public override string ToString()
        {
            return string.Join(", ",
                Columns.Select(c => c.Key.ClientColumn + ": " + c.Value.GetAggregatedValue().DisplayValue));
        }

        /// <summary>
        /// One plugin instance per value definition, created fresh for each bucket so aggregates do
        /// not mix between buckets.
        /// </summary>
        internal AggregationDataContainer(List<AggregationDefinition> definition, AggregationLevel childLevel, bool isDetailLevel)
        {
            Columns =
                definition.ToDictionary(d => d, d =>
                    {
                        var plugin = PluginFactory.Create<IAggregationPlugin>(d.Plugin).First();

                        plugin.SetModifiers(d.Modifiers);
                        return plugin;
                    });
            ChildLevel = childLevel;
            IsDetailLevel = isDetailLevel;
        }

        internal void AcceptRow(ArchiveRow row, AggregationDataContainer parentContainer)
        {
            // Save properties
            this.Properties =
                new RowProperties()
                {
                    LinkHint = row.LinkHint,
                    StyleHint = row.StyleHint,
                    RowType = row.RowType,
                    RowKey = row.RowKey,
                    RowRight = row.RowRight
                };

            foreach (var col in Columns)
            {
                var coldata = new List<ArchiveColumnData>();

                // Find out if at least one of the definition columns is in the dataset.
                foreach (var c in col.Key.DataProviderColumn)
                {
                    ArchiveColumnData d;
                    if (!row.ColumnData.TryGetValue(c, out d) || d == null)
                    {
                        // A missing or null column is passed as an empty value so each plugin
                        // always gets one entry per data-provider column.
                        d = new ArchiveColumnData();
                    }

                    coldata.Add(d);
                }

                // Parent level specific columns are ignored by detail level.
                if (!IsDetailLevel || col.Key.IsDetail)
                {
                    col.Value.AddItem(coldata.ToArray());
                }
            }

            // Propagate to child
            if (ChildLevel != null)
            {
                // The row is passed down after this container has aggregated it, with this
                // container as the child's parent.
                ChildLevel.AcceptRow(row, this);
            }

            // If this is a detail level, inject parent level columns that have not yet been seen in a detail level row.
            if (IsDetailLevel && parentContainer != null)
            {
                // Parent columns visible in detail rows replace this bucket's own plugins with the
                // parent's current state.
                var remainingColumns = Columns.Keys.Where(c => !c.IsDetail && !c.HasModifier(AggregationLevel.HideDetailModifier)).ToList();
                foreach (var col in remainingColumns)
                {
                    IAggregationPlugin newplugin;

                    // For two-pass plugins, copy the pluigin to the detail level
                    if (parentContainer.Columns[col] is IAggregationTwoPassPlugin)
                    {
                        // Two-pass plugins are cloned so the detail row can still receive the
                        // outside value in the second pass.
                        newplugin = ((IAggregationTwoPassPlugin)parentContainer.Columns[col]).Clone();
                    }

                    // For single-pass plugins, store the first aggregation result
                    else
                    {
                        // Single-pass results are frozen as the parent's aggregate at the time
                        // this detail row arrived.
                        newplugin = new NoAggregation();
                        newplugin.AddItem(parentContainer.Columns[col].GetAggregatedValue());
                    }

                    Columns[col] = newplugin;
                }
            }
        }

        internal Dictionary<AggregationDefinition, ArchiveColumnData> GetDataColumns()
        {
            return Columns.ToDictionary(e => e.Key, e => e.Value.GetAggregatedValue());
        }
    }
}
