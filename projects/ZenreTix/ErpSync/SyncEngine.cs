/*
 * Keeps actor records in step between ERP connections and the CRM connection. The constructor
 * ranks the active connection ids by the configured list, opens and tests each ERP connection, and
 * opens CRM for id 0. A repeating timer calls RunSync, which gathers each loaded connection's
 * updated actors and passes them to SyncActors, and SyncActors saves each actor to the connections
 * holding keys for it and records timestamps. ForceResync pushes chosen actors without timestamps
 * while SyncState.ReSyncInProgress is set. RunSync checks that flag to stop early and restore
 * connection timestamps. SyncLock keeps two syncs from running at once.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Timer = System.Timers.Timer;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// CrmConnection is opened in the constructor because 0 is always in the ranked id list, and
    /// RunSync, ForceResync and SyncActors all use it.
    /// </summary>
    public class SyncEngine
    {
        Timer SyncTimer;
        DateTime SyncStartTime;
        /// <summary>
        /// Written by RunSync only while it holds SyncLock; the timer handler reads it without the
        /// lock just to skip a tick cheaply, and the TryEnter in RunSync is what prevents overlap.
        /// </summary>
        bool SyncInProgress;
        readonly object SyncLock = new();
        /// <summary>
        /// Loaded once in the constructor; StartSyncTimer reads SyncInterval and RunSync reads
        /// SyncRunning from this same row object.
        /// </summary>
        ErpConfigurationRow EisConfig;
        /// <summary>
        /// Collects failed save and test results from the constructor, up to two per connection, so
        /// callers can inspect them after construction, which itself does not fail for a bad
        /// connection.
        /// </summary>
        public List<CRM.PluginResponseInfo> InitErrors { get; private set; } = new List<CRM.PluginResponseInfo>();
        CrmConnectionHandlerFacade CrmConnection;

        public SyncEngine()
        {
            InitErrors.Clear();
            //Clear any existing connections on initialize
            ClassFactory.Create<ConnectionManager>().Connections.Clear();

            //Load the sync engine configuration
            ErpConfigurationRow.CustomSearch c = new();
            // The search sets no restriction before the configuration row is loaded.
            EisConfig = ErpConfigurationRow.GetFromCustomSearch(c);

            //Get all the connection ids ranked
            int[] activeConnectionIds = GetActiveConnectionIDs();
            // ConnectionRank is a semicolon-separated id list; entries that do not parse or are
            // not active are dropped. Example: rank "3;x;7;5" with active ids {5,7,9} gives [7,5],
            // the unranked 9 is appended to give [7,5,9], then 0 gives [7,5,9,0].
            string[] rank = EisConfig.ConnectionRank.Split(';');
            List<int> ConnectionIds_Ranked = [];
            for (int i = 0; i < rank.Length; i++)
            {
                int id = 0;
                if (int.TryParse(rank[i], out id) && activeConnectionIds.Contains(id))
                {
                    ConnectionIds_Ranked.Add(id);
                }
            }
            // Active ids missing from the rank list keep the order the database returned them in.
            var remainingIds = activeConnectionIds.Cast<int>().Where(i => !ConnectionIds_Ranked.Contains(i));
            foreach (int rId in remainingIds)
            {
                ConnectionIds_Ranked.Add(rId);
            }
            // Id 0 stands for the CRM connection and is appended if not ranked, so CrmConnection
            // is always opened.
            if (!ConnectionIds_Ranked.Contains(0))
            {
                ConnectionIds_Ranked.Add(0);
            }

            //Connect and test each connection
            foreach (int conId in ConnectionIds_Ranked)
            {
                ErpConnectionHandlerFacade con = null;
                if (conId > 0)                   // The 0 Will be the SOCRM!
                {
                    con = ErpConnectionHandlerFacade.OpenConnection(conId);
                    var res = con.TestConnection();
                    // A failing connection has its stored config field rows reloaded and saved
                    // back, then is tested again; every failure is logged and recorded, and the
                    // loop continues with the next id.
                    if (!res.IsOk)
                    {
                        ConnectionConfigFieldRows.CustomSearch cR = new();

                        cR.Restriction = cR.TableInfo.ErpConnectionId.Equal(S.Parameter(con.ErpConnectionId));
                        ConnectionConfigFieldRows rows = ConnectionConfigFieldRows.GetFromCustomSearch(cR);

                        // Dictionary.Add throws on a repeated FieldKey, which would abort the
                        // constructor.
                        Dictionary<string, string> settings = [];
                        foreach (ConnectionConfigFieldRow row in rows)
                        {
                            settings.Add(row.FieldKey, row.FieldValue);
                        }

                        res = con.SaveConnection(settings);
                        if (!res.IsOk)
                        {
                            SoLogger.LogError<SyncEngine>(new SoException(res.TechExplanation, null, res.UserExplanation), "Test is not ok: {testResult}", res);
                            InitErrors.Add(res);
                        }

                        // The retest runs even when the save failed, so one connection can add two
                        // entries to InitErrors.
                        res = con.TestConnection();
                        if (!res.IsOk)
                        {
                            SoLogger.LogError<SyncEngine>(new SoException(res.TechExplanation, null, res.UserExplanation), "TestConnection not ok: {testResult}", res);
                            InitErrors.Add(res);
                        }

                    }
                }
                else if (conId == 0)    //Open the connection to ZenreTix CRM
                {
                    // The CRM connection is opened without a test.
                    CrmConnection = CrmConnectionHandlerFacade.OpenConnection();
                }

            }
        }

        /// <summary>
        /// Returns ids of connections that are active and not deleted and whose connector is not
        /// deleted; the inner join drops connections with no connector row.
        /// </summary>
        static int[] GetActiveConnectionIDs()
        {
            var t1 = TablesInfo.GetErpConnectionTableInfo();
            var t2 = TablesInfo.GetErpConnectorTableInfo();

            var s = S.NewSelect("GetErpConnections");
            s.ReturnFields.Add(t1.ErpConnectionId);
            s.JoinRestriction.InnerJoin(t2.ErpConnectorId.Equal(t1.ErpConnectorId));
            s.RestrictionAnd(t1.Deleted.Equal(S.Parameter(0)));
            s.RestrictionAnd(t1.Active.Equal(S.Parameter(1)));
            s.RestrictionAnd(t2.Deleted.Equal(S.Parameter(0)));

            return s.ExecuteReader(false).Select(r => r.GetInt32(t1.ErpConnectionId)).ToArray();
        }

        /// <summary>
        /// Replaces any running timer. SyncInterval is in seconds and converted to milliseconds,
        /// e.g. 45 gives 45000; zero or negative falls back to 30000 ms. With AutoReset the timer
        /// fires repeatedly, raising Elapsed on thread-pool threads, so ticks can overlap.
        /// </summary>
        public void StartSyncTimer()
        {
            if (SyncTimer != null)
            {
                SyncTimer.Stop();
                SyncTimer = null;
            }

            int syncInterval = 30000;
            if (EisConfig.SyncInterval > 0)
                syncInterval = EisConfig.SyncInterval * 1000;

            SyncTimer = new Timer(syncInterval);
            SyncTimer.AutoReset = true;
            SyncTimer.Elapsed += SyncTimer_Tick;

            if (SyncTimer != null)
            {
                SyncStartTime = DateTime.Now;
                SyncTimer.Start();
            }
        }

        /// <summary>
        /// Stops without disposing; StartSyncTimer builds a fresh timer when restarting.
        /// </summary>
        public void StopSyncTimer()
        {
            if (SyncTimer != null)
                SyncTimer.Stop();
        }

        //Occurs each time the timer interval expires
        void SyncTimer_Tick(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Exceptions from RunSync are logged here and not rethrown, so the timer keeps
                // firing after a failed run.
                if (SyncInProgress)
                    return;

                RunSync();
            }
            catch (Exception ex)
            {
                SoLogger.LogError<SyncEngine>(ex, "SyncTimer_Tick");
            }
        }

        //Run sync engine on all Connections (including CRM)
        public void RunSync(bool force = false)
        {
            // lockTaken records whether this call owns SyncLock; the finally block resets
            // SyncInProgress and exits only in that case, so a call that bails out does not clear
            // another run's flag.
            bool lockTaken = false;
            try
            {
                // TryEnter with no timeout returns at once, so a second caller, even with force
                // set, just returns without syncing.
                System.Threading.Monitor.TryEnter(SyncLock, ref lockTaken);
                if (!lockTaken)
                    return;

                // A running ForceResync takes priority; the periodic sync waits for a later tick.
                if (ClassFactory.Create<SyncState>().ReSyncInProgress)
                    return;


                // force bypasses only the SyncRunning switch, not the lock or the resync check.
                if (!Convert.ToBoolean(EisConfig.SyncRunning) && !force)
                    return;

                SyncInProgress = true;
                //Load all active connections
                int[] activeConnectionIds = GetActiveConnectionIDs();

                //Ensure needed connections are loaded
                var cm = ClassFactory.Create<ConnectionManager>();
                // Active connections not yet held by the ConnectionManager are opened before the
                // list is filtered.
                var con2Open = activeConnectionIds.Where(c => !cm.ContainsConnection(c)).ToArray();
                if (con2Open.Count() > 0)
                {
                    foreach (int toOpenConId in con2Open)
                    {
                        var con = ErpConnectionHandlerFacade.OpenConnection(toOpenConId);
                    }
                }

                // Keeps loaded connections that are still active plus CRM; with one or none there
                // is nothing to sync between, and the early return still runs the finally block.
                var connections = cm.Connections.Where(c => activeConnectionIds.Contains(c.ErpConnectionId) || c.ConnectionId == CrmConnection.ConnectionId).ToList();
                if (connections == null || connections.Count() <= 1)
                    return;

                var configInfo = TablesInfo.GetErpConfigurationTableInfo();
                var s = S.NewSelect("GetConnectionRank");
                s.ReturnFields.Add(configInfo.ConnectionRank);

                s.ExecuteScalar<string>();

                //Update all removed, updated or inserted ErpSyncActors
                List<ErpSyncActor> updatedActorList = [];
                // Shared across all connections so an actor reported by several connections is
                // queued once, from the first connection in list order.
                HashSet<int> internalKeys = [];
                // Snapshot taken before SyncConnection advances any MostRecentTimestamp, so a
                // resync starting midway can restore every connection and the skipped changes are
                // read again next run.
                var previousTimestamps = connections.Select(pc => (con: pc, ts: pc.MostRecentTimestamp)).ToList();
                foreach (ConnectionHandlerFacadeBase c in connections)
                {
                    try
                    {
                        if (ClassFactory.Create<SyncState>().ReSyncInProgress)
                        {
                            foreach (var p in previousTimestamps)
                                p.con.MostRecentTimestamp = p.ts;
                            return;
                        }

                        SyncConnection(updatedActorList, internalKeys, c);
                    }
                    catch (Exception ex)
                    {
                        //catch up on specific connection.
                        SoLogger.LogError<SyncEngine>(ex, "RunSync force={force}", force);

                        // After a failure the connection is tested: a failed test aborts the whole
                        // run, otherwise the sync is retried once and a second failure also
                        // aborts, leaving later connections unread and SyncActors unrun.
                        var result = c.TestConnection();
                        if (!result.IsOk)
                        {
                            throw new SoException("Erp sync connection failed: ", ex, ExceptionHelper.GetInnermostException(ex).Message);
                        }
                        // retry if a transient error occurred
                        try
                        {
                            SyncConnection(updatedActorList, internalKeys, c);
                        }
                        catch (Exception ex2)
                        {
                            SoLogger.LogError<SyncEngine>(ex2, "RunSync failed again");
                            throw new SoException("Erp sync connection retry failed: ", ex, ExceptionHelper.GetInnermostException(ex).Message);
                        }
                    }
                }

                //Sync updated Actors
                SyncActors(updatedActorList, true);
            }
            catch (Exception ex)
            {
                // Every failure, including the SoExceptions thrown above, is wrapped again with
                // the same message.
                throw new SoException(ex.Message, ex);
            }
            finally
            {
                if (lockTaken)
                {
                    SyncInProgress = false;
                    System.Threading.Monitor.Exit(SyncLock);
                }
            }
        }

        /// <summary>
        /// Sets ReSyncInProgress for its whole run so RunSync stands down; the finally clears it on
        /// every exit path. For a positive id it reads that connection's external key rows,
        /// optionally limited to internalKeyIds, groups ERP keys by actor type and fetches them,
        /// e.g. rows (A,1),(B,2),(C,1) give {1:[A,C], 2:[B]}.
        /// </summary>
        public void ForceResync(int erpConnectionId, int[] internalKeyIds, bool noBlankValues = false)
        {
            try
            {
                ClassFactory.Create<SyncState>().ReSyncInProgress = true;

                List<ErpSyncActor> updatedActorList = [];

                var cm = ClassFactory.Create<ConnectionManager>();

                if (erpConnectionId > 0)
                {
                    var connection = cm.Connections.Where(c => c.ErpConnectionId == erpConnectionId).FirstOrDefault();
                    if (connection == null)
                        throw new SoException("ErpConnectionId " + erpConnectionId.ToString() + " not found in list of active connections.", true);

                    //Get the queried actors
                    var t1 = TablesInfo.GetErpExternalKeyTableInfo();

                    var s = S.NewSelect("GetExternalKeyInfo");
                    s.ReturnFields.Add(t1.ErpKey, t1.ActorType);
                    s.RestrictionAnd(t1.ErpConnectionId.Equal(S.Parameter(erpConnectionId)));

                    // Narrows the connection filter set above to the given internal key ids.
                    if (internalKeyIds != null && internalKeyIds.Count() > 0)
                        s.RestrictionAnd(t1.ErpInternalKeyId.In(internalKeyIds));

                    var keys = s.ExecuteReader(false).Select(r => new { erpKey = r.GetString(t1.ErpKey), actorType = r.GetInt32(t1.ActorType) }).ToArray();

                    // No matching key rows means nothing to push; the finally still clears the
                    // flag.
                    if (keys.Count() <= 0)
                        return;

                    Dictionary<int, List<string>> dict = [];
                    foreach (var r in keys)
                    {
                        if (!dict.ContainsKey(r.actorType))
                            dict.Add(r.actorType, []);

                        dict[r.actorType].Add(r.erpKey);
                    }

                    //Get the actors from the connection
                    foreach (var d in dict)
                    {
                        // ActorType is read as an int and narrowed through short into the enum.
                        ErpActorType eat = (ErpActorType)(short)d.Key;
                        List<string> ebl = d.Value;
                        updatedActorList.AddRange(GetActorsToSync(connection, eat, ebl));
                    }
                }
                else if (erpConnectionId <= 0)  //All Connections
                {
                    var cSearch = new ZenreTix.CRM.Rows.ErpInternalKeyRows.CustomSearch();
                    if (internalKeyIds != null && internalKeyIds.Count() > 0)
                        cSearch.Restriction = cSearch.TableInfo.ErpInternalKeyId.In(internalKeyIds);

                    var ks = ZenreTix.CRM.Rows.ErpInternalKeyRows.GetFromCustomSearch(cSearch);

                    foreach (ZenreTix.CRM.Rows.ErpInternalKeyRow k in ks)
                    {
                        updatedActorList.Add(CrmConnection.GetActor(k.RecordId, k.TableId));
                    }
                }

                // updateTimestamps is false, so a forced push leaves every connection's sync
                // timestamps alone.
                if (updatedActorList.Count > 0)
                    SyncActors(updatedActorList, false, noBlankValues);
            }
            catch (Exception ex)
            {
                throw new SoException(ex.Message, ex);
            }
            finally
            {
                ClassFactory.Create<SyncState>().ReSyncInProgress = false;
            }
        }

        /// <summary>
        /// Ids of zero or below return before the flag is set. An empty key array delegates to the
        /// other overload with no id filter, resyncing every key of the connection; a null array
        /// makes Any throw, which is wrapped below.
        /// </summary>
        public void ForceResync(int erpConnectionId, ErpActorType eat, string[] externalKeys, bool noBlankValues = false)
        {
            try
            {
                if (erpConnectionId <= 0)
                    return;

                ClassFactory.Create<SyncState>().ReSyncInProgress = true;

                List<ErpSyncActor> updatedActorList = [];

                var cm = ClassFactory.Create<ConnectionManager>();

                if (!externalKeys.Any())
                {
                    ForceResync(erpConnectionId, new int[0], noBlankValues);
                    return;
                }
                else
                {
                    var connection = cm.Connections.Where(c => c.ErpConnectionId == erpConnectionId).FirstOrDefault();
                    if (connection == null)
                        throw new SoException("ErpConnectionId " + erpConnectionId.ToString() + " not found in list of active connections.", true);

                    // ToList passes a copy, since GetActorsToSync empties the list it is given.
                    updatedActorList.AddRange(GetActorsToSync(connection, eat, externalKeys.ToList()));
                    if (updatedActorList.Count > 0)
                        SyncActors(updatedActorList, false, noBlankValues);

                }
            }
            catch (Exception ex)
            {
                throw new SoException(ex.Message, ex);
            }
            finally
            {
                ClassFactory.Create<SyncState>().ReSyncInProgress = false;
            }
        }

        /// <summary>
        /// Consumes erpKeys, emptying the caller's list, taking up to 100 keys from its end per
        /// request; 250 keys give batches of 100, 100 and 50, each in reverse order.
        /// </summary>
        ErpSyncActor[] GetActorsToSync(ConnectionHandlerFacadeBase con, ErpActorType eat, List<string> erpKeys)
        {
            List<ErpSyncActor> actors = [];
            while (erpKeys.Count > 0)
            {
                List<string> eks = [];
                for (int i = erpKeys.Count - 1; i >= 0; i--)
                {
                    eks.Add(erpKeys[i]);
                    erpKeys.RemoveAt(i);

                    if (eks.Count >= 100)
                    {
                        break;
                    }
                }

                actors.AddRange(con.GetActors(eat, eks.ToArray()));
            }

            return actors.ToArray();
        }

        /// <summary>
        /// Actors without a positive internal key are skipped, the rest handled in ascending key
        /// order. Each one with external key rows goes to CRM, unless CRM owns it, and to each
        /// loaded connection with a key row except the owner; saves then go out per target in
        /// chunks of 100.
        /// </summary>
        void SyncActors(List<ErpSyncActor> actorList, bool updateTimestamps, bool noBlankValues = false)
        {
            var cm = ClassFactory.Create<ConnectionManager>();

            Dictionary<ConnectionHandlerFacadeBase, List<ErpSyncActor>> saveRelationshiplist = [];
            Dictionary<ConnectionHandlerFacadeBase, List<ErpSyncActor>> updateTimestampList = [];
            foreach (var syncActor in actorList.Where(a => a.ErpInternalKeyId > 0).OrderBy(a => a.ErpInternalKeyId))
            {
                var sendTo = new List<ConnectionHandlerFacadeBase>();

                var kSearch = new CRM.Rows.ErpExternalKeyRows.CustomSearch();
                kSearch.Restriction = kSearch.TableInfo.ErpInternalKeyId.Equal(S.Parameter(syncActor.ErpInternalKeyId));
                var keys = CRM.Rows.ErpExternalKeyRows.GetFromCustomSearch(kSearch);
                if (keys.Count > 0)
                {
                    if (syncActor.OwnerConnectionID != CrmConnection.ConnectionId)
                        sendTo.Add(CrmConnection);

                    // Null results from GetConnection are filtered out, so such key rows get no
                    // save.
                    sendTo.AddRange(keys.ToArray().Select(r => cm.GetConnection(r.ErpConnectionId)).Where(r => r != null && r.ConnectionId != syncActor.OwnerConnectionID));
                }

                foreach (var r in sendTo)
                {
                    if (!saveRelationshiplist.ContainsKey(r))
                    {
                        saveRelationshiplist.Add(r, []);
                    }

                    saveRelationshiplist[r].Add(syncActor);
                }

                // An owner's timestamp is queued even when the actor has no targets.
                if (updateTimestamps)
                {
                    var owner = cm.GetConnection(syncActor.OwnerConnectionID);
                    if (owner != null)
                    {
                        if (!updateTimestampList.ContainsKey(owner))
                        {
                            updateTimestampList.Add(owner, []);
                        }
                        updateTimestampList[owner].Add(syncActor);
                    }
                }
            }

            //Save the relationships
            foreach (var conHf in saveRelationshiplist)
            {
                var hf = conHf.Key;
                foreach (var syncActors in conHf.Value.Batch(100))
                {
                    var savedActors = hf.SaveActors(syncActors.ToArray(), noBlankValues);

                    if (updateTimestamps)
                    {
                        foreach (var sa in savedActors)
                        {
                            // After a save the target's timestamp is stored for each actor it
                            // returned.
                            hf.SaveActorTimestamp(sa);
                        }
                    }
                }
            }

            //Update the timestamps in the source connections
            if (updateTimestamps)
            {
                // Owner timestamps are written only after all targets have been saved, so an
                // exception during saving leaves them unwritten.
                foreach (var conHf in updateTimestampList)
                {
                    var hf = conHf.Key;
                    foreach (var actor in conHf.Value)
                    {
                        hf.SaveActorTimestamp(actor);
                    }
                }
            }
        }

        /// <summary>
        /// Queues actors with a positive internal key, a non-empty owner and no earlier queue
        /// entry; the newest LastModified across all returned actors, queued or not, is tracked
        /// with FieldHelper and becomes the connection's marker.
        /// </summary>
        static void SyncConnection(List<ErpSyncActor> updatedActorList, HashSet<int> internalKeys, ConnectionHandlerFacadeBase con)
        {
            var actors = con.GetUpdatedActors();

            // If there are no updates, then there is no need to advance the clock on the 
            // most-recent-sync-time marker.
            var mostRecentTS = "";
            foreach (var a in actors)
            {
                if (a.ErpInternalKeyId > 0 && a.OwnerConnectionID != Guid.Empty && !internalKeys.Contains(a.ErpInternalKeyId))
                {
                    updatedActorList.Add(a);
                    internalKeys.Add(a.ErpInternalKeyId);
                }

                // We only need to save the most recent timestamps on the connections that have in fact updated.
                if (FieldHelper.DetermineLargestTimestamp(a.LastModified, mostRecentTS) == a.LastModified)
                {
                    mostRecentTS = a.LastModified;
                }

            }
            if (!string.IsNullOrEmpty(mostRecentTS))
            {
                con.MostRecentTimestamp = mostRecentTS;
            }
        }

        /// <summary>
        /// Pushes the named ERP actors straight to CRM without SyncLock or the resync flag, opening
        /// a CRM connection per actor and recording timestamps on both CRM and the source.
        /// </summary>
        public static void SyncErpActorsToCrm(int sourceConnectionId, ErpActorType actorType, string[] erpKeys)
        {
            var sourceErpCon = ErpConnectionHandlerFacade.OpenConnection(sourceConnectionId);

            var updates = sourceErpCon.GetActors(actorType, erpKeys);

            foreach (var a in updates)
            {
                if (a.ErpInternalKeyId == 0) continue;

                //Get the source key...
                var cCon = CrmConnectionHandlerFacade.OpenConnection();
                var t = a.FieldValues.Select(r => r.CrmFieldKey).Where(r => !string.IsNullOrWhiteSpace(r)).ToArray();

                var sa = cCon.SaveActors(new[] { a }).FirstOrDefault();
                cCon.SaveActorTimestamp(sa);

                //Finally update the timestamp in the source connection
                sourceErpCon.SaveActorTimestamp(a);
            }
        }
    }

    /// <summary>
    /// Reached through ClassFactory.Create; the flag is shared between callers only as far as the
    /// factory returns the same instance.
    /// </summary>
    [SoInject("Database")]
    public class SyncState
    {
        /// <summary>
        /// Only code in this assembly can set it; ForceResync sets it and RunSync reads it.
        /// </summary>
        public bool ReSyncInProgress { get; internal set; }

        [SoInjectConstructor]
        protected SyncState()
        { }
    }
}
