/*
 * Collects database row changes per caller-supplied owner object, turns them into snapshots of
 * whole CRM entities, and hands each snapshot to every extended logger plugin. LogInsert,
 * LogUpdate and LogDelete map a changed row to the entity that owns it and queue a LogEntityKey
 * under the owner object. CommitLogQueue then merges that owner's queued keys and starts
 * CommitLogFromQueueAsync in the user context. That method builds identification and change lists,
 * calls the entity's snapshot function from _targetEntities, and skips any snapshot whose JSON
 * hash was already sent. The queue is shared between threads and is guarded by a lock on
 * _commitQueue.
 */
using Newtonsoft.Json;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Plugins.CRM;
using ZenreTix.Threading;
using ZenreTix.WebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Holds the set of loggable entity types, the owner-resolving plugins and the log receivers,
    /// all fixed at construction. Also holds the pending queues, which stay until CommitLogQueue is
    /// called for the same owner object.
    /// </summary>
    [SoInject("Database")]
    internal class ExtendedLoggerLogic
    {
        /// <summary>
        /// The operation recorded for the owning entity and for each changed row; its ToString name
        /// is what receivers get.
        /// </summary>
        internal enum Operation : int
        {
            Insert = 0,
            Update,
            Delete
        }

        /// <summary>
        /// Identifies one row of one table together with the operation done to it.
        /// </summary>
        internal class LogEntityInfo
        {
            public SoTable Table;
            public int Id;
            public Operation Op;
            /// <summary>
            /// Equality needs table, id and operation to match, so an insert and an update of the
            /// same row stay distinct.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as LogEntityInfo;
                return other != null
                    && other.Table == Table
                    && other.Id == Id
                    && other.Op == Op;
            }
            /// <summary>
            /// Leaves out Op, which is allowed because equal objects still get equal hashes;
            /// entries that differ only by operation share a bucket.
            /// </summary>
            public override int GetHashCode() => Table.GetHashCode() ^ Id.GetHashCode();
        }

        /// <summary>
        /// An owning entity plus the rows changed under it; CommitLogQueue merges keys with equal
        /// owners by joining their Changes lists.
        /// </summary>
        internal class LogEntityKey
        {
            public LogEntityInfo Owner;
            public List<LogEntityInfo> Changes;

            /// <summary>
            /// Compares owners only, so two keys with different change lists are still equal when
            /// their owning rows and operations match.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as LogEntityKey;
                return other != null && other.Owner != null && Owner != null && Owner.Equals(other.Owner);
            }

            /// <summary>
            /// Throws if Owner is null; every key built in AddEntityToLogQueue sets it.
            /// </summary>
            public override int GetHashCode() => Owner.GetHashCode();
        }

        private readonly Dictionary<string, IFreetextIndexOwnerPlugin> _ownerPlugins;
        private readonly IExtendedLoggerPlugin[] _logReceivers;
        /// <summary>
        /// Entity table name to the function that adds that entity's snapshot. Lookups are
        /// case-sensitive, unlike _ownerPlugins, and entities not listed here are never logged.
        /// </summary>
        private readonly Dictionary<string, Func<LogEntityKey, Dictionary<string, object>, CancellationToken, Task>> _targetEntities = new Dictionary<string, Func<LogEntityKey, Dictionary<string, object>, CancellationToken, Task>>();
        /// <summary>
        /// Pending keys per owner object, in call order; an owner's entry is removed on commit.
        /// </summary>
        private readonly Dictionary<object, List<LogEntityKey>> _commitQueue = new Dictionary<object, List<LogEntityKey>>();
        /// <summary>
        /// Hashes of every snapshot already sent. It lives as long as this instance and is never
        /// cleared. Commits of several requests reach it at once, so it is used under a lock on it.
        /// </summary>
        private readonly HashSet<int> _uniqueLogs = new HashSet<int>();
        public ExtendedLoggerLogic()
        {
            using (Sentry.BeginIgnoreSentry())
            {
                _targetEntities.Add("contact", LogContactAsync);
                _targetEntities.Add("person", LogPersonAsync);
                _targetEntities.Add("project", LogProjectAsync);
                _targetEntities.Add("appointment", LogAppointmentAsync);
                _targetEntities.Add("document", LogDocumentAsync);
                _targetEntities.Add("sale", LogSaleAsync);
                _targetEntities.Add("selection", LogSelectionAsync);

                // Owner plugins are keyed by their declared table name, ignoring case. A plugin
                // that declares no table name is skipped silently.
                var plugs = PluginFactory.GetPluginInfo(typeof(IFreetextIndexOwnerPlugin));
                _ownerPlugins = new Dictionary<string, IFreetextIndexOwnerPlugin>(plugs.Length, StringComparer.OrdinalIgnoreCase);

                foreach (PluginInfo plug in plugs)
                {
                    FreetextIndexOwnerPluginAttribute attr = plug.Attribute as FreetextIndexOwnerPluginAttribute;

                    if (attr != null && !String.IsNullOrEmpty(attr.TableName))
                    {
                        if (QuadaDor.GetCurrent().Dictionary.HasTable(attr.TableName))
                        {
                            // Only one plugin may claim a table. A second one stops construction
                            // with an exception rather than being ignored.
                            if (!_ownerPlugins.ContainsKey(attr.TableName))
                            {
                                IFreetextIndexOwnerPlugin plugin = plug.Create(ClassFactory.ServiceProvider) as IFreetextIndexOwnerPlugin;
                                _ownerPlugins.Add(attr.TableName, plugin);
                            }
                            else
                            {
                                throw new SoIllegalOperationException(String.Format("Table {0} already has a plugin named {1} in assembly {2}; the plugin {3} is a duplicate", attr.TableName, _ownerPlugins[attr.TableName].GetType().Name, _ownerPlugins[attr.TableName].GetType().Assembly.FullName, plug.Name), true);
                            }
                        }
                        else
                        {
                            // A plugin naming a table the dictionary lacks is only warned about
                            // and left out, so its rows fall back to the default owner rules.
                            SoLogger.LogWarning<ExtendedLoggerLogic>("Unknown table name {tableName} in freetext indexer plugin. FreetextIndexer plugins must declare the name of the table they handle; the given table name does not exist in the dictionary, and the plugin will be ignored", attr.TableName);
                        }
                    }
                }

                // Every public Log and Commit method returns at once when this array is empty, so
                // nothing is queued when no receiver exists.
                _logReceivers = PluginFactory.Create<IExtendedLoggerPlugin>(ClassFactory.ServiceProvider);
            }
        }

        /// <summary>
        /// Passes null source data, so an owner plugin is never consulted for a delete. Only
        /// deletes of rows from a listed entity table get queued.
        /// </summary>
        internal void LogDelete(object owner, TableInfo rawTable, int rawId)
        {
            if (_logReceivers.Length == 0)
                return;

            // Resolves which entity the raw row belongs to; an unresolved owner leaves a null
            // table or id 0, and the change is dropped.
            GetActualOwner(null, rawTable, rawId, out TableInfo ownerTable, out int ownerId);
            if (ownerTable != null && ownerId != 0)
            {
                AddEntityToLogQueue(owner, Operation.Delete, ownerTable.Definition, ownerId, rawTable.Definition, rawId);
            }
        }

        /// <summary>
        /// Queues an insert against the owning entity. With a plugin, for example, a child row can
        /// be attributed to its parent record.
        /// </summary>
        internal void LogInsert(object owner, ArgumentParameterCollection sourceData, TableInfo rawTable, int rawId)
        {
            if (_logReceivers.Length == 0)
                return;

            GetActualOwner(sourceData, rawTable, rawId, out TableInfo ownerTable, out int ownerId);
            if (ownerTable != null && ownerId != 0)
            {
                AddEntityToLogQueue(owner, Operation.Insert, ownerTable.Definition, ownerId, rawTable.Definition, rawId);
            }
        }

        internal void LogUpdate(object owner, ArgumentParameterCollection sourceData, TableInfo rawTable, int rawId)
        {
            if (_logReceivers.Length == 0)
                return;

            GetActualOwner(sourceData, rawTable, rawId, out TableInfo ownerTable, out int ownerId);
            if (ownerTable != null && ownerId != 0)
            {
                AddEntityToLogQueue(owner, Operation.Update, ownerTable.Definition, ownerId, rawTable.Definition, rawId);
            }
        }

        /// <summary>
        /// With source data and a plugin for the raw table, the plugin decides the owner. Otherwise
        /// a raw table that is itself a listed entity owns itself. Any other table yields null and
        /// 0.
        /// </summary>
        private void GetActualOwner(ArgumentParameterCollection sourceData, TableInfo rawTable, int rawId, out TableInfo ownerTable, out int ownerId)
        {
            ownerTable = null;
            ownerId = 0;
            IFreetextIndexOwnerPlugin plugin;
            if (sourceData != null && _ownerPlugins.TryGetValue(rawTable.TableName, out plugin))
            {
                plugin.GetRealOwner(sourceData, rawTable, rawId, out ownerTable, out ownerId);
            }
            else if (_targetEntities.ContainsKey(rawTable.Definition.Name))
            {
                ownerTable = rawTable;
                ownerId = rawId;
            }
        }

        /// <summary>
        /// The owner's operation equals the raw operation only when the changed row is the owner
        /// itself. Example: deleting a row of another table owned by person 5 queues person 5 as
        /// Update with one Delete change for that row.
        /// </summary>
        private void AddEntityToLogQueue(object owner, Operation op, SoTable definition, int ownerId, SoTable rawTable, int rawId)
        {
            lock (_commitQueue)
            {
                // The first change for an owner object creates its list; later changes append to
                // it.
                if (!_commitQueue.TryGetValue(owner, out List<LogEntityKey> queue))
                {
                    queue = new List<LogEntityKey>();
                    _commitQueue.Add(owner, queue);
                }
                queue.Add(new LogEntityKey
                {
                    Owner = new LogEntityInfo
                    {
                        Table = definition,
                        Id = ownerId,
                        Op = definition == rawTable ? op : Operation.Update
                    },
                    Changes = new List<LogEntityInfo>()
                    {
                        new LogEntityInfo { Op = op, Table = rawTable, Id = rawId }
                    }
                });
            }
        }

        /// <summary>
        /// Merges and dispatches everything queued for this owner object, then forgets it. Calling
        /// it for an owner with no queue does nothing.
        /// </summary>
        internal void CommitLogQueue(object owner)
        {
            if (_logReceivers.Length == 0)
                return;

            var commitEvents = new List<LogEntityKey>();
            lock (_commitQueue)
            {
                if (!_commitQueue.TryGetValue(owner, out List<LogEntityKey> queue))
                    return;

                // Keys with equal owner table, id and operation collapse into the first such key,
                // whose Changes list grows. Example: two updates under person 5 become one event
                // with two changes, while an insert and an update of person 5 stay two events.
                foreach (var element in queue)
                {
                    var existing = commitEvents.FirstOrDefault(e => e.Equals(element));
                    if (existing != null)
                        existing.Changes.AddRange(element.Changes);
                    else
                        commitEvents.Add(element);
                }
                if (commitEvents.Count > 0)
                {
                    // The send runs through TaskHelper and is not awaited here, so the merged list
                    // is handed over and the lock is not held while snapshots are built.
                    TaskHelper.RunInUserContext(() => CommitLogFromQueueAsync(commitEvents));
                }
                // Removed while still locked, so a concurrent AddEntityToLogQueue for the same
                // owner starts a fresh list.
                _commitQueue.Remove(owner);
            }
        }

        /// <summary>
        /// Builds one snapshot per event in list order and awaits each entity loader in turn.
        /// Owners whose table has no registered function are skipped.
        /// </summary>
        internal async Task CommitLogFromQueueAsync(List<LogEntityKey> events, CancellationToken cancellationToken = default)
        {
            var partnerInfo = ClassFactory.CreateRequired<ISoRequestItemsAccessor>().Get<IOnlineAppRequestInfo>();
            // Null when the request carries no partner app info; the identification then holds a
            // null application token.
            string requestClientSecret = partnerInfo?.PartnerAppRequestInfo?.ClientSecret;
            foreach (var element in events)
            {
                if (_targetEntities.TryGetValue(element.Owner.Table.Name, out var func))
                {
                    // Receives Identification and Changes first; the entity function then adds its
                    // own keys, which must not repeat these names because Dictionary.Add throws on
                    // duplicates.
                    Dictionary<string, object> fields = new() { };

                    Dictionary<string, object> ident = new() {
                        { "SerialNumber", QuadaDor.GetCurrent().SerialNumber },
                        { "DatabaseServer", QuadaDor.GetCurrent().Server },
                        { "DatabaseName", QuadaDor.GetCurrent().Database },
                        { "MachineName", Environment.MachineName },
                        { "ApplicationToken", requestClientSecret },
                        { "Entity", element.Owner.Table.Name },
                        { "Id", element.Owner.Id },
                        { "Operation", element.Owner.Op.ToString() },
                        { "Timestamp", DateTime.UtcNow },
                        { "WhoId", SoContext.CurrentPrincipal.GetAssociateId() },
                        { "WhoName", SoContext.CurrentPrincipal.GetAssociate() },
                    };
                    // One entry per merged change, in the order the changes were queued.
                    var changes = new List<Dictionary<string, object>>();
                    foreach (var change in element.Changes)
                    {
                        Dictionary<string, object> item = new() {
                            { "ChangedTable", change.Table.Name },
                            { "ChangedKey", change.Id },
                            { "ChangedOperation", change.Op.ToString() },
                        };
                        changes.Add(item);
                    }
                    fields.Add("Identification", ident);
                    fields.Add("Changes", changes);
                    await func(element, fields, cancellationToken);
                    // The JSON includes the Timestamp, so two snapshots count as the same only
                    // when all of their content, timestamp included, matches.
                    string json = JsonConvert.SerializeObject(fields);
                    bool isNew;
                    // Add returns false for a hash already present, so only the first of two
                    // identical snapshots reaches the receivers.
                    lock (_uniqueLogs)
                        isNew = _uniqueLogs.Add(json.GetHashCode());
                    if (isNew)
                    {
                        foreach (IExtendedLoggerPlugin plug in _logReceivers)
                            plug.LogItem(fields);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the contact and nests its emails, phones, both addresses, interests and
        /// user-defined fields under the contact row's own dictionary, not at the top level.
        /// </summary>
        private async Task LogContactAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var contEnt = await Contact.GetFromIdxContactIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> contFields = LogRowObject(contEnt.Row, fields);
            // Each child list becomes an array keyed by its table name; an empty list adds
            // nothing.
            LogRowObjects([.. await contEnt.GetEmailsAsync(cancellationToken)], contFields);
            LogRowObjects([.. contEnt.Phones], contFields);
            // Both addresses go into one array keyed by the first address's table.
            LogRowObjects([contEnt.StreetAddress, contEnt.PostalAddress], contFields);
            LogRowObjects([.. await contEnt.GetInterestsAsync(cancellationToken)], contFields);
            await LogUdefAsync(contEnt.UdefHelper, contFields);
        }

        /// <summary>
        /// Builds a person snapshot the same way, adding consent records at the end.
        /// </summary>
        private async Task LogPersonAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var persEnt = await Person.GetFromIdxPersonIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> personFields = LogRowObject(persEnt.Row, fields);
            // Union merges the three phone lists and drops elements that compare equal.
            LogRowObjects([.. persEnt.PrivatePhones
                            .Union(persEnt.OfficePhones)
                            .Union(persEnt.MobilePhones)], personFields);
            LogRowObject(persEnt.Address, personFields);
            LogRowObjects([.. await persEnt.GetEmailsAsync(cancellationToken)], personFields);
            LogRowObjects([.. await persEnt.GetUrlsAsync(cancellationToken)], personFields);
            LogRowObjects([.. await persEnt.GetInterestsAsync(cancellationToken)], personFields);
            await LogUdefAsync(persEnt.UdefHelper, personFields);
            LogConsent(persEnt.PersonId, personFields);
        }

        /// <summary>
        /// Project snapshot: main row, text row, member rows and user-defined fields.
        /// </summary>
        private async Task LogProjectAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var projEnt = await Project.GetFromIdxProjectIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> projFields = LogRowObject(projEnt.Row, fields);
            LogRowObject(projEnt.ProjectText, projFields);
            LogRowObjects([.. projEnt.Members.Rows], projFields);
            await LogUdefAsync(projEnt.UdefHelper, projFields);
        }

        /// <summary>
        /// Appointment snapshot: main row, text row and user-defined fields.
        /// </summary>
        private async Task LogAppointmentAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var apptEnt = await Appointment.GetFromIdxAppointmentIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> apptFields = LogRowObject(apptEnt.Row, fields);
            LogRowObject(apptEnt.AppointmentText, apptFields);
            await LogUdefAsync(apptEnt.UdefHelper, apptFields);
        }

        /// <summary>
        /// Document snapshot: main row, text row and user-defined fields.
        /// </summary>
        private async Task LogDocumentAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var docEnt = await Document.GetFromIdxDocumentIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> docFields = LogRowObject(docEnt.Row, fields);
            LogRowObject(docEnt.DocumentText, docFields);
            await LogUdefAsync(docEnt.UdefHelper, docFields);
        }

        /// <summary>
        /// Sale snapshot: main row, text row and user-defined fields.
        /// </summary>
        private async Task LogSaleAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var saleEnt = await ZenreTix.CRM.Entities.Sale.GetFromIdxSaleIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> saleFields = LogRowObject(saleEnt.Row, fields);
            LogRowObject(saleEnt.SaleText, saleFields);
            await LogUdefAsync(saleEnt.UdefHelper, saleFields);
        }

        /// <summary>
        /// Selection snapshot with main and text rows only; no user-defined fields are added.
        /// </summary>
        private async Task LogSelectionAsync(LogEntityKey element, Dictionary<string, object> fields, CancellationToken cancellationToken)
        {
            var selEnt = await ZenreTix.CRM.Entities.Selection.GetFromIdxSelectionIdAsync(element.Owner.Id, cancellationToken);
            Dictionary<string, object> selFields = LogRowObject(selEnt.Row, fields);
            LogRowObject(selEnt.SelectionText, selFields);
        }

        /// <summary>
        /// Reads the person's consents with inner joins, so a consent row is returned only when its
        /// purpose, source and legal base rows all exist.
        /// </summary>
        private static void LogConsent(int personId, Dictionary<string, object> personFields)
        {
            var consentSelect = S.NewSelect<ConsentPersonTableInfo>(t => t.PersonId.Equal(personId));
            var purposeTable = consentSelect.JoinRestriction.AddJoin(consentSelect.Table.ConsentPurposeId_InnerJoin_ConsentPurpose);
            var sourceTable = consentSelect.JoinRestriction.AddJoin(consentSelect.Table.ConsentSourceId_InnerJoin_ConsentSource);
            var legalTable = consentSelect.JoinRestriction.AddJoin(consentSelect.Table.LegalBaseId_InnerJoin_LegalBase);
            List<Dictionary<string, object>> consents = new(consentSelect.Records(consentSelect.Table.Comment,
                purposeTable.ConsentPurposeId, purposeTable.Key, purposeTable.PrivacyStatementDesc, purposeTable.PrivacyStatementUrl,
                sourceTable.ConsentSourceId, sourceTable.Key,
                legalTable.LegalBaseId, legalTable.Key)
            .Select(r => new Dictionary<string, object>
            {
                { "PurposeId", purposeTable.ConsentPurposeId[r] },
                { "PurposeKey", purposeTable.Key[r] },
                { "LegalBaseId", legalTable.LegalBaseId[r] },
                { "LegalBaseKey", legalTable.Key[r] },
                { "SourceId", sourceTable.ConsentSourceId[r] },
                { "SourceKey", sourceTable.Key[r] },
                { "Comment", consentSelect.Table.Comment[r] },
            }));
            // The Consents key appears only when at least one consent was found.
            if (consents.Count > 0)
                personFields.Add("Consents", consents);
        }

        /// <summary>
        /// Copies every known field whose definition lacks the NoLog privacy tag, with capitalised
        /// names. It nests them under the row's capitalised table name and returns the nested
        /// dictionary so callers can attach children to it.
        /// </summary>
        private static Dictionary<string, object> LogRowObject(TableRowBase row, Dictionary<string, object> fields)
        {
            var ret = row.GetKnownFields().Where(f => !f.Definition.PrivacyTags.Contains("NoLog"))
                .ToDictionary(f => f.Name.FirstToUpper(), f => row.GetFieldValue(f));
            fields.Add(row.TableInfo.DbName.FirstToUpper(), ret);

            return ret;
        }

        /// <summary>
        /// Each element must be a TableRowBase, or the foreach cast throws. The array is keyed by
        /// the first row's table name, so all rows are assumed to come from one table.
        /// </summary>
        private static void LogRowObjects(object[] rows, Dictionary<string, object> fields)
        {
            if (rows.Length == 0) return;

            List<Dictionary<string, object>> jarry = new List<Dictionary<string, object>>(rows.Length);
            foreach (TableRowBase row in rows)
            {
                jarry.Add(row.GetKnownFields().Where(f => !f.Definition.PrivacyTags.Contains("NoLog"))
                .ToDictionary(f => f.Name.FirstToUpper(), f => row.GetFieldValue(f)));
            }

            fields.Add(((TableRowBase)rows[0]).TableInfo.DbName.FirstToUpper(), jarry.ToArray());
        }

        /// <summary>
        /// Adds a Udef dictionary only when the helper exists and reports at least one prog id. If
        /// every id is a display text or tooltip entry, an empty Udef dictionary is still added.
        /// </summary>
        private static async Task LogUdefAsync(EntityUdefHelper udefHelper, Dictionary<string, object> fields)
        {
            if (udefHelper != null && (await udefHelper.GetProgIdsAsync()).Count > 0)
            {
                Dictionary<string, object> udefFields = new Dictionary<string, object>();
                // Entries ending in the display text or tooltip suffix are left out, so only the
                // value fields themselves are logged.
                foreach (string udefName in (await udefHelper.GetProgIdsAsync()).Where(p => !p.EndsWith(EntityUdefHelper.DisplayTextSuffix) && !p.EndsWith(EntityUdefHelper.DisplayTooltipSuffix)))
                {
                    udefFields.Add(udefName.FirstToUpper(), udefHelper.GetValue(udefName));
                }
                fields.Add("Udef", udefFields);
            }
        }
    }
}
