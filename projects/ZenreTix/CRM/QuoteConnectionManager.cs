/*
 * Keeps, for each signed-in associate, an in-memory set of quote connections loaded from the
 * database, and handles creating, saving, deleting and configuring them and calling their
 * connectors. The static GetCurrentAsync goes through QcmCache, keyed by associate id, which
 * builds a manager and runs InitializeAsync on it. That loads every row with Deleted = 0 through
 * AddQuoteConnectionAsync into _connections and records each failing row in
 * _connectionStartupErrors. Lookups go through GetConnectionAsync, which loads ids not yet cached
 * from the database and calls Initialize before returning. Save, delete and restore write the
 * database rows first and then update _connections. Without the zenretix.quote license, no
 * connection is built.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using ZenreTix.CRM.Entities.Providers;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Marketeer.Eventqueue;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.LoggerProvider.AppSettings;
using ZenreTix.Net;
using ZenreTix.Sale.Services;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Instances come only from the private constructor through QcmCache, so callers reach a
    /// manager through GetCurrentAsync or GetCurrent.
    /// </summary>
    public class QuoteConnectionManager
    {
        /// <summary>
        /// Holds one manager per associate id, each stored with the time it was built.
        /// </summary>
        internal class QcmCache
        {
            /// <summary>
            /// Keyed by associate id, with 0 used when there is no principal or no associate id, so
            /// all such callers share one manager.
            /// </summary>
            private readonly ConcurrentDictionary<int, (QuoteConnectionManager qcm, DateTime lastUpdate)>
                _cache = new ConcurrentDictionary<int, (QuoteConnectionManager, DateTime)>();

            /// <summary>
            /// On a miss, builds and initializes a manager before storing it, then evicts old
            /// entries and returns the manager found or built, even if it was evicted in the same
            /// call.
            /// </summary>
            public async Task<QuoteConnectionManager> GetCurrentAsync(
                CancellationToken cancellationToken = default)
            {
                var assocId = SoContext.CurrentPrincipal?.GetAssociateId() ?? 0;
                // Two callers missing at once can each build a manager, and the later write
                // replaces the earlier one in the dictionary.
                if (!_cache.TryGetValue(assocId, out var qcmInfo))
                {
                    var qcm = new QuoteConnectionManager();
                    await qcm.InitializeAsync(cancellationToken);
                    // The timestamp is written only here, so an entry ages from when it was built,
                    // not from when it was last used, and is dropped 30 minutes later.
                    qcmInfo = (qcm, DateTime.UtcNow);
                    _cache[assocId] = qcmInfo;
                }

                // Delete all connections that are older than 30 mins - this will prevent zombie connections
                var tooOld = DateTime.UtcNow.AddMinutes(-30);
                // The keys are copied into a list before removal, so the dictionary is not changed
                // while the query walks it.
                foreach (var id in _cache.Where(c => c.Value.lastUpdate < tooOld).Select(c => c.Key).ToList())
                {
                    _cache.TryRemove(id, out _);
                }

                return qcmInfo.qcm;
            }
        }

        /// <summary>
        /// Asks ClassFactory for the required QcmCache, then gets the manager for the current
        /// associate from it.
        /// </summary>
        public static async Task<QuoteConnectionManager> GetCurrentAsync(CancellationToken cancellationToken = default)
        {
            return await ClassFactory
                .CreateRequired<QcmCache>()
                .GetCurrentAsync(cancellationToken);
        }

        /// <summary>
        /// Blocks the calling thread until the async lookup and any first initialization have
        /// finished.
        /// </summary>
        public static QuoteConnectionManager GetCurrent()
        {
            return GetCurrentAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Makes ClassFactory forget its QcmCache instance; the managers cached inside that
        /// instance go with it, so later calls start from fresh database loads.
        /// </summary>
        public static void Flush()
        {
            ClassFactory.ForgetInstance<QcmCache>();
        }

        /// <summary>
        /// Keyed by QuoteConnectionId and filled by initialization, lazy lookups, saves and
        /// restores. Deletes remove entries from it.
        /// </summary>
        private readonly ConcurrentDictionary<int, QuoteConnection> _connections = new ConcurrentDictionary<int, QuoteConnection>();
        /// <summary>
        /// Per-connection failures from InitializeAsync. This is a plain Dictionary and is written
        /// only while the initialization semaphore is held.
        /// </summary>
        private readonly Dictionary<int, PluginResponseInfo> _connectionStartupErrors = new Dictionary<int, PluginResponseInfo>();
        private bool _isInitialized = false;

        /// <summary>
        /// Allows one initialization at a time, so two callers cannot load the connection rows
        /// twice into the same manager.
        /// </summary>
        private readonly SemaphoreSlim _quoteConnectionManagerInitializationSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Builds a fresh mediator around a newly created plugin on every call. Nothing is cached,
        /// and no stored configuration is applied.
        /// </summary>
        private QuoteConnectorMediator GetConnector(string connectorName)
        {
            return new QuoteConnectorMediator(PluginFactory.Create<IQuoteConnector>(ClassFactory.ServiceProvider, connectorName), connectorName);
        }

        /// <summary>
        /// Goes through GetConnectionAsync, so it may load the connection from the database and
        /// initialize it before returning its Connector.
        /// </summary>
        private async Task<IQuoteConnector> GetConnectorAsync(int connectionId, CancellationToken cancellationToken = default)
        {
            var connection = await GetConnectionAsync(connectionId, cancellationToken);
            return connection.Connector;
        }

        private QuoteConnectionManager()
        {
        }

        /// <summary>
        /// Loads the connections under the semaphore and returns at once if a load has already
        /// started.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken = default)
        {
            await _quoteConnectionManagerInitializationSemaphore.WaitAsync(cancellationToken);

            try
            {
                if (_isInitialized)
                {
                    return;
                }

                // The flag is set before any row is read, so if the search throws, later calls
                // skip loading and the manager stays with whatever it had.
                _isInitialized = true;

                var customSearch = new QuoteConnectionRows.CustomSearch();
                // Only rows with Deleted = 0 are loaded, in ascending QuoteConnectionId order.
                customSearch.RestrictionAnd(customSearch.TableInfo.Deleted.Equal(S.Parameter(0)));
                customSearch.OrderBy.Add(customSearch.TableInfo.QuoteConnectionId);

                var rows = await QuoteConnectionRows.GetFromCustomSearchAsync(customSearch, cancellationToken);
                foreach (QuoteConnectionRow row in rows)
                {
                    try
                    {
                        // One bad connector must not stop the others from loading. Its failure is
                        // stored under its id with ErrorCode "1" and the exception message, and is
                        // served later by GetConnectionStartupResponseAsync.
                        await AddQuoteConnectionAsync(row, cancellationToken);
                    }
                    catch (Exception e)
                    {
                        _connectionStartupErrors.Add(row.QuoteConnectionId,
                            new PluginResponseInfo
                            {
                                ErrorCode = "1",
                                IsOk = false,
                                TechExplanation = $"Connection based on connector: '{row.ConnectorName}' with connectionId: {row.QuoteConnectionId} failed to initialize. Exeption message: {e.Message}",
                                UserExplanation = $"Connection based on connector: '{row.ConnectorName}' with connectionId: {row.QuoteConnectionId} failed to initialize.",
                                State = ResponseState.Error
                            });
                        continue;
                    }
                }
            }
            finally
            {
                _quoteConnectionManagerInitializationSemaphore.Release();
            }
        }

        /// <summary>
        /// Builds a QuoteConnection from a row, its stored config fields and its access rows, and
        /// puts it in _connections, replacing any entry with the same id.
        /// </summary>
        private async Task AddQuoteConnectionAsync(QuoteConnectionRow quoteConnectionRow, CancellationToken cancellationToken = default)
        {
            // Without the license it returns quietly and adds nothing, so callers that read
            // _connections afterwards get null for this id.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
            {
                return;
            }

            var connectionConfigFields = await GetConnectionConfigFieldsAsync(quoteConnectionRow.QuoteConnectionId, cancellationToken);

            var accessSearch = new QuoteConnectionAccessRows.CustomSearch();
            accessSearch.RestrictionAnd(accessSearch.TableInfo.QuoteConnectionId.Equal(S.Parameter(quoteConnectionRow.QuoteConnectionId)));
            var accessRows = await QuoteConnectionAccessRows.GetFromCustomSearchAsync(accessSearch, cancellationToken);
            var assocIds = new List<int>();
            var usergroupIds = new List<int>();
            var currentUserInfo = await UserInfoProvider.PopulateFromCurrentPrincipalAsync();
            // One access row can add to both lists when it has both an associate id and a user
            // group id above 0. Ids of 0 or below are skipped.
            foreach (QuoteConnectionAccessRow accessRow in accessRows)
            {
                if (accessRow.AssociateId > 0)
                {
                    assocIds.Add(accessRow.AssociateId);
                }

                if (accessRow.UserGroupId > 0)
                {
                    usergroupIds.Add(accessRow.UserGroupId);
                }
            }

            // A null config dictionary becomes an empty one. The current user info and the
            // IsOnTravel flag from QuadaDor.GetCurrent() are captured when the connection is
            // built.
            _connections[quoteConnectionRow.QuoteConnectionId] = new QuoteConnection(quoteConnectionRow,
                assocIds.ToArray(),
                usergroupIds.ToArray(),
                connectionConfigFields ?? new Dictionary<string, string>(),
                currentUserInfo,
                QuadaDor.GetCurrent().IsOnTravel);
        }

        /// <summary>
        /// Returns a new array holding every cached connection, deleted or not, without calling
        /// Initialize on any of them.
        /// </summary>
        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return _connections.Values.Select(c => c).ToArray();
        }

        /// <summary>
        /// Returns a new array of every cached connection; it is not filtered by license, access or
        /// Deleted.
        /// </summary>
        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return _connections.Values.ToArray();
        }

        /// <summary>
        /// IsOk is true when at least one connection is cached; all other fields keep their
        /// defaults.
        /// </summary>
        public PluginResponseInfo HasConnections()
        {
            return new PluginResponseInfo { IsOk = _connections.Any() };
        }

        public bool HasConnectionStartupErrors
        {
            get => _connectionStartupErrors.Count > 0;
        }

        public PluginResponseInfo[] ConnectionStartupErrors
        {
            get => _connectionStartupErrors.Values.ToArray();
        }

        /// <summary>
        /// Checks in order: a recorded startup error, then the cached or loaded connection's
        /// InitializeResponse, then a not-found error carrying the [SR_CONNECTOR_NOT_FOUND]
        /// resource tag.
        /// </summary>
        public async Task<PluginResponseInfo> GetConnectionStartupResponseAsync(int connectionId, CancellationToken cancellationToken = default)
        {
            if (_connectionStartupErrors.ContainsKey(connectionId))
            {
                return _connectionStartupErrors[connectionId];
            }

            var connection = await GetConnectionAsync(connectionId, cancellationToken);
            if (connection != null)
            {
                return connection.InitializeResponse;
            }

            return new PluginResponseInfo
            {
                IsOk = false,
                State = ResponseState.Error,
                UserExplanation = "[SR_CONNECTOR_NOT_FOUND]",
            };
        }

        /// <summary>
        /// Loads an uncached id from the database. A row with IsNew set means no such row exists,
        /// and then null is returned. Every connection it returns has had Initialize called on it.
        /// </summary>
        public async Task<QuoteConnection> GetConnectionAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            _connections.TryGetValue(quoteConnectionId, out var qc);
            if (qc == null)
            {
                var row = await QuoteConnectionRow.GetFromIdxQuoteConnectionIdAsync(quoteConnectionId, cancellationToken);
                if (!row.IsNew)
                {
                    // A deleted row is added as well, because only IsNew is checked here. Without
                    // the license nothing is added, and qc stays null.
                    await AddQuoteConnectionAsync(row, cancellationToken);
                }
                // The cache is read again because AddQuoteConnectionAsync stores the connection
                // instead of returning it.
                _connections.TryGetValue(quoteConnectionId, out qc);
            }

            if (qc != null)
            {
                qc.Initialize();
            }

            return qc;
        }

        /// <summary>
        /// The connection of that id, as GetConnectionAsync; null when there is none.
        /// </summary>
        public QuoteConnection GetConnection(int quoteConnectionId)
        {
            // Blocks the calling thread until GetConnectionAsync has finished.
            return GetConnectionAsync(quoteConnectionId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns null without the zenretix.quote license. Throws when no connector has that name,
        /// or when CheckLicensesFor returns null, which raises a license error for
        /// zenretix.erp-sync.
        /// </summary>
        public QuoteConnection CreateConnection(string connectorName)
        {
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
            {
                return null;
            }

            var quoteConnector = PluginFactory.Create<IQuoteConnector>(ClassFactory.ServiceProvider, connectorName);
            if (quoteConnector == null)
            {
                throw new SoIllegalOperationException("There are no connectors with the name {0}.".FormatWith(connectorName));
            }

            quoteConnector = QuoteConnection.CheckLicensesFor(quoteConnector);

            if (quoteConnector == null)
            {
                throw new SoLicenseException("zenretix.erp-sync", true);
            }

            // The new connection is neither saved nor cached; SaveConnectionAsync does both.
            return new QuoteConnection(connectorName);
        }

        /// <summary>
        /// Writes the connection row and its access rows, then puts the passed object into the
        /// cache and reloads its config from the database.
        /// </summary>
        public async Task<QuoteConnection> SaveConnectionAsync(QuoteConnection quoteConnection, CancellationToken cancellationToken = default)
        {
            if (PluginFactory.Create<IQuoteConnector>(ClassFactory.ServiceProvider, quoteConnection.ConnectorName) == null)
            {
                throw new SoIllegalOperationException("There are no connectors with the name {0}.".FormatWith(quoteConnection.ConnectorName));
            }

            QuoteConnectionRow connectionRow;
            // An id above 0 loads the stored row, and any other id makes a new one. An id with no
            // matching row gives a row with IsNew set, and saving it likely inserts that row.
            if (quoteConnection.CRMConnectionId > 0)
            {
                connectionRow = await QuoteConnectionRow.GetFromIdxQuoteConnectionIdAsync(quoteConnection.CRMConnectionId, cancellationToken);
            }
            else
            {
                connectionRow = QuoteConnectionRow.CreateNew();
            }

            connectionRow.ConnectorName = quoteConnection.ConnectorName;
            connectionRow.DisplayName = quoteConnection.DisplayName;
            connectionRow.DisplayDescription = quoteConnection.DisplayDescription;
            connectionRow.ERPName = quoteConnection.ERPName;
            connectionRow.ExtraData = quoteConnection.ExtraData;
            connectionRow.ErpConnectionId = quoteConnection.ErpConnectionId;

            // Reset the Initialize method the next time the connection is used if the connector configuration has changed.
            var resetConnector = false;
            var newConnectorConfig = quoteConnection.AllAccess.ToShort();
            // The access rows are cleared only when AllAccess is switched on now, that is, it
            // equals true.ToShort() and differs from the stored value. Once every user has access,
            // the per-associate and per-group rows are no longer needed.
            if (newConnectorConfig == true.ToShort() && newConnectorConfig != connectionRow.AllAccess)
            {
                resetConnector = true;
            }
            connectionRow.AllAccess = newConnectorConfig;

            await connectionRow.SaveAsync();

            // With no reset and either list null, the access rows are left as they are.
            if (resetConnector)
            {
                await ClearConnectionAccessTableAsync(connectionRow.QuoteConnectionId, cancellationToken);
            }
            else if (quoteConnection.AssociateAccessIds != null && quoteConnection.UserGroupAccessIds != null)
            {
                // The connector configuration is still the same, and the access lists has been updated - so update the access lists.
                await ClearConnectionAccessTableAsync(connectionRow.QuoteConnectionId, cancellationToken);
                // The old rows were deleted just above, so the table is rebuilt from the two
                // lists. Each new row has either an associate id or a group id set, and the other
                // is 0, which matches how AddQuoteConnectionAsync reads them.
                var table = QuoteConnectionAccessRows.CreateNew();
                foreach (var associateId in quoteConnection.AssociateAccessIds)
                {
                    var associateRow = QuoteConnectionAccessRow.CreateNew();
                    associateRow.QuoteConnectionId = connectionRow.QuoteConnectionId;
                    associateRow.AssociateId = associateId;
                    associateRow.UserGroupId = 0;
                    table.Add(associateRow);
                }
                await table.SaveAsync();

                var table2 = QuoteConnectionAccessRows.CreateNew();
                foreach (var userGroupId in quoteConnection.UserGroupAccessIds)
                {
                    var userGroupRow = QuoteConnectionAccessRow.CreateNew();
                    userGroupRow.QuoteConnectionId = connectionRow.QuoteConnectionId;
                    userGroupRow.AssociateId = 0;
                    userGroupRow.UserGroupId = userGroupId;
                    table2.Add(userGroupRow);
                }
                await table2.SaveAsync();
            }

            // The passed object gets the row's id, which is new for an insert, and replaces any
            // cached instance for that id.
            quoteConnection.CRMConnectionId = connectionRow.QuoteConnectionId;
            _connections[connectionRow.QuoteConnectionId] = quoteConnection;

            try
            {
                // Any error while reading the config or reinitializing is ignored, so the save
                // still succeeds and returns the connection.
                var initializedConfigValues = await GetConnectionConfigFieldsAsync(connectionRow.QuoteConnectionId, cancellationToken);
                quoteConnection.ReInitialize(initializedConfigValues);
            }
            catch (Exception)
            {
            }

            return quoteConnection;
        }

        /// <summary>
        /// Deletes every access row stored for the connection.
        /// </summary>
        private async Task ClearConnectionAccessTableAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            var accessCustomSearch = new QuoteConnectionAccessRows.CustomSearch();
            accessCustomSearch.RestrictionAnd(accessCustomSearch.TableInfo.QuoteConnectionId.Equal(S.Parameter(quoteConnectionId)));
            var accessRows = await QuoteConnectionAccessRows.GetFromCustomSearchAsync(accessCustomSearch, cancellationToken);
            await accessRows.DeleteAsync();
        }

        /// <summary>
        /// This is a soft delete: the row is kept with Deleted set to 1. The id is removed from the
        /// cache even when no row exists.
        /// </summary>
        public async Task DeleteConnectionAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            var connectionRow = await QuoteConnectionRow.GetFromIdxQuoteConnectionIdAsync(quoteConnectionId, cancellationToken);
            if (!connectionRow.IsNew)
            {
                connectionRow.Deleted = 1;
                await connectionRow.SaveAsync();
            }

            _connections.TryRemove(quoteConnectionId, out _);
        }

        /// <summary>
        /// Sets Deleted back to 0 and adds the connection to the cache again, subject to the
        /// license check. An id with no row does nothing.
        /// </summary>
        public async Task RestoreConnectionAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            var quoteConnectionRow = await QuoteConnectionRow.GetFromIdxQuoteConnectionIdAsync(quoteConnectionId, cancellationToken);
            if (!quoteConnectionRow.IsNew)
            {
                quoteConnectionRow.Deleted = 0;
                await quoteConnectionRow.SaveAsync();
                await AddQuoteConnectionAsync(quoteConnectionRow, cancellationToken);
            }
        }

        /// <summary>
        /// Returns undeleted connections that are open to all, or list the associate, or list any
        /// of the associate's user groups from the cached UserGroupCache.
        /// </summary>
        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>();

            var usergroups = cache.GetAllGroupsForAssociate(associateId);
            // This query is deferred and runs twice, once for the Initialize loop and again in
            // ToArray. Each matching connection is therefore found afresh for the returned array.
            var qcs = _connections.Values.Where(c => (c.AllAccess || c.AssociateAccessIds.Contains(associateId) || usergroups.Any(ug => c.UserGroupAccessIds.Contains(ug))) && !c.Deleted);

            foreach (var qc in qcs)
            {
                qc.Initialize();
            }

            return qcs.ToArray();
        }

        /// <summary>
        /// Gets the field definitions from a saved connection's connector when connectionId is
        /// above 0, or else from a new connector for connectorName. It returns them cleaned up and
        /// tagged where something looks wrong. The result is null when no connector or no fields
        /// are found.
        /// </summary>
        public async Task<Dictionary<string, FieldMetadataInfo>> GetConfigurationFieldsAsync(int connectionId, string connectorName, CancellationToken cancellationToken = default)
        {
            IQuoteConnector connector = null;

            if (connectionId > 0)
            {
                var connection = await GetConnectionAsync(connectionId, cancellationToken);
                if (connection != null)
                {
                    connector = connection.Connector;
                }
            }
            else
            {
                connector = GetConnector(connectorName);
            }

            Dictionary<string, FieldMetadataInfo> dict = null;
            if (connector != null)
            {
                dict = connector.GetConfigurationFields();
            }

            // Null entries are dropped first, because the steps below read and write each value.
            // Null display texts become empty so the suffixes below can be appended.
            if (dict != null)
            {
                var newDict = new Dictionary<string, FieldMetadataInfo>();
                foreach (var kvp in dict)
                {
                    if (kvp.Value == null)
                    {
                        continue;
                    }

                    kvp.Value.DisplayName = kvp.Value.DisplayName ?? string.Empty;
                    kvp.Value.DisplayDescription = kvp.Value.DisplayDescription ?? string.Empty;
                    newDict.Add(kvp.Key, kvp.Value);
                }

                dict = newDict;
            }

            if (dict != null)
            {
                foreach (var kvp in dict)
                {
                    // Validate that the FieldKey in the dictionary match the FieldKey saved in the metadata object.
                    if (kvp.Key != kvp.Value.FieldKey)
                    {
                        if (!string.IsNullOrEmpty(kvp.Value.FieldKey))
                        {
                            // A FieldKey that is set but different is marked in the display texts
                            // before it is overwritten. An empty FieldKey is filled in from the
                            // key without a mark.
                            kvp.Value.DisplayName += " (!=FieldKey)";
                            kvp.Value.DisplayDescription += " (FieldKey does not match dict.key '{0}')".FormatWith(kvp.Key);
                        }
                        kvp.Value.FieldKey = kvp.Key;
                    }
                }
            }

            // Fields with Rank 0 get ranks above the current maximum. With a maximum of 40, the
            // first two Rank-0 fields get 53 and 54. If every rank is 0, they start at 13.
            if (dict != null && dict.Count > 0)
            {
                var rankBump = dict.Values.Max(fi => fi.Rank) + 13;
                var ranks = new HashSet<int>();
                foreach (var kvp in dict)
                {
                    if (kvp.Value.Rank == 0)
                    {
                        kvp.Value.Rank = rankBump++;
                        kvp.Value.DisplayName += " (Rank=0)";
                        kvp.Value.DisplayDescription += " (Rank not set)";
                    }
                    else if (ranks.Contains(kvp.Value.Rank))
                    {
                        kvp.Value.DisplayName += " (Rank=Dup)";
                        kvp.Value.DisplayDescription += " (Rank {0} is duplicated)".FormatWith(kvp.Value.Rank);
                    }
                    else
                    {
                        ranks.Add(kvp.Value.Rank);
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Tests the data with a fresh connector for the given name, without touching any saved
        /// connection.
        /// </summary>
        public PluginResponseInfo TestConnection(string connectorName, Dictionary<string, string> connectionData)
        {
            var connector = GetConnector(connectorName);
            if (connector != null)
            {
                return connector.TestConnection(connectionData);
            }

            return new PluginResponseInfo
            {
                IsOk = false,
                UserExplanation = "[SR_ADMIN_QUOTE_TEST_VALIDATION_FAILED]",
                TechExplanation = $"Quote connection is NULL - connector could not be created.",
            };
        }

        /// <summary>
        /// Reads the stored key and value pairs for a connection; SaveConnectionAsync and
        /// AddQuoteConnectionAsync build connections from them.
        /// </summary>
        public async Task<Dictionary<string, string>> GetConnectionConfigFieldsAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
        {
            var rows = await ConnectionConfigFieldRows.GetFromIdxQuoteConnectionIdAsync(quoteConnectionId, cancellationToken);
            return rows.GetConnectionConfigFieldInfos();
        }

        /// <summary>
        /// Makes the stored fields match the given dictionary. With {A,B} stored and {B,C} passed,
        /// B is updated, C is added and A is deleted.
        /// </summary>
        public async Task<Dictionary<string, string>> SaveConnectionConfigFieldsAsync(int connectionId, Dictionary<string, string> connectionConfigFields, CancellationToken cancellationToken = default)
        {
            var rows = await ConnectionConfigFieldRows.GetFromIdxQuoteConnectionIdAsync(connectionId, cancellationToken);
            // Stored rows are indexed by FieldKey so each key passed in can find its row. Every
            // row starts on the removal list and is taken off it once its key is seen.
            var oldRowsByKey = rows.ToArray().ToDictionary(r => r.FieldKey);
            var fieldForRemoval = rows.ToArray().ToList();

            foreach (var kvp in connectionConfigFields)
            {
                if (!oldRowsByKey.TryGetValue(kvp.Key, out var row))
                {
                    row = rows.AddNew();
                    row.QuoteConnectionId = connectionId;
                    row.FieldKey = kvp.Key;
                }

                row.FieldValue = kvp.Value;
                fieldForRemoval.Remove(row);
            }

            foreach (var row in fieldForRemoval)
            {
                rows.Remove(row);
                // Each leftover row is removed from the collection and deleted on its own, so the
                // final SaveAsync writes only the added and updated rows.
                await row.DeleteAsync();
            }

            await rows.SaveAsync();

            // The cached connection is reinitialized with the dictionary passed in, not one read
            // back from the database. The method returns the saved rows' infos.
            var connection = await GetConnectionAsync(connectionId, cancellationToken);
            if (connection != null)
            {
                connection.ReInitialize(connectionConfigFields);
            }

            return rows.GetConnectionConfigFieldInfos();
        }

        /// <summary>
        /// Gets the image string from the connector for the product key and rank, then resolves it
        /// as a URL or as base64 through ImageUtilities with the value 2000.
        /// </summary>
        public async Task<string> GetProductImageAsync(int quoteConnectionId, string erpProductKey, int rank, CancellationToken cancellationToken = default)
        {
            var connector = await GetConnectorAsync(quoteConnectionId, cancellationToken);
            var imgStr = connector.GetProductImage(erpProductKey, rank);
            return await ImageUtilities.ResolveUrlOrBase64ImageAsync(imgStr, 2000, cancellationToken);
        }

        public async Task<ProductInfo> GetProductAsync(int quoteConnectionId, string erpProductKey, CancellationToken cancellationToken = default)
        {
            var connector = await GetConnectorAsync(quoteConnectionId, cancellationToken);
            // Passes null as the connector's first argument and only the ERP product key.
            return connector.GetProduct(null, erpProductKey);
        }

        /// <summary>
        /// Looks the row up by its ConnectionConfigFieldId first. If that finds nothing, it falls
        /// back to the first row matching both QuoteConnectionId and FieldKey. If neither matches,
        /// it returns the new, unsaved row.
        /// </summary>
        private static async Task<ConnectionConfigFieldRow> GetConnectionConfigFieldRowAsync(ConnectionConfigFieldInfo connectionConfigFieldInfo, CancellationToken cancellationToken = default)
        {
            var row = await ConnectionConfigFieldRow.GetFromIdxConnectionConfigFieldIdAsync(connectionConfigFieldInfo.ConnectionConfigFieldId, cancellationToken);
            if (row.IsNew)
            {
                var search = new ConnectionConfigFieldRows.CustomSearch();
                search.RestrictionAnd(search.TableInfo.QuoteConnectionId.Equal(S.Parameter(connectionConfigFieldInfo.QuoteConnectionId)));
                search.RestrictionAnd(search.TableInfo.FieldKey.Equal(S.Parameter(connectionConfigFieldInfo.FieldKey)));
                var rows = await ConnectionConfigFieldRows.GetFromCustomSearchAsync(search, cancellationToken);
                if (rows.Count > 0)
                {
                    row = rows[0];
                }
            }

            return row;
        }
    }
}
