/*
 * Collects ticket and message change records from a batch of save commands before the database is
 * written, then writes log entries and raises workflow events from them. OnSetup walks each
 * PrivateSave: ticket_relation saves become relation log entries through SetupTicketRelationLog
 * and AddTicketRelationQueryData, while inserts and updates on the ticket and ej_message tables
 * capture new field values and, for updates, persisted values read from the database when the
 * command does not know them. All records go into the instance list _queries, which HasWorkToDo
 * reports on. OnOperationAsync then hands each record to ITicketLoggingLogic and raises a
 * CreatedRequest workflow event for each ticket insert. This class only adds to the list and never
 * removes from it.
 */
using Newtonsoft.Json;
using ZenreTix.CentralServices.Services;
using ZenreTix.CentralServices.Threading;
using ZenreTix.Common;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Messages;
using ZenreTix.CRM.Ticket;
using ZenreTix.CRM.Workflow;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;

namespace ZenreTix.Data.Private.TicketLogging
{
    public sealed class TicketLoggerProcessor : BatchSaveProcessor
    {
        /// <summary>
        /// Filled by OnSetup and its relation helpers, read by OnOperationAsync.
        /// </summary>
        readonly List<QueryData> _queries = new List<QueryData>();
        public TicketLoggerProcessor() : base()
        {

        }
        public override bool HasWorkToDo { get => _queries.Count > 0; }

        /// <summary>
        /// One field's before and after value; PersistedValue stays null when it is not known, and
        /// LogChange is set here only for relation entries.
        /// </summary>
        public class OldAndNew
        {
            public FieldDataType FieldDataType;
            public object PersistedValue;
            public object NewValue;
            public TicketLogFieldChange LogChange = default;
            public override string ToString()
            {
                return $"{PersistedValue} => {NewValue}";
            }
        }
        /// <summary>
        /// One log record; TicketId and MessageId are -1 when they do not apply or could not be
        /// found.
        /// </summary>
        public class QueryData
        {
            
            public int TicketId;
            public int MessageId;
            public bool IsMessageLog;
            public SqlType QueryType;
            public Dictionary<string, OldAndNew> FieldData;
            public Dictionary<string, object> AdditionalInfo;
            /// <summary>
            /// True only when AdditionalInfo holds the log action key with the value
            /// Ticket_Relation, as AddTicketRelationQueryData sets it.
            /// </summary>
            public bool IsRelationLog => AdditionalInfo != null && AdditionalInfo.ContainsKey(TicketLogFieldHelper.TicketLogActionFieldName) && (TicketLogAction)AdditionalInfo[TicketLogFieldHelper.TicketLogActionFieldName] == TicketLogAction.Ticket_Relation;
            /// <summary>
            /// For example, a message log with MessageId 42 and TicketId 7 reports 42.
            /// </summary>
            public int PrimaryId => IsMessageLog ? MessageId : TicketId;
            public override string ToString()
            {
                return $"{QueryType} on {PrimaryId}";
            }
        }

        //Currently called before DB is updated
        public override bool OnSetup(BatchSave inputQueryBatch)
        {
            // foreach casts every element to PrivateSave, so an element of another type throws
            // InvalidCastException.
            foreach (PrivateSave query in inputQueryBatch)
            {
                // A missing Definition gives a null name, which matches none of the tables below
                // and is skipped.
                string tableName = query.InternalPrimaryKey.Parent.Definition?.DbName;
                if (tableName == "ticket_relation")
                {
                    SetupTicketRelationLog(query);
                    // A relation save is handled here and the remaining commands in the batch are
                    // still examined.
                    continue;
                }
                if (tableName != "ticket" && tableName != "ej_message")
                {
                    continue;
                }

                //Find TicketID, MessageID, and IsMessageLog
                bool isMessageLog = tableName == "ej_message";
                // For example, an ej_message row 42 starts as messageId 42 and ticketId -1 until
                // the ticket id is found below.
                int messageOrTicketId = (int)query.InternalPrimaryKeyValue.Value;
                int ticketId = isMessageLog ? -1 : messageOrTicketId;
                int messageId = isMessageLog ? messageOrTicketId : -1;

                
                // True when the command itself carries the ticket id field; its new value is then
                // used as the ticket id.
                bool persistedTicketIdUknown = false;
                // Deletes on ticket and ej_message produce no record.
                if (query.SqlType == SqlType.IsUpdate || query.SqlType == SqlType.IsInsert)
                {
                    Dictionary<FieldInfo, OldAndNew> fieldData = new Dictionary<FieldInfo, OldAndNew>();
                    // Distinct keeps fieldData.Add from throwing on a field listed twice.
                    foreach (var fi in query.GetKnownFields().Distinct().ToList())
                    {
                        OldAndNew pair = new OldAndNew();
                        pair.FieldDataType = fi.DataType;
                        pair.NewValue = query.GetFieldValue(fi);
                        // A persisted value left null here marks the field as one to read from the
                        // database for updates.
                        if (query.IsPersistedFieldValueKnown(fi))
                        {
                            pair.PersistedValue = query.GetPersistedFieldValue(fi);
                        }
                        fieldData.Add(fi, pair);
                    }

                    //Lookup stuff
                    EjMessageTableInfo mi = TablesInfo.GetEjMessageTableInfo();
                    if (query.SqlType == SqlType.IsUpdate)
                    {
                        // The primary key is excluded because its persisted value is set directly
                        // from the row id after the lookup.
                        List<FieldInfo> missingFields = fieldData.Where(f => f.Value.PersistedValue == null && !f.Key.IsPrimaryKey).Select(f => f.Key).ToList();
                        persistedTicketIdUknown = fieldData.Any(x => x.Key.Name == mi.TicketId.Name);
                        // A message update that does not carry its ticket id gets the ticket_id
                        // column added only for the lookup; Single throws unless exactly one
                        // ej_message table info exists, and First throws if it has no such field.
                        if (isMessageLog && !persistedTicketIdUknown)
                        {
                            var tid = (from fi in query.GetTableInfos().Single(x => x.TableName == "ej_message").All
                                       where fi.Name == mi.TicketId.Name
                                       select fi).First();
                            missingFields.Add(tid);
                        }

                        if (missingFields.Any())
                        {
                            // Reads the one row matching the command's primary key value,
                            // returning only the missing columns.
                            Select s = S.NewSelect();
                            s.Restriction = query.InternalPrimaryKey.Equal(query.InternalPrimaryKeyValue);
                            s.ReturnFields.Add(missingFields.ToArray());
                            using (var exec = new QueryExecutionHelper(s, QueryExecutionHelper.ExecutionType.Reader, true))
                            {
                                // When no row is found, persisted values stay null and a message's
                                // ticketId stays -1.
                                if (exec.Reader.Read())
                                {
                                    foreach (FieldInfo mfield in missingFields)
                                    {
                                        // The lookup-only ticket id field is not in fieldData, so
                                        // it is stored in ticketId instead of being written
                                        // through the indexer, which would throw.
                                        if (mfield.Name == mi.TicketId.Name && !persistedTicketIdUknown)
                                        {
                                            ticketId = exec.Reader.GetInt32(mfield);
                                        }
                                        else
                                        {
                                            fieldData[mfield].PersistedValue = exec.Reader.GetValue(mfield);
                                        }
                                    }
                                }
                            }
                        }
                        if (persistedTicketIdUknown)
                        {
                            // The value the command sets wins over any lookup; a null NewValue
                            // makes ToString throw.
                            ticketId = int.Parse(fieldData.Where(x => x.Key.Name == mi.TicketId.Name).First().Value.NewValue.ToString());
                        }
                        // The indexer throws if the primary key is not among the command's known
                        // fields.
                        fieldData[query.InternalPrimaryKey].PersistedValue = messageOrTicketId;
                    }
                    //ticket_id of related tables are set when it is already set in the inserted table
                    else if (isMessageLog)
                    {
                        // First throws if the inserted message carries no ticket id field, and
                        // int.Parse throws on a null or non-numeric value.
                        ticketId = int.Parse(fieldData.Where(x => x.Key.Name == mi.TicketId.Name).First().Value.NewValue.ToString());
                    }

                    // Field data is re-keyed by name; two different fields with the same name
                    // would make ToDictionary throw.
                    _queries.Add(new QueryData
                    {
                        QueryType = query.SqlType,
                        FieldData = fieldData.ToDictionary(fv => fv.Key.Name, fv => fv.Value),
                        TicketId = ticketId,
                        MessageId = messageId,
                        AdditionalInfo = query.AdditionalInfo,
                        IsMessageLog = isMessageLog,
                    });
                }
            }
            // Reports whether the instance list holds any record, including records left from
            // earlier calls on this instance.
            return _queries.Count > 0;
        }
        /// <summary>
        /// Records are logged one at a time in list order, and workflow events are sent only after
        /// every record has been logged.
        /// </summary>
        protected override async Task OnOperationAsync(BatchSave inputQueryBatch)
        {
            ITicketLoggingLogic loggingLogic = ClassFactory.Create<ITicketLoggingLogic>();
            List<WorkflowEvent> eventList = new List<WorkflowEvent>();

            foreach (QueryData q in _queries)
            {

                await loggingLogic.LogFromTicketDataAsync(q);

                // Only ticket inserts raise an event; message inserts do not.
                if (q.QueryType is SqlType.IsInsert && !q.IsMessageLog)
                {
                    // For ticket 17 this gives {"TicketId":17,"MessageId":0}.
                    string attributes = JsonConvert.SerializeObject(new { TicketId = q.TicketId, MessageId = 0 });
                    eventList.Add(new WorkflowEvent { EventType = WorkflowEventType.CreatedRequest, Attributes = attributes });
                }
            }

            if (eventList.Count > 0)
            {
                // The engine is resolved only when there is at least one event to send.
                IWorkflowEngine engine = ClassFactory.CreateRequired<IWorkflowEngine>();

                foreach (WorkflowEvent we in eventList)
                {
                    // Events are sent one after another with a default cancellation token.
                    await engine.DoEventHandlerAsync(we, default);
                }
            }

        }

        /// <summary>
        /// Turns one ticket_relation save into log entries for each ticket whose related ticket
        /// changes, logging every change from both ends with the inverse relation type for the
        /// other end.
        /// </summary>
        private void SetupTicketRelationLog(PrivateSave query)
        {
            if (query.SqlType == SqlType.IsInsert || (query.SqlType == SqlType.IsUpdate))
            {
                List<FieldInfo> updated_fields = query.GetKnownFields().Distinct().ToList();
                FieldInfo sourceTicketIdField = updated_fields.FirstOrDefault(f => f.DbName == "source_ticket_id");
                // A field the command does not carry gives -1; the cast throws if the stored value
                // is not a boxed int.
                int sourceTicketId = sourceTicketIdField != null ? (int)query.GetFieldValue(sourceTicketIdField) : -1;
                FieldInfo destinationTicketIdField = updated_fields.FirstOrDefault(f => f.DbName == "destination_ticket_id");
                int destinationTicketId = destinationTicketIdField != null ? (int)query.GetFieldValue(destinationTicketIdField) : -1;

                if (query.SqlType == SqlType.IsInsert)
                {
                    FieldInfo ticketRelationDefIdField = updated_fields.FirstOrDefault(f => f.DbName == "ticket_relation_def_id");
                    int ticketRelationDefId = ticketRelationDefIdField != null ? (int)query.GetFieldValue(ticketRelationDefIdField) : -1;
                    // An insert without a positive definition id logs nothing. For example,
                    // inserting 5 to 9 with a Parent definition logs ticket 5 going from 0 to 9 as
                    // Parent and ticket 9 going from 0 to 5 with the inverse type.
                    if (ticketRelationDefId > 0)
                    {
                        TicketRelationType relationType = GetRelationType(ticketRelationDefId);
                        AddTicketRelationQueryData(sourceTicketId, 0, destinationTicketId, relationType);

                        AddTicketRelationQueryData(destinationTicketId, 0, sourceTicketId, TicketRelationHelper.InverseRelation(relationType));

                    }
                }
                else if (query.SqlType == SqlType.IsUpdate)
                {
                    // The current row is fetched by blocking on the async helper, since OnSetup is
                    // synchronous.
                    int ticketRelationId = (int)query.InternalPrimaryKeyValue.Value;
                    TicketRelationtData ticketRelationData = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () =>
                    {
                        return await TicketRelationHelper.GetTicketRelationDataAsync(ticketRelationId);
                    });
                    // Logged only when the row exists, a new destination is given, and the source
                    // is absent from the command or unchanged.
                    if (ticketRelationData.TicketRelationId > 0 && destinationTicketId > 0 && (sourceTicketId == -1 || sourceTicketId == ticketRelationData.SourceTicketId))
                    {
                        int persistedSourceTicketId = ticketRelationData.SourceTicketId;
                        int persistedDestinationTicketId = ticketRelationData.DestinationTicketId;
                        int updatedDestinationTicketId = destinationTicketId;
                        // For example, relation 5 to 9 changed to 5 to 12 logs ticket 5 from 9 to
                        // 12, ticket 12 from 0 to 5, and ticket 9 from 5 to 0.
                        AddTicketRelationQueryData(persistedSourceTicketId, persistedDestinationTicketId, updatedDestinationTicketId, ticketRelationData.RelationType);
                        AddTicketRelationQueryData(updatedDestinationTicketId, 0, persistedSourceTicketId, TicketRelationHelper.InverseRelation(ticketRelationData.RelationType));
                        AddTicketRelationQueryData(persistedDestinationTicketId, persistedSourceTicketId, 0, TicketRelationHelper.InverseRelation(ticketRelationData.RelationType));
                    }
                }

            }
            else if (query.SqlType == SqlType.IsDelete)
            {
                int ticketRelationId = (int)query.InternalPrimaryKeyValue.Value;
                // A non-positive id skips the lookup and logs nothing.
                if (ticketRelationId > 0)
                {
                    TicketRelationtData ticketRelationData = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () =>
                    {
                        return await TicketRelationHelper.GetTicketRelationDataAsync(ticketRelationId);
                    });
                    if (ticketRelationData.TicketRelationId > 0)
                    {
                        // Both ends lose the link: for relation 5 to 9, ticket 5 goes from 9 to 0
                        // and ticket 9 from 5 to 0.
                        AddTicketRelationQueryData(ticketRelationData.SourceTicketId, ticketRelationData.DestinationTicketId, 0, ticketRelationData.RelationType);
                        AddTicketRelationQueryData(ticketRelationData.DestinationTicketId, ticketRelationData.SourceTicketId, 0, TicketRelationHelper.InverseRelation(ticketRelationData.RelationType));
                    }
                }
            }
        }

        /// <summary>
        /// Types without their own mapping are logged as Relation_Related.
        /// </summary>
        private TicketLogFieldChange GetFieldChangedFromRelationType(TicketRelationType relationType)
        {
            switch (relationType)
            {
                case TicketRelationType.Related: return TicketLogFieldChange.Relation_Related;
                case TicketRelationType.Parent: return TicketLogFieldChange.Relation_Parent;
                case TicketRelationType.Child: return TicketLogFieldChange.Relation_Child;
                default: return TicketLogFieldChange.Relation_Related;
            }
        }

        /// <summary>
        /// Adds one relation entry holding a single RelatedTicketId field, marked with the
        /// Ticket_Relation action so IsRelationLog is true; MessageId is -1 and QueryType keeps its
        /// default value.
        /// </summary>
        private void AddTicketRelationQueryData(int ticketId, int currentRelatedTicketId, int newRelatedTicketId, TicketRelationType relationType)
        {
            Dictionary<string, object> additionalInfo = new Dictionary<string, object>()
            {
                { TicketLogFieldHelper.TicketLogActionFieldName, TicketLogAction.Ticket_Relation }
            };
            Dictionary<string, OldAndNew> fieldList = new Dictionary<string, OldAndNew>
            {
                {
                    "RelatedTicketId",
                    new OldAndNew
                    {
                        FieldDataType = FieldDataType.Int32,
                        LogChange = GetFieldChangedFromRelationType(relationType),
                        PersistedValue = currentRelatedTicketId,
                        NewValue = newRelatedTicketId
                    }
                }
            };
            _queries.Add(new QueryData()
            {
                AdditionalInfo = additionalInfo,
                TicketId = ticketId,
                MessageId = -1,
                IsMessageLog = false,
                FieldData = fieldList
            });

        }

        /// <summary>
        /// Reads the relation type of a relation definition row with a single select by definition
        /// id.
        /// </summary>
        private TicketRelationType GetRelationType(int relationDefId)
        {
            Select select = S.NewSelect();
            var tri_info = TablesInfo.GetTicketRelationDefTableInfo();
            select.RestrictionAnd(tri_info.TicketRelationDefId.Equal(relationDefId));
            select.ReturnFields.Add(tri_info.RelationType);
            // Falls back to Related when the definition row is missing.
            TicketRelationType relationType = TicketRelationType.Related;
            using (var exec = new QueryExecutionHelper(select, QueryExecutionHelper.ExecutionType.Reader, true))
            {
                if (exec.Reader.Read())
                {
                    // The stored integer is cast directly to TicketRelationType.
                    relationType = (TicketRelationType)exec.Reader.GetInt32(tri_info.RelationType);
                }
            }
            return relationType;
        }
    }
}
