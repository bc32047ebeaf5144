/*
 * Turns the row saves a SoftTrigger reports into webhook notifications and named webhook events,
 * sent through an IWebhookManager. Initialize registers handlers for core entity tables, for list
 * tables and for the extra tables known at that moment. After that, each insert, update or delete
 * on those tables reaches OnChanged, OnSale or OnConsent. OnChanged builds three things for a
 * save: the webhook entity names for the table, the changed field values, and a per-table snapshot
 * of selected row fields. It then sends one Notify per entity name. OnSale and OnConsent add
 * higher-level events such as sale.sold or person.consented, and _prevDocumentIdChanged is the
 * only mutable state, linking a document update to a later appointment update.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.Configuration;
using ZenreTix.ConcurrentInject;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Message.Utils;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Webhooks
{
    [SoftTriggerPlugin(Name)]
    public class WebhookSoftTriggerPlugin : ISoftTriggerPlugin
    {
        /// <summary>
        /// The plugin's registration name, passed to the SoftTriggerPlugin attribute above so the
        /// two stay in step.
        /// </summary>
        public const string Name = "WebhookSoftTriggerPlugin";

        /// <summary>
        /// Primary key of the last document seen in an update, kept across handler calls on this
        /// instance. OnChanged sets it on a document update and resets it to 0 after an appointment
        /// update that carries document_id. This lets that appointment update skip notifying the
        /// same document a second time.
        /// </summary>
        private int _prevDocumentIdChanged;

        private readonly IWebhookManager _webhookManager;
        private readonly ILogger _logger;

        public WebhookSoftTriggerPlugin(IWebhookManager webhookManager, ILogger<WebhookSoftTriggerPlugin> logger)
        {
            _webhookManager = webhookManager;
            _logger = logger;
        }

        /// <summary>
        /// Registration is skipped, with a warning, only when webhooks are disabled in config and
        /// the instance is also not online; either flag being true is enough to subscribe every
        /// handler below.
        /// </summary>
        public void Initialize(SoftTrigger softTrigger)
        {
            if (!ConfigFile.Webhooks.EnableWebhooks && !ConfigFile.IsOnline)
            {
                _logger.LogWarning("WebhookSoftTriggerPlugin not enabled: {EnableWebhooks} {IsOnline}", ConfigFile.Webhooks.EnableWebhooks, ConfigFile.IsOnline);
                return;
            }

            softTrigger.SubscribeOnPostChange("associate", OnChanged);
            softTrigger.SubscribeOnPostChange("person", OnChanged);
            softTrigger.SubscribeOnPostChange("contact", OnChanged);
            // sale goes to OnSale, which still runs the generic OnChanged first and then adds the
            // sale.* events.
            softTrigger.SubscribeOnPostChange("sale", OnSale);
            softTrigger.SubscribeOnPostChange("project", OnChanged);
            softTrigger.SubscribeOnPostChange("projectmember", OnChanged);
            softTrigger.SubscribeOnPostChange("relations", OnChanged);
            softTrigger.SubscribeOnPostChange("SaleStakeholder", OnChanged);
            softTrigger.SubscribeOnPostChange("appointment", OnChanged);
            softTrigger.SubscribeOnPostChange("document", OnChanged);
            softTrigger.SubscribeOnPostChange("ShipmentTypeReservation", OnChanged);
            softTrigger.SubscribeOnPostChange("ticket", OnChanged);
            // ConsentPerson is wired only to OnConsent, so its rows produce person.consented or
            // person.unconsented events rather than a generic Notify.
            softTrigger.SubscribeOnPostChange("ConsentPerson", OnConsent);

            AddListSubscriptions(softTrigger);

            // The extra_tables table itself is subscribed here, and each extra table's own DbName
            // is registered next.
            softTrigger.SubscribeOnPostChange("extra_tables", OnChanged);
            AddExtraTablesSubscriptions(softTrigger);
        }

        /// <summary>
        /// Subscribes OnChanged for every table ExtraTableHelper reports when this runs; tables
        /// added afterwards are not covered by this call. A trigger must be passed, since the loop
        /// dereferences it.
        /// </summary>
        private void AddExtraTablesSubscriptions(SoftTrigger softTrigger = null)
        {
            var extratables = ExtraTableHelper.GetExtraTables();

            foreach (var table in extratables)
            {
                softTrigger.SubscribeOnPostChange(table.DbName, OnChanged);
            }
        }

        /// <summary>
        /// List tables that also appear among the list cases of GetEntityNames are reported as
        /// list.* entities. A name missing there, such as SaleTypeStageLink, goes through the
        /// default branch and is reported by its lowercase table name.
        /// </summary>
        private void AddListSubscriptions(SoftTrigger softTrigger)
        {
            softTrigger.SubscribeOnPostChange("AmountClass", OnChanged);
            softTrigger.SubscribeOnPostChange("Business", OnChanged);
            softTrigger.SubscribeOnPostChange("Category", OnChanged);
            softTrigger.SubscribeOnPostChange("Comptr", OnChanged);
            softTrigger.SubscribeOnPostChange("ContInt", OnChanged);
            softTrigger.SubscribeOnPostChange("country", OnChanged);
            softTrigger.SubscribeOnPostChange("Credited", OnChanged);
            softTrigger.SubscribeOnPostChange("Currency", OnChanged);
            softTrigger.SubscribeOnPostChange("DeliveryTerms", OnChanged);
            softTrigger.SubscribeOnPostChange("DeliveryType", OnChanged);
            softTrigger.SubscribeOnPostChange("DocTmpl", OnChanged);
            softTrigger.SubscribeOnPostChange("ExtApp", OnChanged);
            softTrigger.SubscribeOnPostChange("Intent", OnChanged);
            softTrigger.SubscribeOnPostChange("MrMrs", OnChanged);
            softTrigger.SubscribeOnPostChange("PaymentTerms", OnChanged);
            softTrigger.SubscribeOnPostChange("PaymentType", OnChanged);
            softTrigger.SubscribeOnPostChange("PersInt", OnChanged);
            softTrigger.SubscribeOnPostChange("PersPos", OnChanged);
            softTrigger.SubscribeOnPostChange("PMembType", OnChanged);
            softTrigger.SubscribeOnPostChange("PriceUnit", OnChanged);
            softTrigger.SubscribeOnPostChange("Priority", OnChanged);
            softTrigger.SubscribeOnPostChange("Prob", OnChanged);
            softTrigger.SubscribeOnPostChange("ProductCategory", OnChanged);
            softTrigger.SubscribeOnPostChange("ProductFamily", OnChanged);
            softTrigger.SubscribeOnPostChange("ProductType", OnChanged);
            softTrigger.SubscribeOnPostChange("ProjStatus", OnChanged);
            softTrigger.SubscribeOnPostChange("ProjType", OnChanged);
            softTrigger.SubscribeOnPostChange("QuoteApprReason", OnChanged);
            softTrigger.SubscribeOnPostChange("QuoteDenyReason", OnChanged);
            softTrigger.SubscribeOnPostChange("Reason", OnChanged);
            softTrigger.SubscribeOnPostChange("ReasonSold", OnChanged);
            softTrigger.SubscribeOnPostChange("ReasonStalled", OnChanged);
            softTrigger.SubscribeOnPostChange("RejectReason", OnChanged);
            softTrigger.SubscribeOnPostChange("relationdefinition", OnChanged);
            softTrigger.SubscribeOnPostChange("SaleType", OnChanged);
            softTrigger.SubscribeOnPostChange("SaleTypeCat", OnChanged);
            softTrigger.SubscribeOnPostChange("Salutation", OnChanged);
            softTrigger.SubscribeOnPostChange("SearchCat", OnChanged);
            softTrigger.SubscribeOnPostChange("Source", OnChanged);
            softTrigger.SubscribeOnPostChange("StakeholderRole", OnChanged);
            softTrigger.SubscribeOnPostChange("SubscriptionUnit", OnChanged);
            softTrigger.SubscribeOnPostChange("Tags", OnChanged);
            softTrigger.SubscribeOnPostChange("Task", OnChanged);
            softTrigger.SubscribeOnPostChange("TaskMenu", OnChanged);
            softTrigger.SubscribeOnPostChange("UDList", OnChanged);
            softTrigger.SubscribeOnPostChange("ConsentPurpose", OnChanged);
            softTrigger.SubscribeOnPostChange("ConsentSource", OnChanged);
            softTrigger.SubscribeOnPostChange("LegalBase", OnChanged);
            softTrigger.SubscribeOnPostChange("PriceList", OnChanged);
            softTrigger.SubscribeOnPostChange("SaleTypeStageLink", OnChanged);
            softTrigger.SubscribeOnPostChange("ej_category", OnChanged);
            softTrigger.SubscribeOnPostChange("ticket_priority", OnChanged);
            softTrigger.SubscribeOnPostChange("ticket_status", OnChanged);
            softTrigger.SubscribeOnPostChange("ticket_type", OnChanged);
            softTrigger.SubscribeOnPostChange("UserGroup", OnChanged);
            softTrigger.SubscribeOnPostChange("UDListDefinition", OnChanged);
        }

        /// <summary>
        /// Generic handler. For an insert, update or delete it builds the entity names, the changes
        /// and the field snapshot once, then calls Notify once per entity name with the same data.
        /// A list table with a user-defined list definition therefore yields two notifications.
        /// Other SqlType values are ignored.
        /// </summary>
        private void OnChanged(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            if (sqlType == SqlType.IsDelete || sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate)
            {
                var entityNames = GetEntityNames(table, save, orgSqlCommandInner);
                var changes = GetChanges(sqlType, save, orgSqlCommandInner);
                var fieldValues = GetFieldValues(table, orgSqlCommandInner, save);

                foreach (var entityName in entityNames)
                {
                    // The change type is derived from the same changes on each call, so every
                    // entity name of one save gets the same type.
                    _webhookManager.Notify(GetChangeType(sqlType, changes), primaryKey, entityName, changes, GetChangeBy(save), fieldValues);
                }

                // Remember the updated document so that a following appointment update pointing at
                // it does not notify it again.
                if (table.Name == "document" && sqlType == SqlType.IsUpdate)
                {
                    _prevDocumentIdChanged = primaryKey;
                }

                // An appointment update whose saved fields include document_id also notifies that
                // document, reusing the appointment's changes and field values. Example: document
                // 42 is updated, so the field holds 42; then an appointment is saved with
                // document_id 42, and the extra notify is skipped. If the appointment carries
                // document_id 17 with no prior document update, Notify runs for document 17.
                if (table.Name == "appointment" && sqlType == SqlType.IsUpdate && changes.TryGetValue("document_id", out var documentId))
                {
                    if (documentId is int documentIdValue && documentIdValue > 0 && documentIdValue != _prevDocumentIdChanged)
                    {
                        _webhookManager.Notify(GetChangeType(sqlType, changes), documentIdValue, "document", changes, GetChangeBy(save), fieldValues);
                    }

                    // Reset after every appointment update that carries document_id, whether or
                    // not it notified, so a remembered document id suppresses at most one such
                    // appointment notification.
                    _prevDocumentIdChanged = 0;
                }
            }
        }

        /// <summary>
        /// Runs the generic notification first, then signals sale events for inserts and updates of
        /// a sale with a non-zero key. Events depend only on the values present in the save's
        /// fields, not on earlier values. Any save whose fields include status equal to Sold
        /// signals sale.sold, whatever the previous status was.
        /// </summary>
        private void OnSale(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            OnChanged(table, sqlType, primaryKey, save, orgSqlCommandInner);

            if (sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate)
            {
                if (table.Name == "sale" && primaryKey != 0)
                {
                    // Recomputed here because OnChanged builds its own copy and does not return
                    // it.
                    var changes = GetChanges(sqlType, save, orgSqlCommandInner);

                    if (changes.TryGetValue("status", out var status))
                    {
                        // status and done match only as boxed int equal to the enum value; a value
                        // boxed as another type, such as short, does not match.
                        if (status is int and (int)SaleStatus.Sold)
                        {
                            _webhookManager.SignalEvent("sale.sold", primaryKey, "sale", changes, GetChangeBy(save));
                        }

                        if (status is int and (int)SaleStatus.Lost)
                        {
                            _webhookManager.SignalEvent("sale.lost", primaryKey, "sale", changes, GetChangeBy(save));
                        }
                    }

                    // done is checked apart from status, so one save can signal both sale.sold and
                    // sale.completed.
                    if (changes.TryGetValue("done", out status) && status is int and (int)SaleDone.Done)
                    {
                        _webhookManager.SignalEvent("sale.completed", primaryKey, "sale", changes, GetChangeBy(save));
                    }
                }
            }
        }

        /// <summary>
        /// Maps a ConsentPerson change to a person-level consent event. The person id and legal
        /// base come from the row object when the command is a ConsentPersonRow, and otherwise from
        /// the saved fields through GetId. Nothing is signalled when the person id resolves to 0.
        /// </summary>
        private void OnConsent(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            if (sqlType == SqlType.IsDelete || sqlType == SqlType.IsUpdate || sqlType == SqlType.IsInsert)
            {
                var changes = GetChanges(sqlType, save, orgSqlCommandInner);

                var withdrawn = false;

                if (orgSqlCommandInner is ConsentPersonRow cpRow)
                {
                    // The event is reported on the person, so primaryKey is replaced with the
                    // person id instead of the ConsentPerson row's own key.
                    primaryKey = cpRow.PersonId;
                    // Withdrawn means the legal base equals the WithdrawnBase value of
                    // ConsentCache, obtained through the cache manager on each call.
                    withdrawn = cpRow.LegalBaseId == ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ConsentCache>().WithdrawnBase;
                }
                else // Take it from changed fields
                {
                    // GetId gives 0 when person_id is absent or is neither int nor Parameter, and
                    // that 0 suppresses the event below.
                    primaryKey = GetId(table, "person_id", changes);
                    withdrawn = GetId(table, "legalBase_id", changes) == ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ConsentCache>().WithdrawnBase;
                }

                if (primaryKey != 0)
                {
                    // A delete always counts as unconsent. An insert or update counts as unconsent
                    // only with the withdrawn legal base, and as consent otherwise.
                    if ((sqlType == SqlType.IsDelete || withdrawn))
                    {
                        _webhookManager.SignalEvent("person.unconsented", primaryKey, "person", changes, GetChangeBy(save));
                    }
                    else
                    {
                        _webhookManager.SignalEvent("person.consented", primaryKey, "person", changes, GetChangeBy(save));
                    }
                }
            }
        }

        /// <summary>
        /// The acting associate is read from the current principal; the save argument is not
        /// consulted.
        /// </summary>
        private int GetChangeBy(PrivateSave save)
        {
            return SoContext.CurrentPrincipal.GetAssociateId();
        }

        /// <summary>
        /// For inserts and updates, collects every field the save knows, keyed by field name, and
        /// unwraps Parameter objects to their Value so callers compare plain values. A delete has
        /// no new values, so the foreign-key and auto-id fields are taken from the row being
        /// deleted, which identifies it and its links. Other SqlType values, or a delete whose
        /// command is not a TableRowBase, give an empty dictionary.
        /// </summary>
        private IDictionary<string, object> GetChanges(SqlType sqlType, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            var changes = new Dictionary<string, object>();
            if (sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate)
            {
                foreach (var field in save.GetKnownFields())
                {
                   var value = save.GetFieldValue(field);
                   if (value is Parameter)
                       value = (value as Parameter).Value;

                   // Indexer assignment keeps the last value if a field name repeats.
                   changes[field.Name] = value;
                }
            }
            else if (sqlType == SqlType.IsDelete && orgSqlCommandInner != null)
            {
                if (orgSqlCommandInner is TableRowBase trb)
                {
                    foreach (var field in trb.TableInfo.All.Where(f => f.Definition.IsForeignKey || f.Definition.ConceptualType == CD.DSL.V1.StepModel.DictFieldType.AutoId))
                   {
                        var value = trb.GetFieldValue(field);
                        if (value is Parameter)
                            value = (value as Parameter).Value;

                        changes[field.Name] = value;
                    }
                }
            }

            return changes;
        }

        /// <summary>
        /// Reads an integer id from changes. A Parameter is unwrapped and cast, a boxed int is
        /// returned as is, and a missing key or any other type gives 0. Example: person_id 15 as
        /// int gives 15, while person_id "15" as a string gives 0.
        /// </summary>
        private int GetId(SoTable table, string fieldName, IDictionary<string, object> changes)
        {
            changes.TryGetValue(fieldName, out var personId);
            if (personId is Parameter)
            {
                return (int)(personId as Parameter).Value;
            }
            else if (personId is int)
            {
                return (int)personId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps a table name to the webhook entity names notified for it. Three tables are renamed:
        /// appointment to activity, ConsentPerson to consent and relations to relation. List tables
        /// become list.&lt;lowercase name&gt;, user-defined lists are named by their list
        /// definition id, and any other table uses its lowercase name, so SaleStakeholder becomes
        /// salestakeholder.
        /// </summary>
        private List<string> GetEntityNames(SoTable table, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            var list = new List<string>();
            switch (table.Name)
            {
                case "appointment":
                    list.Add("activity");
                    break;

                case "ConsentPerson":
                    list.Add("consent");
                    break;

                case "relations":
                    list.Add("relation");
                    break;

                case "AmountClass":
                case "PaymentType":
                case "ProductType":
                case "SaleTypeCat":
                case "ej_category":
                case "ticket_type":
                case "DeliveryTerms":
                case "ProductFamily":
                case "ReasonStalled":
                case "ticket_status":
                case "ConsentSource":
                case "PMembType":
                case "PriceUnit":
                case "SearchCat":
                case "LegalBase":
                case "UserGroup":
                case "PriceList":
                case "Business":
                case "TaskMenu":
                case "Category":
                case "Credited":
                case "Currency":
                case "Priority":
                case "ProjType":
                case "SaleType":
                case "Comptr":
                case "ExtApp":
                case "Intent":
                case "Reason":
                case "Source":
                case "ContInt":
                case "country":
                case "DocTmpl":
                case "PersInt":
                case "PersPos":
                case "DeliveryType":
                case "PaymentTerms":
                case "RejectReason":
                case "MrMrs":
                case "Prob":
                case "Tags":
                case "Task":
                case "ProductCategory":
                case "QuoteApprReason":
                case "QuoteDenyReason":
                case "StakeholderRole":
                case "ticket_priority":
                case "ProjStatus":
                case "ReasonSold":
                case "Salutation":
                case "relationdefinition":
                case "SubscriptionUnit":
                case "ConsentPurpose":
                    // Example: Category yields list.category. When ListsHelper also returns a
                    // user-defined list definition for the table, a second name list.<that value>
                    // follows, and OnChanged sends a Notify for each.
                    list.Add("list." + table.Name.ToLowerInvariant());
                    var listDef = ListsHelper.GetUdListDefinitionIdForSoTable(table);

                    // No second name is added when the helper returns null or empty.
                    if (listDef.IsNullOrEmpty())
                        break;

                    list.Add("list." + listDef);
                    break;

                case "UDList":
                case "UDListDefinition":
                    // UDList and UDListDefinition rows are named by their UdListDefinition_id
                    // value, so items of different user-defined lists go to different entity
                    // names.
                    list.Add("list." + GetTableInfoField(orgSqlCommandInner, "UdListDefinition_id"));
                    break;

                default:
                    list.Add(table.Name.ToLowerInvariant());
                    break;
            }

            return list;
        }

        /// <summary>
        /// Inserts become Created and deletes become Deleted. An update is SoftDeleted when its
        /// changes carry a DeletedDate with a year after 1970 or a non-zero int deleted flag, and
        /// Changed otherwise. Example: deleted 1 gives SoftDeleted, and deleted 0 gives Changed.
        /// Any other SqlType gives Unknown.
        /// </summary>
        private ChangeType GetChangeType(SqlType sqlType, IDictionary<string, object> changes)
        {
            switch (sqlType)
            {
                case SqlType.IsInsert: return ChangeType.Created;
                case SqlType.IsUpdate:
                    if (changes == null)
                        return ChangeType.Changed;

                    // DeletedDate is checked first; a DateTime with a year of 1970 or earlier
                    // falls through to the deleted check.
                    if (changes.TryGetValue("DeletedDate", out var x) && x is DateTime)
                    {
                        if (((DateTime)x).Year > 1970)
                            return ChangeType.SoftDeleted;
                    }

                    if (changes.TryGetValue("deleted", out x) && x is int)
                    {
                        var y = (int)x;
                        if (y != 0)
                            return ChangeType.SoftDeleted;
                    }

                    return ChangeType.Changed;
                case SqlType.IsDelete:
                    return ChangeType.Deleted;

                default:
                    return ChangeType.Unknown;
            }
        }

        /// <summary>
        /// Builds the snapshot of selected fields sent with each notification. When the command is
        /// a TableRowBase, tables with a dedicated picker use it, and extra tables read their
        /// fields from the row. An extra table saved without a row object is read back from the
        /// database by the save's internal primary key. Every other case returns an empty
        /// dictionary.
        /// </summary>
        private static Dictionary<string, object> GetFieldValues(SoTable table, SqlCommand orgSqlCommandInner, PrivateSave save)
        {
            if (orgSqlCommandInner is TableRowBase trb)
            {
                switch (table.Name)
                {
                    case "appointment": return GetAppointmentFields(trb);
                    case "associate": return GetAssociateFields(trb);
                    case "chat_session": return GetChatSessionFields(trb);
                    case "contact": return GetContactFields(trb);
                    case "ConsentPerson": return GetConsentPersonFields(trb);
                    case "document": return GetDocumentFields(trb);
                    case "person": return GetPersonFields(trb);
                    case "project": return GetProjectFields(trb);
                    case "projectmember": return GetProjectMemberFields(trb);
                    case "Quote": return GetQuoteFields(trb);
                    case "relations": return GetRelationsFields(trb);
                    case "sale": return GetSaleFields(trb);
                    case "SaleStakeholder": return GetSaleStakeholderFields(trb);
                    case "Webhook": return GetWebhookFields(trb);
                    case "ticket": return GetTicketFields(trb);
                }

                // Reached only for tables without a dedicated case above.
                if (table.Kind == SoTable.TableKind.CSExtraTable)
                {
                    return ExtraTableHelper.GetExtraTableFieldsFromTableRowBase(trb);
                }
            } //If we couldnt get the object from within the save we need to query for it
            else if (table.Kind == SoTable.TableKind.CSExtraTable)
            {
                var primarykey = Convert.ToInt32(save.InternalPrimaryKeyValue.Value);
                return ExtraTableHelper.GetExtraTableFieldsFromDatabase(table.Name, primarykey);
            }

            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Each picker lists the fields sent for its table. AddField skips names the table does not
        /// define, so an entry the schema lacks is left out without error.
        /// </summary>
        private static Dictionary<string, object> GetAppointmentFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "activeDate", trb);
            AddField(d, "associate_id", trb);
            AddField(d, "contact_id", trb);
            AddField(d, "do_by", trb);
            AddField(d, "document_id", trb);
            AddField(d, "endDate", trb);
            AddField(d, "modified_appointment_fields", trb);
            AddField(d, "mother_id", trb);
            AddField(d, "person_id", trb);
            AddField(d, "private", trb);
            AddField(d, "project_id", trb);
            AddField(d, "sale_id", trb);
            AddField(d, "status", trb);
            AddField(d, "task_idx", trb);
            AddField(d, "type", trb);
            AddField(d, "updated", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        /// <summary>
        /// The deleted flag included here is the same field name GetChangeType checks in changes
        /// for soft deletes.
        /// </summary>
        private static Dictionary<string, object> GetAssociateFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "deleted", trb);
            AddField(d, "group_idx", trb);
            AddField(d, "person_id", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "type", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            AddField(d, "waiting_for_approval", trb);
            return d;
        }

        private static Dictionary<string, object> GetChatSessionFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "alert_level", trb);
            AddField(d, "chatbot_isactive", trb);
            AddField(d, "consented", trb);
            AddField(d, "contact_id", trb);
            AddField(d, "customer_alias", trb);
            AddField(d, "customer_id", trb);
            AddField(d, "project_id", trb);
            AddField(d, "rating", trb);
            AddField(d, "sale_id", trb);
            AddField(d, "status", trb);
            AddField(d, "ticket_id", trb);
            AddField(d, "topic_id", trb);
            AddField(d, "user_id", trb);
            return d;
        }

        /// <summary>
        /// contact sends both deleted and DeletedDate, the two fields GetChangeType reads to detect
        /// a soft delete.
        /// </summary>
        private static Dictionary<string, object> GetContactFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "activeInterests", trb);
            AddField(d, "associate_id", trb);
            AddField(d, "business_idx", trb);
            AddField(d, "category_idx", trb);
            AddField(d, "country_id", trb);
            AddField(d, "deleted", trb);
            AddField(d, "DeletedDate", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "source", trb);
            AddField(d, "updated", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetConsentPersonFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "consentperson_id", trb);
            AddField(d, "consentPurpose_id", trb);
            AddField(d, "consentSource_id", trb);
            AddField(d, "legalBase_id", trb);
            AddField(d, "person_id", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetDocumentFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "application_id", trb);
            AddField(d, "appointment_id", trb);
            AddField(d, "document_id", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetPersonFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "activeInterests", trb);
            AddField(d, "associate_id", trb);
            AddField(d, "business_idx", trb);
            AddField(d, "category_idx", trb);
            AddField(d, "contact_id", trb);
            AddField(d, "country_id", trb);
            AddField(d, "DeletedDate", trb);
            AddField(d, "group_id", trb);
            AddField(d, "person_id", trb);
            AddField(d, "position_idx", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "retired", trb);
            AddField(d, "source", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetProjectFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "activeLinks", trb);
            AddField(d, "associate_id", trb);
            AddField(d, "done", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "status_idx", trb);
            AddField(d, "type_idx", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetProjectMemberFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "contact_id", trb);
            AddField(d, "mtype_idx", trb);
            AddField(d, "person_id", trb);
            AddField(d, "project_id", trb);
            AddField(d, "projectmember_id", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        /// <summary>
        /// Quote field names use a different casing style from the other tables and are passed to
        /// TableInfo unchanged.
        /// </summary>
        private static Dictionary<string, object> GetQuoteFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "AcceptedQuoteAlternativeId", trb);
            AddField(d, "ActiveQuoteVersionId", trb);
            AddField(d, "DocumentId", trb);
            AddField(d, "QuoteConnectionId", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "SaleId", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        /// <summary>
        /// The source and destination table and record fields give a receiver both ends of the
        /// relation.
        /// </summary>
        private static Dictionary<string, object> GetRelationsFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "associateId", trb);
            AddField(d, "destination_record", trb);
            AddField(d, "destination_table", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "reldef_id", trb);
            AddField(d, "source_record", trb);
            AddField(d, "source_table", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetSaleFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "activeLinks", trb);
            AddField(d, "appointment_id", trb);
            AddField(d, "associate_id", trb);
            AddField(d, "comptr_id", trb);
            AddField(d, "contact_id", trb);
            AddField(d, "credited_id", trb);
            AddField(d, "currency_id", trb);
            AddField(d, "done", trb);
            AddField(d, "group_idx", trb);
            AddField(d, "person_id", trb);
            AddField(d, "probability_idx", trb);
            AddField(d, "project_id", trb);
            AddField(d, "reason_id", trb);
            AddField(d, "reasonSold_id", trb);
            AddField(d, "reasonStalled_id", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "saleTypeCat_id", trb);
            AddField(d, "saleType_id", trb);
            AddField(d, "saledate", trb);
            AddField(d, "source_id", trb);
            AddField(d, "status", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            AddField(d, "userdef2_id", trb);
            AddField(d, "userdef_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetSaleStakeholderFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "contact_id", trb);
            AddField(d, "person_id", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "sale_id", trb);
            AddField(d, "stakeholderrole_id", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetWebhookFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "events", trb);
            AddField(d, "registered", trb);
            AddField(d, "registered_associate_id", trb);
            AddField(d, "state", trb);
            AddField(d, "updated", trb);
            AddField(d, "updated_associate_id", trb);
            return d;
        }

        private static Dictionary<string, object> GetTicketFields(TableRowBase trb)
        {
            var d = new Dictionary<string, object>();
            AddField(d, "category", trb);
            AddField(d, "connect_id", trb);
            AddField(d, "contact_id", trb);
            AddField(d, "created_at", trb);
            AddField(d, "cust_id", trb);
            AddField(d, "has_attachment", trb);
            AddField(d, "last_changed", trb);
            AddField(d, "owned_by", trb);
            AddField(d, "priority", trb);
            AddField(d, "project_id", trb);
            AddField(d, "sale_id", trb);
            AddField(d, "slevel", trb);
            AddField(d, "status", trb);
            AddField(d, "ticket_status", trb);
            AddField(d, "ticket_type", trb);
            return d;
        }

        /// <summary>
        /// Copies one field value into fields when the row's table info defines fieldName, and a
        /// later call with the same name overwrites it. The value is stored as GetFieldValue
        /// returns it, without the Parameter unwrapping that GetChanges applies.
        /// </summary>
        public static void AddField(Dictionary<string, object> fields, string fieldName, TableRowBase trb)
        {
            var field = trb.TableInfo[fieldName];
            if (field != null)
            {
                fields[fieldName] = trb.GetFieldValue(field);
            }
        }

        /// <summary>
        /// Returns the row's value of field as a string. It returns an empty string when the
        /// command is not a TableRowBase or the table has no such field.
        /// </summary>
        private string GetTableInfoField(SqlCommand orgSqlCommandInner, string field)
        {
            if (orgSqlCommandInner is TableRowBase trb)
            {
                var fieldInfo = trb.TableInfo[field];
                if (fieldInfo != null)
                {
                    return trb.GetFieldValue(fieldInfo).ToString();
                }
            }
            return "";
        }
    }
}
