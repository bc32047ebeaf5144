/*
 * Stamps selections with when and by whom they were last loaded or had their members changed, and
 * stores their member count. Each public method of SelectionLastUsageHelper first asks
 * SelectionLastUpdateCache, one instance per database connection, whether the value differs from
 * what it last saw. Only then does it build an update on the selection's primary key and run it
 * through UpdateVeryQuietly. The cache loads a selection's stored values on first use and records
 * every new value it approves. Repeated calls on the same day by the same associate, or with the
 * same count, therefore do not reach the database.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Private;

using ZenreTix.Factory;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Helper methods to update Last Loaded/Last Membership Change on Selections.
    /// </summary>
    public static class SelectionLastUsageHelper
    {
        /// <summary>
        /// Updates last loaded information on selection with given selectionId.
        /// </summary>
        /// <param name="selectionId"></param>
        public static void UpdateLastLoaded(int selectionId)
        {
            // An id of 0 means there is no selection to stamp.
            if (selectionId == 0)
                return;

            if (!ClassFactory.Create<SelectionLastUpdateCache>().OkToUpdateLastLoaded(selectionId))
                return;

            SelectionTableInfo tableInfo = TablesInfo.GetSelectionTableInfo();
            Update sqlCommand = S.NewUpdate();
            sqlCommand.SetPrimaryKey(tableInfo.SelectionId);
            sqlCommand.SetPrimaryKeyValue(S.Parameter(selectionId));
            sqlCommand.FieldValuePairs.Add(tableInfo.LastLoaded, S.Parameter(DateTime.Today));
            sqlCommand.FieldValuePairs.Add(tableInfo.LastLoadedBy, S.Parameter(SoContext.CurrentPrincipal.AssociateId));

            UpdateVeryQuietly(sqlCommand);
        }

        /// <summary>
        /// Updates last membership change information on selection with given selectionId, plus on all selections tied to it.
        /// </summary>
        /// <param name="selectionId"></param>
        public static void UpdateLastMembershipChange(int selectionId)
        {
            if (selectionId == 0)
                return;

            if (!ClassFactory.Create<SelectionLastUpdateCache>().OkToUpdateLastMembershipChange(selectionId))
                return;

            // update object
            SelectionTableInfo tableInfo = TablesInfo.GetSelectionTableInfo();
            Update sqlCommand = S.NewUpdate();
            sqlCommand.SetPrimaryKey(tableInfo.SelectionId);
            sqlCommand.SetPrimaryKeyValue(S.Parameter(selectionId));
            sqlCommand.FieldValuePairs.Add(tableInfo.LastMembershipChange, S.Parameter(DateTime.Today));
            sqlCommand.FieldValuePairs.Add(tableInfo.LastMembershipChangeBy, S.Parameter(SoContext.CurrentPrincipal.AssociateId));

            UpdateVeryQuietly(sqlCommand);

            // update objects tied to this one via left_id/right_id
            var childSelectionIds =
                S.NewSelect<SelectionTableInfo>(t => t.LeftSelectionId.Equal(selectionId).Or(t.RightSelectionId.Equal(selectionId)))
                .Records(t => t.SelectionId)
                .Select(r => r.Table.SelectionId[r])
                .ToList();
            // Each selection whose left or right id points here is stamped in turn, and so are
            // selections built on those. A selection reached twice in one pass is written only
            // once, because after the first visit the cache check at the top returns false for the
            // same associate on the same day.
            foreach (int childSelectionId in childSelectionIds)
            {
                UpdateLastMembershipChange(childSelectionId);
            }
        }

        /// <summary>
        /// Update total member count, and increment helper function
        /// </summary>
        /// <param name="selectionId"></param>
        /// <param name="totalMemberCount"></param>
        public static void UpdateTotalMemberCount(int selectionId, int totalMemberCount)
        {
            // Please be careful in this helper - any uses of total count are *very* performance critical.

            if (selectionId <= 0 || totalMemberCount < 0)
                return;

            // Skipped when the cache already holds this count for the selection.
            if (!ClassFactory.Create<SelectionLastUpdateCache>().OkToUpdateMemberCount(selectionId, totalMemberCount))
                return;

            // update object
            SelectionTableInfo tableInfo = TablesInfo.GetSelectionTableInfo();
            Update sqlCommand = S.NewUpdate();
            sqlCommand.SetPrimaryKey(tableInfo.SelectionId);
            sqlCommand.SetPrimaryKeyValue(S.Parameter(selectionId));
            sqlCommand.FieldValuePairs.Add(tableInfo.MemberCount, S.Parameter(totalMemberCount));

            UpdateVeryQuietly(sqlCommand);
        }

        /// <summary>
        /// Update member count for a selection, without reloading member count and for linked selections.
        /// </summary>
        public static void IncrementMemberCount(int selectionId, int increment)
        {
            // Zero increments and non-positive ids change nothing, so the method returns before
            // running any query.
            if (selectionId <= 0 || increment == 0)
                return;

            int totalMemberCount = 0;
            using (ThreadManager.BeginIgnoreSentry())
            {
                // The base value is read from the database, not from the cache, and FirstOrDefault
                // yields 0 when there is no matching row. For example, a stored 10 with increment
                // -3 gives 7, while a stored 2 with increment -5 gives -3, which
                // UpdateTotalMemberCount ignores.
                totalMemberCount = S.NewSelect<SelectionTableInfo>(selectionId)
                    .Records(t => t.MemberCount)
                    .Select(r => Convert.ToInt32(r.GetValue(r.Table.MemberCount)))
                    .FirstOrDefault();
            }

            UpdateTotalMemberCount(selectionId, totalMemberCount + increment);
        }

        /// <summary>
        /// Executes the update inside the scopes opened by RegisteredUpdater.DisableAutoUpdate,
        /// TravelTransactionLogger.DisableAutoUpdate and the command's BeginIgnoreSentryCheck; each
        /// scope ends with its using block.
        /// </summary>
        static void UpdateVeryQuietly(Update sqlCommand)
        {
            using (RegisteredUpdater.DisableAutoUpdate())
            using (TravelTransactionLogger.DisableAutoUpdate())
            using (sqlCommand.BeginIgnoreSentryCheck())
            {
                QueryExecutionHelper.ExecuteNonQuery(sqlCommand);
            }
        }

    }

    /// <summary>
    /// Caches update of last loaded and last membership change to save trips to the db.
    /// </summary>
    [SoInject("Database")] // We need a unique instance for every db connection
    class SelectionLastUpdateCache
    {
        /// <summary>
        /// Keyed by selection id. Entries are added on first use and never removed, and every
        /// access goes through a lock on this dictionary.
        /// </summary>
        Dictionary<int, SelectionTrackingInfo> _cachedInfo = new Dictionary<int, SelectionTrackingInfo>();

        /// <summary>
        /// Holds the last known values for one selection; they are loaded from its row when the
        /// object is created and then overwritten by the OkTo methods.
        /// </summary>
        class SelectionTrackingInfo
        {
            public DateTime LastLoaded;
            public int LastLoadedBy;
            public DateTime LastMembershipChange;
            public int LastMembershipChangeBy;
            public int MemberCount;

            internal SelectionTrackingInfo(int selectionId)
            {
                using (ThreadManager.BeginIgnoreSentry())
                {
                    // The Select lambda fills the fields as a side effect, and FirstOrDefault
                    // forces it to run on the first row. With no row, the fields keep their
                    // defaults of DateTime.MinValue and 0, so a first date check reports a change.
                    S.NewSelect<SelectionTableInfo>(selectionId)
                        .Records(t => new FieldInfo[] { t.LastLoaded, t.LastLoadedBy, t.LastMembershipChange, t.LastMembershipChangeBy, t.MemberCount })
                        .Select(r =>
                        {
                            LastLoaded = r.Table.LastLoaded[r];
                            LastLoadedBy = r.Table.LastLoadedBy[r];
                            LastMembershipChange = r.Table.LastMembershipChange[r];
                            LastMembershipChangeBy = r.Table.LastMembershipChangeBy[r];
                            MemberCount = r.GetInt32(r.Table.MemberCount);
                            return 0;
                        }).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Private constructor used through the injection attribute; callers get the instance from
        /// ClassFactory.Create.
        /// </summary>
        [SoInjectConstructor]
        SelectionLastUpdateCache()
        {

        }

        /// <summary>
        /// Returns true when the cached date is not today or the cached associate differs, then
        /// records today and the current associate before the caller writes anything. Example: if
        /// the cache holds yesterday with associate 5, a call by 5 today gives true, a second call
        /// by 5 gives false, and a call by 7 gives true.
        /// </summary>
        internal bool OkToUpdateLastLoaded(int selectionId)
        {
            var today = DateTime.Today;
            var associateId = SoContext.CurrentIdentity.AssociateId;
            lock (_cachedInfo)
            {
                SelectionTrackingInfo info;
                if (!_cachedInfo.TryGetValue(selectionId, out info))
                {
                    // Creating the tracking info queries the database while the lock is held.
                    _cachedInfo.Add(selectionId, info = new SelectionTrackingInfo(selectionId));
                }

                var oktoUpdate = (info.LastLoaded != today) || (info.LastLoadedBy != associateId);
                info.LastLoaded = today;
                info.LastLoadedBy = associateId;

                return oktoUpdate;
            }
        }

        /// <summary>
        /// Same rule as OkToUpdateLastLoaded, applied to the membership change date and associate.
        /// </summary>
        internal bool OkToUpdateLastMembershipChange(int selectionId)
        {
            var today = DateTime.Today;
            var associateId = SoContext.CurrentIdentity.AssociateId;
            lock (_cachedInfo)
            {
                SelectionTrackingInfo info;
                if (!_cachedInfo.TryGetValue(selectionId, out info))
                {
                    _cachedInfo.Add(selectionId, info = new SelectionTrackingInfo(selectionId));
                }

                var oktoUpdate = (info.LastMembershipChange != today) || (info.LastMembershipChangeBy != associateId);
                info.LastMembershipChange = today;
                info.LastMembershipChangeBy = associateId;

                return oktoUpdate;
            }
        }

        /// <summary>
        /// True only when the count differs from the cached one; the new count is cached either
        /// way.
        /// </summary>
        internal bool OkToUpdateMemberCount(int selectionId, int memberCount)
        {
            lock (_cachedInfo)
            {
                SelectionTrackingInfo info;
                if (!_cachedInfo.TryGetValue(selectionId, out info))
                {
                    _cachedInfo.Add(selectionId, info = new SelectionTrackingInfo(selectionId));
                }

                var oktoUpdate = !(info.MemberCount == memberCount);
                info.MemberCount = memberCount;
                return oktoUpdate;
            }
        }
    }
}
