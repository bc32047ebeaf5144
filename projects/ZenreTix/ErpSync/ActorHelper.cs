/*
 * Creates, removes and looks up links between CRM records and ERP actors on one ERP connection,
 * and maps actor types between the two sides. Type lookups read the connection's actor-type rows
 * and use only the active ones. A link is an internal-key row per CRM record (record id plus table
 * id) with one external-key row per ERP connection, key and actor type. Creating or breaking a
 * link ends by recounting the record's external keys and writing the count to its ActiveErpLinks
 * field. Person links depend on the parent contact: breaking a contact first unlinks its persons,
 * and a person can be linked only once its parent is linked.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ZenreTix.Data;

namespace ZenreTix.ErpSync
{
    public static class ActorHelper
    {
        /// <summary>
        /// Fixed mapping that needs no database. Customer, Supplier and Partner all become Contact;
        /// Person, Project and Sale map to the CRM type of the same name; any other value gives
        /// Unknown.
        /// </summary>
        public static CrmActorType GetDefaultActortypeMapping(ErpActorType actorType)
        {
            CrmActorType type;

            switch (actorType)
            {
                case ErpActorType.Customer:
                case ErpActorType.Supplier:
                case ErpActorType.Partner:
                    type = CrmActorType.Contact;
                    break;


                case ErpActorType.Person:
                    type = CrmActorType.Person;
                    break;

                case ErpActorType.Project:
                    type = CrmActorType.Project;
                    break;

                case ErpActorType.Sale:
                    type = CrmActorType.Sale;
                    break;

                default:
                    type = CrmActorType.Unknown;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Returns the ERP types of the connection's active mapping rows, sorted by ERP type. For
        /// example, if Customer and Supplier rows both map to Contact, passing Contact returns
        /// both.
        /// </summary>
        public static ErpActorType[] GetMappedErpActorTypes(int erpConnectionId, params CrmActorType[] crmActorTypes)
        {
            var actorTypeTableInfo = Data.TablesInfo.GetErpConnectionActorTypeTableInfo();
            var select = Data.S.NewSelect();

            select.ReturnFields.Add(actorTypeTableInfo.ErpConnectionActorTypeId);
            select.ReturnFields.Add(actorTypeTableInfo.ActorTypeErp);
            select.RestrictionAnd(actorTypeTableInfo.IsActive.Equal(Data.S.Parameter(1)));
            select.RestrictionAnd(actorTypeTableInfo.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId)));

            // With no CRM types given, the In filter is left out, so every active mapping of the
            // connection is returned.
            if (crmActorTypes.Length > 0)
                select.RestrictionAnd(actorTypeTableInfo.ActorTypeCrm.In(Data.SQL.Argument.ToArgumentArray(crmActorTypes.ToArray())));

            select.OrderBy.Add(actorTypeTableInfo.ActorTypeErp);

            ErpActorType[] erpActorTypes;

            erpActorTypes = select.ExecuteReader().Select(r => (ErpActorType)r.GetInt32(actorTypeTableInfo.ActorTypeErp)).ToArray();

            return erpActorTypes;
        }

        /// <summary>
        /// Looks up the CRM type that the connection's active mapping assigns to one ERP type.
        /// Ordering by ActorTypeCrm fixes which row comes first when several rows match.
        /// </summary>
        public static CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
        {
            var actorTypeTableInfo = Data.TablesInfo.GetErpConnectionActorTypeTableInfo();
            var select = Data.S.NewSelect();
            select.ReturnFields.Add(actorTypeTableInfo.ActorTypeCrm);
            select.RestrictionAnd(actorTypeTableInfo.IsActive.Equal(Data.S.Parameter(1)));
            select.RestrictionAnd(actorTypeTableInfo.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId)));
            select.RestrictionAnd(actorTypeTableInfo.ActorTypeErp.Equal(Data.S.Parameter(erpActorType)));
            select.OrderBy.Add(actorTypeTableInfo.ActorTypeCrm);

            return select.ExecuteScalar<CrmActorType>();
        }

        /// <summary>
        /// Removes the CRM record's link to this connection. Returns false when the record has no
        /// external key here. Otherwise returns the result of deleting that key.
        /// </summary>
        public static bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType actorType)
        {
            // For a contact, each person whose ContactId is this contact and who has a key on this
            // connection is unlinked, and its count is refreshed, before the contact itself. This
            // cascade runs even if the contact has no key of its own, so the persons can be
            // unlinked while the method still returns false.
            if (actorType == CrmActorType.Contact)
            {
                var personTableId = CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(CrmActorType.Person);
                var personTable = Data.TablesInfo.GetPersonTableInfo();
                var internalKeyTable = Data.TablesInfo.GetErpInternalKeyTableInfo();
                var extKeyTable = Data.TablesInfo.GetErpExternalKeyTableInfo();

                var selectPersons = Data.S.NewSelect("GetLinkedPersons");
                selectPersons.ReturnFields.Add(personTable.PersonId, extKeyTable.ErpExternalKeyId);
                selectPersons.JoinRestriction.InnerJoin(personTable.PersonId.Equal(internalKeyTable.RecordId));
                selectPersons.JoinRestriction.InnerJoin(internalKeyTable.ErpInternalKeyId.Equal(extKeyTable.ErpInternalKeyId));
                selectPersons.RestrictionAnd(personTable.ContactId.Equal(Data.S.Parameter(crmRecordId)));
                selectPersons.RestrictionAnd(internalKeyTable.TableId.Equal(Data.S.Parameter(personTableId)));
                selectPersons.RestrictionAnd(extKeyTable.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId)));

                foreach (var kv in selectPersons.ExecuteReader().Select(r => new { personId = r.GetInt32(personTable.PersonId), extKeyId = r.GetInt32(extKeyTable.ErpExternalKeyId) }))
                {
                    BreakActorLink(kv.extKeyId);
                    UpdateErpLinkCountInCrm(kv.personId, personTable.Definition.TableNumber);
                }
            }

            // Finds the record's external key on this connection by joining its internal key,
            // matched on record id and table id.
            var tableId = CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(actorType);
            var internalKey = Data.TablesInfo.GetErpInternalKeyTableInfo();
            var extKey = Data.TablesInfo.GetErpExternalKeyTableInfo();

            var select = Data.S.NewSelect("GetExternalKeyId");
            select.ReturnFields.Add(extKey.ErpExternalKeyId);
            select.RestrictionAnd(internalKey.RecordId.Equal(Data.S.Parameter(crmRecordId)).And(internalKey.TableId.Equal(Data.S.Parameter(tableId))).And(extKey.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId))));
            select.JoinRestriction.InnerJoin(extKey.ErpInternalKeyId.Equal(internalKey.ErpInternalKeyId));
            var erpExternalKeyId = select.ExecuteScalar<int>();

            // A result of zero or less is treated as no link, so nothing is deleted or recounted.
            if (erpExternalKeyId <= 0)
                return false;

            // The key is deleted before the count is updated, so the stored count no longer
            // includes this link.
            var breaked = BreakActorLink(erpExternalKeyId);
            UpdateErpLinkCountInCrm(crmRecordId, tableId);

            return breaked;
        }

        /// <summary>
        /// Deletes one external key by id and returns true. A row reported as new is treated as not
        /// found, and the method returns false. If the deleted key was the last one for its
        /// internal key, the internal key is deleted too, so the record keeps no internal key
        /// without external keys.
        /// </summary>
        private static bool BreakActorLink(int erpExternalKeyId)
        {
            var extKeyRow = ZenreTix.CRM.Rows.ErpExternalKeyRow.GetFromIdxErpExternalKeyId(erpExternalKeyId);

            if (extKeyRow.IsNew)
                return false;

            // The internal id is read before Delete because the follow-up query needs it.
            var internalId = extKeyRow.ErpInternalKeyId;
            extKeyRow.Delete();

            var extKey = Data.TablesInfo.GetErpExternalKeyTableInfo();
            var select = Data.S.NewSelect("GetErpExternalKeyRows");
            select.Restriction = extKey.ErpInternalKeyId.Equal(Data.S.Parameter(internalId));
            select.ReturnFields.Add(extKey.ErpExternalKeyId);

            // Runs after the delete, so an empty result means no external key remains on any
            // connection for this internal key.
            if (select.ExecuteReader().Select(r => r.GetInt32(extKey.ErpExternalKeyId)).ToArray().Count() == 0)
            {
                var intKeyRow = CRM.Rows.ErpInternalKeyRow.GetFromIdxErpInternalKeyId(internalId);

                if (!intKeyRow.IsNew)
                    intKeyRow.Delete();
            }

            return true;
        }

        /// <summary>
        /// Converts the CRM actor type to its table id and then uses the table-id overload.
        /// </summary>
        public static bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
        {
            var tableId = CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType);
            return CreateActorLink(erpConnectionId, crmRecordId, tableId, erpKey, erpActorType);
        }

        /// <summary>
        /// Links a CRM record to an ERP key and returns true only if new rows were saved. It
        /// returns false when a check fails: actors missing, a type mismatch, a person's parent
        /// rules, the ERP key already linked on this connection, or the record already linked on
        /// this connection. Existing internal keys are reused.
        /// </summary>
        public static bool CreateActorLink(int erpConnectionId, int crmRecordId, int crmTableId, string erpKey, ErpActorType erpActorType)
        {
            var erpConnectionHandler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            var crmConnectionHandler = CrmConnectionHandlerFacade.OpenConnection();

            var actors = erpConnectionHandler.GetActors(erpActorType, new[] { erpKey });
            var crmActor = crmConnectionHandler.GetActor(crmRecordId, crmTableId);

            // The CRM record must exist with a non-zero id, and the ERP side must return at least
            // one actor for the key.
            if (crmActor == null || crmActor.CrmRecordId == 0 || actors.Count() == 0)
                return false;

            // Only the first ERP actor returned for the key is used.
            var sharedActor = actors.FirstOrDefault();

            // When the ERP actor's origin is known, its type string goes through the connection
            // mapping to a CRM type and then to a table id, which must equal the record's table.
            // For example, an ERP type mapped to Contact cannot be linked to a project record.
            if (sharedActor.OriginErpActor != null && CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(GetCrmActorType(erpConnectionId, ErpConnectionHandlerFacade.StringToActorType(sharedActor.OriginErpActor.ActorType))) != crmActor.CrmTableId)
                return false;

            if (erpActorType == ErpActorType.Person)
            {
                // A person must have a CRM parent with both a record id and a table id.
                if (crmActor.ParentCrmRecordId == 0 || crmActor.ParentCrmTableId == 0)
                    return false;

                // The ERP actor's CRM parent must be the same record as the CRM person's parent.
                if (sharedActor.ParentCrmRecordId != crmActor.ParentCrmRecordId || sharedActor.ParentCrmTableId != crmActor.ParentCrmTableId)
                    return false;

                if (sharedActor.OriginErpActor == null)
                    return false;

                // The CRM parent must already be linked on this connection to the origin's parent
                // key and parent type, so a person is linked only under a linked parent.
                if (!IsActorLinked(crmActor.ParentCrmRecordId, crmActor.ParentCrmTableId, erpConnectionId, sharedActor.OriginErpActor.ParentErpKey, ErpConnectionHandlerFacade.StringToActorType(sharedActor.OriginErpActor.ParentActorType)))
                    return false;
            }

            // First duplicate check: this ERP key and type may not already be linked on this
            // connection to any record.
            var externalKey = Data.TablesInfo.GetErpExternalKeyTableInfo();
            var selectExtKey = Data.S.NewSelect("GetErpExternalKey");
            selectExtKey.ReturnFields.Add(externalKey.ErpExternalKeyId);
            selectExtKey.Restriction = externalKey.ErpKey.Equal(Data.S.Parameter(erpKey)).And(externalKey.ActorType.Equal(Data.S.Parameter(erpActorType)));
            selectExtKey.RestrictionAnd(externalKey.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId)));

            var extId = selectExtKey.ExecuteScalar<int>();

            if (extId > 0)
                return false;

            var internalKey = Data.TablesInfo.GetErpInternalKeyTableInfo();
            int intId = 0;

            // The left outer join returns the record's internal key rows with any external keys
            // they have.
            var selectIntKey = Data.S.NewSelect("GetErpInternalKeyId");
            selectIntKey.JoinRestriction.LeftOuterJoin(internalKey.ErpInternalKeyId.Equal(externalKey.ErpInternalKeyId));
            selectIntKey.ReturnFields.Add(internalKey.ErpInternalKeyId, externalKey.ErpExternalKeyId, externalKey.ErpConnectionId);
            selectIntKey.Restriction = internalKey.RecordId.Equal(Data.S.Parameter(crmRecordId)).And(internalKey.TableId.Equal(Data.S.Parameter(crmTableId)));

            // intId ends with the internal key of the last row read. extId is set only by a row on
            // this connection.
            foreach (var v in selectIntKey.ExecuteReader().Select(r => new { erpInternalKeyId = r.GetInt32(internalKey.ErpInternalKeyId), erpExternalKeyId = r.GetInt32(externalKey.ErpExternalKeyId), erpConnectionId = r.GetInt32(externalKey.ErpConnectionId) }))
            {
                intId = v.erpInternalKeyId;

                if (v.erpConnectionId == erpConnectionId)
                    extId = v.erpExternalKeyId;
            }

            if (extId > 0) //External key with selected connection already exists
                return false;

            // A record linked for the first time gets a new internal key. The table id is stored
            // as a short, so it must fit in that range.
            if (intId <= 0)
            {
                var intKeyRow = CRM.Rows.ErpInternalKeyRow.CreateNew();
                intKeyRow.RecordId = crmRecordId;
                intKeyRow.TableId = (short)crmTableId;
                intKeyRow.Save();
                intId = intKeyRow.ErpInternalKeyId;
            }

            // Every successful link adds exactly one external key, tying the ERP key and type on
            // this connection to the internal key.
            var extKeyRow = CRM.Rows.ErpExternalKeyRow.CreateNew();
            extKeyRow.ErpKey = erpKey;
            extKeyRow.ActorType = erpActorType;
            extKeyRow.ErpInternalKeyId = intId;
            extKeyRow.ErpConnectionId = erpConnectionId;
            extKeyRow.Save();

            UpdateErpLinkCountInCrm(crmRecordId, crmTableId);

            return true;
        }

        /// <summary>
        /// True when the CRM record has an internal key with an external key that matches this
        /// connection, ERP key and actor type exactly.
        /// </summary>
        private static bool IsActorLinked(int crmRecordId, int crmTableId, int erpConnectionId, string erpKey, ErpActorType erpActTp)
        {
            var erpConnectionHandler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            var crmConnectionHandler = CrmConnectionHandlerFacade.OpenConnection();

            var externalKey = Data.TablesInfo.GetErpExternalKeyTableInfo();
            var internalKey = Data.TablesInfo.GetErpInternalKeyTableInfo();

            var selectIntKey = Data.S.NewSelect("IsActorLinked");
            selectIntKey.ReturnFields.Add(externalKey.ErpInternalKeyId);
            selectIntKey.JoinRestriction.InnerJoin(internalKey.ErpInternalKeyId.Equal(externalKey.ErpInternalKeyId));

            selectIntKey.RestrictionAnd(internalKey.RecordId.Equal(Data.S.Parameter(crmRecordId)));
            selectIntKey.RestrictionAnd(internalKey.TableId.Equal(Data.S.Parameter(crmTableId)));
            selectIntKey.RestrictionAnd(externalKey.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId)));
            selectIntKey.RestrictionAnd(externalKey.ErpKey.Equal(Data.S.Parameter(erpKey)));
            selectIntKey.RestrictionAnd(externalKey.ActorType.Equal(Data.S.Parameter((int)erpActTp)));

            var intId = selectIntKey.ExecuteScalar<int>();

            if (intId <= 0)
                return false;

            else return true;
        }

        /// <summary>
        /// Counts every external key of the record's internal key across all connections and writes
        /// that number to the record's ActiveErpLinks field. For example, a contact linked on two
        /// connections gets 2.
        /// </summary>
        private static void UpdateErpLinkCountInCrm(int crmRecordId, int crmTableId)
        {
            var externalKey = Data.TablesInfo.GetErpExternalKeyTableInfo();
            var internalKey = Data.TablesInfo.GetErpInternalKeyTableInfo();

            var selectCnt = Data.S.NewSelect("CountErpExternalKeys");
            selectCnt.ReturnFields.Add(Data.S.FieldExpression.Count(externalKey.ErpExternalKeyId));
            // The join between the two key tables is expressed as a plain restriction on matching
            // internal key ids.
            selectCnt.Restriction = externalKey.ErpInternalKeyId.Equal(internalKey.ErpInternalKeyId);
            selectCnt.RestrictionAnd(internalKey.RecordId.Equal(crmRecordId));
            selectCnt.RestrictionAnd(internalKey.TableId.Equal(crmTableId));

            var linkCnt = selectCnt.ExecuteScalar<int>();

            var tableInfo = Data.TablesInfo.GetTableInfo(crmTableId);

            var updateErpLinkCnt = Data.S.NewUpdate("UpdateErpLinkCount");
            updateErpLinkCnt.SetPrimaryKey(tableInfo.PrimaryKeyField);
            updateErpLinkCnt.SetPrimaryKeyValue(Data.S.Parameter(crmRecordId));

            // Tables without an ActiveErpLinks field get no update, although the count query has
            // already run.
            var fieldInfo = tableInfo.FindField("ActiveErpLinks");
            if (fieldInfo != null)
            {
                updateErpLinkCnt.FieldValuePairs.Add(fieldInfo, Data.S.Parameter(linkCnt));
                updateErpLinkCnt.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Prepares first-sync values. It first removes from the sync actor the field values whose
        /// CRM fields map to ERP keys already in existingValues. It then adds default values from
        /// active, non-prompted fields, skipping any ERP key already present. It changes and
        /// returns the same dictionary and changes erpSyncActor's field list in place.
        /// </summary>
        public static Dictionary<string, string> GetDefaultErpFieldsAndValues(int erpConnectionId, ErpActorType erpActorType, Dictionary<string, string> existingValues, ref ErpSyncActor erpSyncActor)
        {
            var crmFieldKeys = FieldHelper.GetCrmFieldKeys(erpConnectionId, erpActorType, existingValues.Keys.ToArray());

            foreach (var key in crmFieldKeys)
            {
                var _field = erpSyncActor.FieldValues.GetByCrmFieldKey(key);

                if (_field != null)
                    erpSyncActor.FieldValues.Remove(_field);
            }

            //Look in all crm fields which has first sync default values then add if not exists in existingValues
            var erpFieldsTable = Data.TablesInfo.GetErpFieldTableInfo();
            var erpConnActorTypesTable = Data.TablesInfo.GetErpConnectionActorTypeTableInfo();
            var selectField = Data.S.NewSelect("GetDefaultErpFieldsAndValues");
            selectField.ReturnFields.Add(erpFieldsTable.ErpFieldKey, erpFieldsTable.FirstSyncDefaultValue, erpFieldsTable.CrmFieldKey);
            selectField.JoinRestriction.InnerJoin(erpConnActorTypesTable.ErpConnectionActorTypeId.Equal(erpFieldsTable.ErpConnectionActorTypeId));
            selectField.Restriction = erpConnActorTypesTable.ErpConnectionId.Equal(Data.S.Parameter(erpConnectionId));
            selectField.RestrictionAnd(erpConnActorTypesTable.ActorTypeErp.Equal(Data.S.Parameter(erpActorType)));
            selectField.RestrictionAnd(erpConnActorTypesTable.IsActive.Equal(Data.S.Parameter(1)));
            selectField.RestrictionAnd(erpFieldsTable.PromptUser.Equal(Data.S.Parameter(0)));
            selectField.RestrictionAnd(erpFieldsTable.HasFirstSyncDefaultValue.Equal(1));

            foreach (var rec in selectField.ExecuteReader())
            {
                var erpFieldKey = rec.GetString(erpFieldsTable.ErpFieldKey);
                var crmFieldKey = rec.GetString(erpFieldsTable.CrmFieldKey);
                var firstSyncDefaultValue = rec.GetString(erpFieldsTable.FirstSyncDefaultValue);

                // Values the caller already supplied win over defaults. A default is added only
                // when its ERP key is absent.
                if (!existingValues.ContainsKey(erpFieldKey))
                    existingValues.Add(erpFieldKey, firstSyncDefaultValue);

                // The CRM field of every default-bearing field is removed from the sync actor,
                // whether or not its default was added.
                var _field = erpSyncActor.FieldValues.GetByCrmFieldKey(crmFieldKey);

                if (_field != null)
                    erpSyncActor.FieldValues.Remove(_field);
            }

            // Returns the caller's own dictionary, now holding the added defaults.
            return existingValues;
        }
    }
}
