using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base class for static selection providers.
    /// </summary>
    public abstract class StaticSelectionProviderBase<RowType, RootExtender> : TypedQueryProviderBase<RowType, RootExtender> where RowType : ArchiveRow, new() where RootExtender : IArchiveExtender, new()
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public StaticSelectionProviderBase(ArchiveRowTypeInfo entity, RootExtender rootExtender) : base(entity, rootExtender) { }
        public StaticSelectionProviderBase() { }

        /// <summary>
        /// Get rows that are relevant for a selection, and record that the selection has been loaded
        /// and how many members it has.
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override IEnumerable<RowType> GetRows(string options)
        {
            // Selection id 0 when no selectionId restriction is present; the helpers then do
            // nothing.
            int selectionId = RestrictionHelper.GetRestriction("selectionId")?.GetIntValue(0) ?? 0;

            // Recorded before the first row is yielded, so it happens even if the caller stops
            // early.
            SelectionLastUsageHelper.UpdateLastLoaded(selectionId);

            foreach (var row in base.GetRows(options))
            {
                yield return row;
            }

            // Runs only after every row has been enumerated; a caller that stops early leaves the
            // member count unchanged.
            SelectionLastUsageHelper.UpdateTotalMemberCount(selectionId, GetFinalRowCount());
        }

    }
}
