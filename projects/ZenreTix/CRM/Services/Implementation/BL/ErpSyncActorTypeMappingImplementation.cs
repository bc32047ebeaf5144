using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.ErpSync;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ErpSyncActorTypeMappingImplementation
    {
        /// <summary>
        /// Gets the actor type mapping.
        /// </summary>
        /// <param name="erpConnectionId">The ERP connection id.</param>
        /// <param name="actorType">Type of the actor.</param>
        /// <returns></returns>
        public static ErpSyncActorTypeMapping GetActorTypeMapping(Int32 erpConnectionId, ErpActorType actorType)
        {
            //Get Info based on erpConnectionId and actortype
            ErpConnectionActorTypeRow eac = ErpConnectionActorTypeRow.GetFromIdxErpConnectionIdActorTypeErp(erpConnectionId, actorType);
            //Load fields
            ErpFieldRows.CustomSearch s = new ErpFieldRows.CustomSearch();
            // eac is used without a null check, so the connection and actor type pair must already
            // exist.
            s.Restriction = s.TableInfo.ErpConnectionActorTypeId.Equal(S.Parameter(eac.ErpConnectionActorTypeId));
            // Fields marked missing in the ERP system are left out; ordering by Rank fixes the
            // order in which the mappings are returned.
            s.RestrictionAnd(s.TableInfo.MissingInERP.UnEqual(S.Parameter(1)));
            s.OrderBy.Add(s.TableInfo.Rank);
            ErpFieldRows fieldRows = ErpFieldRows.GetFromCustomSearch(s);
            var retVal = new ErpSyncActorTypeMapping()
            {
                ActorTypeErp = actorType,
                ActorTypeCrm = eac.ActorTypeCrm,
                ErpConnectionId = erpConnectionId,
                IsActive = eac.IsActive.ToBool()
            };
            retVal.FieldMappings = fieldRows.ToArray().Select(f =>
            {
                string crmDisplayName = String.Empty;
                string crmDisplayTooltip = String.Empty;
                bool missingInCrm = false;
                // A field without a CRM key is unmapped and keeps empty display texts;
                // MissingInCRM is set only when a key is present but no CRM field matches it,
                // ignoring case.
                if (f.CrmFieldKey != String.Empty)
                {
                    FieldMetadataInfo metadata = FieldKeysBase.GetFields(retVal.ActorTypeCrm).Where((md) => { return md.FieldKey.Equals(f.CrmFieldKey, StringComparison.InvariantCultureIgnoreCase); }).FirstOrDefault();
                    if (metadata != null)
                    {
                        crmDisplayName = metadata.DisplayName;
                        crmDisplayTooltip = metadata.DisplayDescription;
                    }
                    else missingInCrm = true;
                }
                return new ErpSyncFieldMapping() { 
                    ErpFieldId = f.ErpFieldId, 
                    CrmFieldKey = f.CrmFieldKey,
                    CrmDisplayName = crmDisplayName,
                    CrmDisplayTooltip = crmDisplayTooltip,
                    ErpFieldKey = f.ErpFieldKey, 
                    ErpDisplayName = f.DisplayName, 
                    ErpDisplayTooltip = f.DisplayDescription, 
                    SyncToCrm = f.SyncToCrm.ToBool(),
                    SyncToErp = f.SyncToErp.ToBool(),
                    ShowInGui = f.ShowInGui.ToBool(),
                    ShowInSearch = f.ShowInSearch.ToBool(),
                    MissingInERP = f.MissingInERP.ToBool(),
                    MissingInCRM = missingInCrm,
                    AlreadyMapped = false,
                    FieldType = f.FieldType,
                    Access = f.Access,
                    ListReference = f.ListReference
                };
            }).ToArray(); ;
            return retVal;
        }

        /// <summary>
        /// Saves the actor type mapping.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        /// <returns></returns>
        public static ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
        {
            ErpConnectionActorTypeRow eac = ErpConnectionActorTypeRow.GetFromIdxErpConnectionIdActorTypeErp(mapping.ErpConnectionId, mapping.ActorTypeErp);
            MultiSave updateContainer = new MultiSave(eac);
            eac.ActorTypeCrm = mapping.ActorTypeCrm;
            eac.IsActive = mapping.IsActive.ToShort();

            ErpFieldRows fieldRows = ErpFieldRows.GetFromIdxErpConnectionActorTypeId(eac.ErpConnectionActorTypeId);

            // Fails with a duplicate key exception if two stored fields of this connection and
            // actor type share an ErpFieldKey; the lookup below depends on keys being unique.
            Dictionary<string, ErpFieldRow> fieldMap = fieldRows.ToArray().ToDictionary(r => r.ErpFieldKey);

            foreach (ErpSyncFieldMapping fm in mapping.FieldMappings)
            {                
                ErpFieldRow field = null;
                // Every incoming mapping must match an existing ERP field by key; an unknown key
                // aborts the whole save before anything is written, because rows are only saved
                // after the loop.
                if (!fieldMap.TryGetValue(fm.ErpFieldKey, out field))
                    throw new ZenreTix.Exceptions.SoIllegalOperationException(String.Format("Actor {0} on connection {1} does not have ErpFieldKey {2}", mapping.ActorTypeErp, mapping.ErpConnectionId, fm.ErpFieldKey));

                //If it is a list then set the list reference from the CRM field.
                if (field.FieldType == FieldMetadataType.List)
                {
                    // The list reference and the list item mappings are reset only when the CRM
                    // field key actually changes, so saving an unchanged list field keeps its item
                    // mappings.
                    if (field.CrmFieldKey != fm.CrmFieldKey)
                    {
                        TableInfo table = TablesInfo.GetTableInfo(fm.CrmFieldKey);
                        field.ListReference = "";
                        
                        // Was a table found?
                        if (table != null && table.Definition != null)
                            field.ListReference = string.Format("{0}", table.DbName);
                        else if (fm.CrmFieldKey.StartsWith("UDEF_")) // Or is it UDEF_ListName
                        {
                            // UDEF
                            UDefType udefType = UDefType.Project;
                            if (eac.ActorTypeCrm == CrmActorType.Contact)
                                udefType = UDefType.Contact;
                            else if(eac.ActorTypeCrm == CrmActorType.Person)
                                udefType = UDefType.Person;

                            // Substring(5) strips the five-character "UDEF_" prefix to get the
                            // prog id. Records that are neither Contact nor Person look up the
                            // field as a Project field.
                            UserDefinedFieldInfo udefInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(fm.CrmFieldKey.Substring(5), udefType);
                            field.ListReference = udefInfo.MdoListName;
                        }
                        else // Still not a table. ie. UDEF (mdolist) ie. LISTNAME 
                            field.ListReference = "";

                        // clear existing 
                        DeleteListItemMappings(fm.ErpFieldId);
                    }
                }

                field.CrmFieldKey = fm.CrmFieldKey;
                field.SyncToCrm = fm.SyncToCrm.ToShort();
                field.SyncToErp = fm.SyncToErp.ToShort();
                field.ShowInGui = fm.ShowInGui.ToShort();
                field.ShowInSearch = fm.ShowInSearch.ToShort();
            }

            // The field rows are saved in the same MultiSave as the connection actor type row, so
            // IsActive and the field settings are written together.
            updateContainer.Add(fieldRows);
            updateContainer.Save();

            // Resets the cache, since the mapping can no longer be relied upon!
            SoCache.Flush();
            // These caches and list providers hold data derived from the mapping, so every one of
            // them is flushed after a save; skipping one can leave lists showing the old mapping.
            ZenreTix.CRM.ArchiveLists.ArchiveProviderFactory.Flush();
            ZenreTix.CRM.ArchiveLists.RestrictionCriteriaStorage.Flush();
            ZenreTix.CRM.Lists.RelationsSearchListProvider.FlushCache();
            ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.CRM.Lists.ISoListProviderFactory>().Flush();
            ZenreTix.CRM.ArchiveLists.ListItemLookupHelper.GetCurrent().Flush();  //Clear the cache, since the mapping config has been updated.

            // Reloads from the database, so the result reflects what was stored, including display
            // names and whether each CRM field is missing.
            return GetActorTypeMapping(mapping.ErpConnectionId, mapping.ActorTypeErp);
        }

        /// <summary>
        /// Updates the connection fields.
        /// </summary>
        /// <param name="erpConnectionId">The ERP connection id.</param>
        /// <returns></returns>
        public static bool UpdateConnectionFields(Int32 erpConnectionId)
        {
            // Opens a live ERP connection and refreshes the stored field list from it; the result
            // is always true, and failures surface only as exceptions.
            ErpConnectionHandlerFacade connection = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            connection.UpdateConnectionFields();

            return true;
        }

        public static bool CreateActorLink(Int32 erpConnectionId, Int32 crmRecordId, CrmActorType crmActorType, String erpKey, ErpActorType erpActorType)
        {
            return ActorHelper.CreateActorLink(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType);
        }

        public static bool BreakActorLink(Int32 erpConnectionId, Int32 crmRecordId, CrmActorType crmActorType)
        {
            return ActorHelper.BreakActorLink(erpConnectionId, crmRecordId, crmActorType);
        }

        public static CrmActorType GetCrmActorType(Int32 erpConnectionId, ErpActorType erpActorType)
        {
            return ActorHelper.GetCrmActorType(erpConnectionId, erpActorType);
        }

        ///<summary>
        /// If the initial configurations has been stored then list column configuration for the archive will exist. Check the timestamps of the List columns
        /// against programsettings that was last updated before the Erp system is configured. If the list columns are older than the erpsettings we need to delete the list
        /// column configuration so that the List/Archive framework can apply the new initial configuration. We reset the configuration by deleting all SuperListColumnSizeRows for 
        /// with uservalue = Archive and ListOwner = listOwner. This way each of the two Archive types (in and out) can be controlled separately through the listOwner.
        ///</summary>
        public static void ValidateArchiveColumnConfig(String listOwner, int erpConnectionId)
        {
            //Get the timestamp of the last change in the ERP configuration that could affect the Archive/List. We do not want the compare to the other fields in the
            //Erp mapping configuration as changes here can be saved without the connection field list returned from Erp to be complete, it is only after
            //all new fields that should exist have been created we should apply the config.

            ErpConnectionActorTypeTableInfo ecTable = TablesInfo.GetErpConnectionActorTypeTableInfo();
            ErpFieldRow.CustomSearch ecSearch = new ZenreTix.CRM.Rows.ErpFieldRow.CustomSearch();
            //We want to join the two tables.
            ecSearch.JoinRestriction.InnerJoin(ecSearch.TableInfo.ErpConnectionActorTypeId.Equal(ecTable.ErpConnectionActorTypeId));
            ecSearch.Restriction = ecTable.ErpConnectionId.Equal(erpConnectionId);
            // Sorting by Updated descending makes the single row read below the most recently
            // changed ERP field of this connection.
            ecSearch.OrderBy.Add(ecSearch.TableInfo.Updated, OrderBySortType.Descending);            
            ErpFieldRow fieldWithNewestTimestamp = ErpFieldRow.GetFromCustomSearch(ecSearch);
            // With no ERP fields on the connection nothing is compared and no column layout is
            // removed.
            if (!fieldWithNewestTimestamp.IsNew)
            {
                //Check if rows are newer than the fields of the ERP configuration
                DateTime date = fieldWithNewestTimestamp.Registered > fieldWithNewestTimestamp.Updated ? fieldWithNewestTimestamp.Registered : fieldWithNewestTimestamp.Updated;
                var lsSearch = new SuperListColumnSizeRows.CustomSearch();

                // Prefix match on the list owner, so owner "Archive" also hits "ArchiveIn" and
                // "ArchiveOut".
                lsSearch.Restriction = lsSearch.TableInfo.ListOwner.Like(listOwner + "%");
                lsSearch.RestrictionAnd(lsSearch.TableInfo.Updated.LessThan(S.Parameter(date)));
                lsSearch.RestrictionAnd(lsSearch.TableInfo.Registered.LessThan(S.Parameter(date)));
                // Only the current user's column layouts are removed; other users' layouts stay
                // until they hit this check themselves.
                lsSearch.RestrictionAnd(lsSearch.TableInfo.RegisteredAssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));

                SuperListColumnSizeRows rows = SuperListColumnSizeRows.GetFromCustomSearch(lsSearch);

                // Caches are flushed only when layouts were actually deleted, so a repeated call
                // with nothing stale costs just the two queries.
                if (rows.Count > 0)
                {
                    rows.Delete();

                    // Resets the cache, since the mapping can no longer be relied upon!
                    SoCache.Flush();
                    ZenreTix.CRM.ArchiveLists.ArchiveProviderFactory.Flush();
                    ZenreTix.CRM.ArchiveLists.RestrictionCriteriaStorage.Flush();
                    ZenreTix.CRM.Lists.RelationsSearchListProvider.FlushCache();
                    ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.CRM.Lists.ISoListProviderFactory>().Flush();
                    ZenreTix.CRM.ArchiveLists.ListItemLookupHelper.GetCurrent().Flush();  //Clear the cache, since the mapping config has been updated.
                }


            }
        }

        /// <summary>
        /// Create an Erp Actor from a Crm actor, and link the two.
        /// </summary>
        /// <param name="erpConnectionId">The Erp Connection the Person is on.</param>
        /// <param name="crmEntityId">The PersonId of the Person/Employee.</param>
        /// <param name="erpActorType">The Type of Erp Actor to create</param>
        /// <param name="crmActorType">The type of CRM actor to map from.</param>
        /// <param name="erpFieldKeyValues">List of Values to use rather than take the values from the Crm Actor.</param>
        /// <returns></returns>
        public static bool CreateErpActorFromCrm(int erpConnectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
        {
            CrmConnectionHandlerFacade crmFacade = CrmConnectionHandlerFacade.OpenConnection();
            ErpConnectionHandlerFacade erpFacade = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            // crmActor may be null; in that case the ERP record is built only from defaults and
            // the supplied values.
            ErpSyncActor crmActor = crmFacade.GetActor(crmEntityId, CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType));

            //Build up the ERP-actor:
            ErpConnectionActorTypeTableInfo ecTable = TablesInfo.GetErpConnectionActorTypeTableInfo();
            ErpFieldRows.CustomSearch s = new ErpFieldRows.CustomSearch();
            //We want to join the two tables.
            s.JoinRestriction.InnerJoin(s.TableInfo.ErpConnectionActorTypeId.Equal(ecTable.ErpConnectionActorTypeId));
            s.Restriction = ecTable.ErpConnectionId.Equal(erpConnectionId);
            // Unlike GetActorTypeMapping, which filters with a parameter, this compares
            // MissingInERP directly with false.
            s.RestrictionAnd(s.TableInfo.MissingInERP.Equal(false));
            s.RestrictionAnd(ecTable.ActorTypeErp.Equal(erpActorType));

            ErpSyncActor actor = new ErpSyncActor();
            actor.OwnerConnectionID = erpFacade.ConnectionId;
            actor.CrmTableId = CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType);
            actor.CrmRecordId = crmEntityId;

            if (crmActorType == CrmActorType.Person)
            {
                PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();
                Select selectContact = S.NewSelect("CreateErpActorFromCrm");
                selectContact.ReturnFields.Add(personTable.ContactId);
                selectContact.RestrictionAnd(personTable.PersonId.Equal(S.Parameter(crmEntityId)));
                // A person has one contact, so at most one row is expected; a person without a row
                // gets no parent record.
                foreach (ISoDataRecord record in selectContact.ExecuteReader(false))
                {
                    actor.ParentCrmRecordId = record.GetInt32(personTable.ContactId);
                    actor.ParentCrmTableId = CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(CrmActorType.Contact);
                }
            }

            ErpFieldRows fieldRows = ErpFieldRows.GetFromCustomSearch(s);

            // Make sure we don't overwrite the default value
            HashSet<string> firstSyncedFields = new HashSet<string>();
            foreach (ErpFieldRow fieldRow in fieldRows)
            {
                ErpSyncActorField newField = FieldHelper.CreateErpSyncActorFieldFromRow(fieldRow);
                // Fields with a first sync default value are recorded by CRM key so the copy from
                // the CRM record below does not overwrite that default.
                if (Convert.ToBoolean(fieldRow.HasFirstSyncDefaultValue))
                {
                    newField.FieldValue = fieldRow.FirstSyncDefaultValue;
                    firstSyncedFields.Add(newField.CrmFieldKey);
                }

                // Only add if any of the following are true:
                // 1) Can't contain a lookup list value
                // 2) Must have a First sync DEFAULT value. Otherwise we overwrite data in CRM.
                // 3) Must be configured to prompt the user for a value(GUI). otherwise we overwrite data in CRM.
                if (fieldRow.FieldType != FieldMetadataType.List || !String.IsNullOrWhiteSpace(fieldRow.ListReference) || fieldRow.HasFirstSyncDefaultValue == 1 || fieldRow.PromptUser == 1 || !String.IsNullOrWhiteSpace(fieldRow.FirstSyncDefaultValue))
                {
                    if (fieldRow.FieldType == FieldMetadataType.List)
                    {
                        // Returns -1 when no item mapping matches the value.
                        newField.CrmListItemId = FindCrmListItemIdFromErpFieldAndErpListId(newField.ErpFieldId, newField.FieldValue);
                    }
                    actor.FieldValues.Add(newField);
                }
            }

            // Add predefined data
            if (crmActor != null)
            {
                foreach (ErpSyncActorField fieldValue in crmActor.FieldValues)
                {
                    if (!string.IsNullOrEmpty(fieldValue.FieldValue))
                    {
                        ErpSyncActorField addFieldValue = actor.FieldValues.FirstOrDefault(r => r.CrmFieldKey == fieldValue.CrmFieldKey);
                        // Values are matched by CRM field key; empty CRM values are skipped, so
                        // they never blank out a default.
                        if (addFieldValue != null && !firstSyncedFields.Contains(addFieldValue.CrmFieldKey))
                        {
                            addFieldValue.FieldValue = fieldValue.FieldValue;
                            if (addFieldValue.FieldInfo.FieldType == FieldMetadataTypeInfo.List)
                            {
                                addFieldValue.ListReference = fieldValue.ListReference;
                                addFieldValue.CrmListItemId = fieldValue.CrmListItemId;
                            }
                        }
                    }
                }
            }

            // Add predefined data from the supplied values
            if (erpFieldKeyValues != null)
            {
                // Add predefined data
                foreach (KeyValuePair<string, string> erpFieldKeyValue in erpFieldKeyValues)
                {
                    // Supplied values are applied last and are matched by ERP field key, so they
                    // win over both defaults and CRM values, including first sync defaults.
                    ErpSyncActorField addFieldValue = actor.FieldValues.Find(r => r.ErpFieldKey == erpFieldKeyValue.Key);
                    if (addFieldValue != null)
                    {
                        addFieldValue.FieldValue = erpFieldKeyValue.Value;

                        if (addFieldValue.FieldInfo.FieldType == FieldMetadataTypeInfo.List)
                        {
                            addFieldValue.CrmListItemId = FindCrmListItemIdFromErpFieldAndErpListId(addFieldValue.ErpFieldId, addFieldValue.FieldValue);
                        }
                    }
                }
            }

            // The returned actor replaces the local one; its OriginErpActor.ErpKey is the key of
            // the new ERP record used for the link.
            actor = erpFacade.CreateActor(actor, erpActorType);

            if (actor == null)
            {
                throw new ZenreTix.Exceptions.SoException(String.Format("Unable to create {0} Actor in ERP system on ERP connection {1}.", erpActorType, erpFacade.ConnectionId), true);
            }

            //Create the links:
            ActorHelper.CreateActorLink(erpConnectionId, crmEntityId, crmActorType, actor.OriginErpActor.ErpKey, erpActorType);
            // The record is read back from the ERP system so that the values saved into CRM are
            // the ones the ERP system actually stored.
            ErpSyncActor fetchedErpActor = erpFacade.GetActors(erpActorType, new string[] { actor.OriginErpActor.ErpKey }).FirstOrDefault();
            ErpSyncActor savedCrmActor = null;
            if (fetchedErpActor != null)
            {
                //Save to CRM.
                savedCrmActor =  crmFacade.SaveActors(new ErpSyncActor[] { fetchedErpActor }).FirstOrDefault();
            }
            //Save timestamps
            erpFacade.SaveActorTimestamp(fetchedErpActor);
            if (savedCrmActor != null)
                crmFacade.SaveActorTimestamp(savedCrmActor);

            return true;
        }

        private static int FindCrmListItemIdFromErpFieldAndErpListId(int erpFieldId, string fieldValue)
        {
            TargetedSelect<ErpListItemMappingTableInfo> mappingItemSelect = S.NewSelect<ErpListItemMappingTableInfo>();
            mappingItemSelect.ReturnFields.Add(mappingItemSelect.Table.CrmItemKey);
            mappingItemSelect.Restriction = mappingItemSelect.Table.ErpFieldId.Equal(erpFieldId).And(mappingItemSelect.Table.ErpItemKey.Equal(fieldValue));

            // With no matching mapping FirstOrDefault yields 0; with several, the first returned
            // row wins.
            int crmListItemKey = mappingItemSelect.Records(mappingItemSelect.Table.CrmItemKey).Select(r => r.Table.CrmItemKey[r]).FirstOrDefault();

            // Zero also covers "no mapping", so it is turned into -1 to mark a missing list item.
            if (crmListItemKey == 0)   //If empty, return -1. We only accept positive ListItemKeys.
                crmListItemKey = -1;

            return crmListItemKey;
        }
        private static void DeleteListItemMappings(Int32 erpFieldId)
        {
            TargetedSelect<ErpListItemMappingTableInfo> itemQ = S.NewSelect<ErpListItemMappingTableInfo>();
            itemQ.Restriction = itemQ.Table.ErpFieldId.Equal(erpFieldId);
            itemQ.ReturnFields.Add(itemQ.Table.ErpListItemMappingId);

            BatchSave batch = new BatchSave();
            foreach (ISoDataRecord record in itemQ.ExecuteReader(false))
            {
                batch.Add(S.NewDelete<ErpListItemMappingTableInfo>(record.GetInt32(itemQ.Table.ErpListItemMappingId)));
                // Deletes are sent in batches of at most 101 statements, so a field with many item
                // mappings does not build one oversized batch.
                if (batch.Count > 100)
                {
                    batch.ExecuteNonQuery();
                    batch = new BatchSave();
                }
            }

            // Sends the last partial batch; when nothing matched, no statement is executed.
            if (batch.Count > 0)
                batch.ExecuteNonQuery();
        }
    }
}
