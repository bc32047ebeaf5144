/*
 * Keeps an in-memory copy of one ERP connection's actor-type rows, its fields grouped by ERP actor
 * type, and its list-item mappings grouped by field id. ReloadFieldCache rebuilds all three from
 * the database and raises LastKnownTimestamp to the newest Updated value it reads. The three
 * public collection getters first run CheckReload. At most every ten seconds, or on every access
 * while the cache is empty, CheckReload asks the database whether any related row changed after
 * that timestamp and rebuilds if so. Setting ErpConnectionId rebuilds at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Services;

namespace ZenreTix.ErpSync.Field
{
    public class ErpFieldCache
    {
        private int _ErpConnectionId;
        private ErpConnectionActorTypeRows _ActorTypeMap;
        /// <summary>
        /// Keyed by ActorTypeErp, so actor-type rows that share one ERP type pool their fields in a
        /// single entry.
        /// </summary>
        private Dictionary<ErpActorType, ErpFieldRows> _Fields = new Dictionary<ErpActorType, ErpFieldRows>();
        /// <summary>
        /// Keyed by ErpFieldId; a field with no mappings has no entry here.
        /// </summary>
        private Dictionary<int, ErpListItemMappingRows> _ListMap = new Dictionary<int, ErpListItemMappingRows>();
        /// <summary>
        /// Newest Updated value read from the three tables; it only ever rises, because every
        /// assignment is guarded by a greater-than test.
        /// </summary>
        private DateTime _LastKnownTimestamp = DateTime.MinValue;
        /// <summary>
        /// Starts at MinValue, so the first getter access always passes the ten-second test.
        /// </summary>
        private DateTime _LastRefreshCheck = DateTime.MinValue;


        public ErpFieldCache(int erpConnectionId)
        {
            _ErpConnectionId = erpConnectionId;
            // Loads immediately, so the cache is filled before any getter runs; an id of zero or
            // less leaves it empty.
            ReloadFieldCache();
        }

        public int ErpConnectionId
        {
            get => _ErpConnectionId;
            set
            {
                _ErpConnectionId = value;
                ReloadFieldCache();
            }
        }

        public ErpConnectionActorTypeRows ActorTypeMap
        {
            get
            {
                CheckReload();
                return _ActorTypeMap;
            }
            private set => _ActorTypeMap = value;
        }
        public Dictionary<ErpActorType, ErpFieldRows> Fields
        {
            get
            {
                // A rebuild clears and refills _Fields and _ListMap in place, so a dictionary
                // obtained earlier shows later rebuilds. ActorTypeMap is instead emptied and
                // replaced by a new collection.
                CheckReload();
                return _Fields;
            }
        }
        public Dictionary<int, ErpListItemMappingRows> ListMap
        {
            get
            {
                CheckReload();
                return _ListMap;
            }
        }
        public DateTime LastKnownTimestamp
        {
            get => _LastKnownTimestamp;
            private set => _LastKnownTimestamp = value;
        }
        public DateTime LastRefreshCheck
        {
            get => _LastRefreshCheck;
            private set => _LastRefreshCheck = value;
        }

        // Method to force the reload of the field cache is any of the tables has been updated
        // compared to last time we loaded the cache
        private void CheckReload()
        {
            // To avoid hammering the database with queries, we only check for updates every X time
            // since last check.
            int sessionRefreshTimeSpan = 10;
            // The query runs only when more than 10 seconds have passed: a check 5 seconds after
            // the last one is skipped, one 11 seconds after runs. While the actor-type map or
            // field dictionary is empty, the query runs on every access.
            if ((DateTime.Now - LastRefreshCheck).TotalSeconds > sessionRefreshTimeSpan || _ActorTypeMap == null || _ActorTypeMap.Count == 0 || _Fields.Count == 0)
            {
                ErpConnectionActorTypeTableInfo conActTp = TablesInfo.GetErpConnectionActorTypeTableInfo();
                ErpFieldTableInfo fld = TablesInfo.GetErpFieldTableInfo();
                ErpListItemMappingTableInfo lstItm = TablesInfo.GetErpListItemMappingTableInfo();

                Select sel = S.NewSelect("GetLastModified");
                sel.ReturnFields.Add(conActTp.Updated, fld.Updated, lstItm.Updated);
                // Left outer joins keep actor types that have no fields, and fields that have no
                // mappings, in the result, so their own Updated values are still compared.
                sel.JoinRestriction.LeftOuterJoin(conActTp.ErpConnectionActorTypeId.Equal(fld.ErpConnectionActorTypeId));
                sel.JoinRestriction.LeftOuterJoin(fld.ErpFieldId.Equal(lstItm.ErpFieldId));
                // Limits rows to this connection and to rows where at least one of the three
                // Updated columns is newer than LastKnownTimestamp.
                sel.RestrictionAnd(conActTp.ErpConnectionId.Equal(ErpConnectionId) &
                                    (conActTp.Updated.GreaterThan(S.Parameter(LastKnownTimestamp)) |
                                    fld.Updated.GreaterThan(S.Parameter(LastKnownTimestamp)) |
                                    lstItm.Updated.GreaterThan(S.Parameter(LastKnownTimestamp))));
                sel.OrderBy.Add(conActTp.Updated, Data.OrderBySortType.SortDesc);
                sel.OrderBy.Add(fld.Updated, Data.OrderBySortType.SortDesc);
                sel.OrderBy.Add(lstItm.Updated, Data.OrderBySortType.SortDesc);

                IEnumerable<(DateTime dtConActTp, DateTime dtFld, DateTime dtLstItm)> modified = sel.ExecuteReader()
                    .Select(r => (
                        dtConActTp: r.GetDateTime(conActTp.Updated),
                        dtFld: r.GetDateTime(fld.Updated),
                        dtLstItm: r.GetDateTime(lstItm.Updated)));

                // Rows are re-tested in memory, and the first newer one triggers a rebuild. The
                // loop then breaks, because one full rebuild covers every change.
                foreach(var dt in modified)
                {
                    if (dt.dtConActTp > LastKnownTimestamp || dt.dtFld > LastKnownTimestamp || dt.dtLstItm > LastKnownTimestamp)
                    {
                        // One of the tables has been updated, reload the cache
                        ReloadFieldCache();
                        break;
                    }
                }

                // Set after any rebuild, so the next ten seconds of access skip the query unless
                // the cache is empty.
                LastRefreshCheck = DateTime.Now;
            }
        }
        public void ReloadFieldCache()
        {
            // Works on the backing fields rather than the getters, since the getters call
            // CheckReload, which can call back into this method.
            _Fields.Clear();
            _ListMap.Clear();
            _ActorTypeMap?.Clear();
            // For an id of zero or less, every collection stays empty, so each later getter call
            // goes on to run the change query.
            if (ErpConnectionId <= 0) return;

            _ActorTypeMap = ErpConnectionActorTypeRows.GetFromIdxErpConnectionId(ErpConnectionId);

            // Save the last updated timestamp, so we can check if the cache is out of date
            DateTime updatedDt = _ActorTypeMap
                .Cast<ErpConnectionActorTypeRow>()
                .OrderByDescending(a => a.Updated)
                .Select(a => a.Updated)
                .FirstOrDefault();
            // On an empty set, FirstOrDefault gives DateTime.MinValue, which never passes this
            // test and leaves the timestamp unchanged.
            if (updatedDt > LastKnownTimestamp) LastKnownTimestamp = updatedDt;

            if (_ActorTypeMap.Count == 0) return;

            // We need to get the fields for each actor type
            int[] allActTps = _ActorTypeMap
                .ToArray()
                .Where(r => r.IsActive == 1)
                .Select(r => r.ErpConnectionActorTypeId)
                .ToArray();
            // Only active actor types get fields loaded; if none is active, _Fields stays empty
            // and no mappings are read.
            if (allActTps.Count() == 0) return;

            // Get all the fields for all actor types
            ErpFieldRows.CustomSearch fldSrch = new ErpFieldRows.CustomSearch();
            fldSrch.Restriction = fldSrch.TableInfo.ErpConnectionActorTypeId.In(allActTps);
            // Fields whose MissingInERP value is not 0 are left out of the cache.
            fldSrch.RestrictionAnd(fldSrch.TableInfo.MissingInERP.Equal(S.Parameter(0)));
            ErpFieldRows allFields = ErpFieldRows.GetFromCustomSearch(fldSrch);

            // Only store the fields for the actor types we are using
            foreach (ErpConnectionActorTypeRow actTpRw in _ActorTypeMap)
            {
                // Every actor-type row gets a key, active or not. Inactive ones end up with an
                // empty collection, because allFields holds only the fields of active types.
                if (!_Fields.ContainsKey(actTpRw.ActorTypeErp)) _Fields.Add(actTpRw.ActorTypeErp, ErpFieldRows.CreateNew());
                var actTpFld = allFields
                    .ToArray()
                    .Where(r => r.ErpConnectionActorTypeId == actTpRw.ErpConnectionActorTypeId);
                _Fields[actTpRw.ActorTypeErp].AddRange(actTpFld);

                // Save the last updated timestamp, so we can check if the cache is out of date
                updatedDt = actTpFld
                    .Cast<ErpFieldRow>()
                    .OrderByDescending(a => a.Updated)
                    .Select(a => a.Updated)
                    .FirstOrDefault();
                if (updatedDt > LastKnownTimestamp) LastKnownTimestamp = updatedDt;
            }

            // With no fields there are no ids to look up mappings for, so _ListMap stays empty.
            if (allFields.Count == 0) return;

            // Get all the mappings for all fields
            ErpListItemMappingRows.CustomSearch lstItmXalf = new ErpListItemMappingRows.CustomSearch();
            // A single IN query fetches the mappings for all loaded field ids together.
            lstItmXalf.Restriction = lstItmXalf.TableInfo.ErpFieldId.In(allFields.ToArray().Select(r => r.ErpFieldId).ToArray());
            ErpListItemMappingRows lstItmRws = ErpListItemMappingRows.GetFromCustomSearch(lstItmXalf);

            // Save the last updated timestamp, so we can check if the cache is out of date
            updatedDt = lstItmRws
                .Cast<ErpListItemMappingRow>()
                .OrderByDescending(a => a.Updated)
                .Select(a => a.Updated)
                .FirstOrDefault();
            if (updatedDt > LastKnownTimestamp) LastKnownTimestamp = updatedDt;

            // Only store the mappings for the fields we are using
            foreach (ErpListItemMappingRow mapItmRw in lstItmRws)
            {
                // Groups mappings by field id, creating the row collection the first time an id is
                // seen.
                if (!_ListMap.ContainsKey(mapItmRw.ErpFieldId)) _ListMap.Add(mapItmRw.ErpFieldId, ErpListItemMappingRows.CreateNew());
                _ListMap[mapItmRw.ErpFieldId].Add(mapItmRw);
            }
        }
    }
}
