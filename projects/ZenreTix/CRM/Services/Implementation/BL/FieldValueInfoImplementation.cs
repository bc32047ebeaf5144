using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.BulkUpdate;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the services on server side for the FieldValueInfo.
    /// </summary>
    public static class FieldValueInfoImplementation
    {
        /// <summary>
        /// Method for getting the available fields for a certain table.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static FieldValueInfo[] GetAvailableFields(string tableName)
        {
            CheckPermissions();

            ZenreTix.CRM.BulkUpdate.FieldValueInfo[] fieldValues = BulkUpdateSystem.GetAvailableFields(tableName);

            // create a new array { FieldValueInfo } containing only
            // fields with DefaultShowInSelector is true
            FieldValueInfo[] list = new FieldValueInfo[fieldValues.Count(x => x.DefaultShowInSelector)];
            int i = 0;
            foreach (ZenreTix.CRM.BulkUpdate.FieldValueInfo fieldValueInfo in fieldValues)
            {
                if (fieldValueInfo.DefaultShowInSelector)
                {
                    list[i++] = PopulateFieldValueInfoFromDataContainer(fieldValueInfo);
                }
            }

            return list;
        }

        /// <summary>
        /// Method for getting the stored fields for a certain table and context.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static FieldValueInfo[] GetStoredFields(string tableName, string context)
        {
            CheckPermissions();

            ZenreTix.CRM.BulkUpdate.FieldValueInfo[] fieldValues = BulkUpdateSystem.GetFieldsFromStorage(tableName, context);
            int i = 0;
            FieldValueInfo[] list = null;
            // When nothing is stored, or the stored set is empty, the defaults are returned
            // instead. The defaults come from DefaultShowInGui and are not passed through
            // ResolveDisplayValues.
            if (fieldValues == null || fieldValues.Length == 0)
            {
                list = GetDefaultFields(tableName);
            }
            else
            {
                list = new FieldValueInfo[fieldValues.Length];
                foreach (ZenreTix.CRM.BulkUpdate.FieldValueInfo fieldValueInfo in fieldValues)
                {
                    list[i] = PopulateFieldValueInfoFromDataContainer(fieldValueInfo);
                    // Stored values are ids or encoded numbers, so they are turned into readable
                    // names. This is done only for stored fields.
                    ResolveDisplayValues(list[i]);
                    i++;
                }
            }

            return list;
        }


        /// <summary>
        /// Method for populating and spliting FieldValueInfo from data container to services object
        /// </summary>
        /// <param name="fieldValue"></param>
        private static FieldValueInfo PopulateFieldValueInfoFromDataContainer(ZenreTix.CRM.BulkUpdate.FieldValueInfo fieldValue)
        {
            FieldValueInfo fieldValueInfo = new FieldValueInfo()
            {
                CanSupportMultiUse = fieldValue.CanSupportMultiUse,
                CurrentOperationType = fieldValue.CurrentOperationType,
                DefaultShowInGui = fieldValue.DefaultShowInGui,
                DefaultShowInSelector = fieldValue.DefaultShowInSelector,
                EncodedDataCaption = fieldValue.EncodedDataCaption,
                EncodedDataCaptionDescription = fieldValue.EncodedDataCaptionDescription,
                EncodedDisplayDescription = fieldValue.EncodedDisplayDescription,
                EncodedDisplayName = fieldValue.EncodedDisplayName,
                IconHint = fieldValue.IconHint,
                IsActive = fieldValue.IsActive,
                Key = fieldValue.Key,
                ValueType = fieldValue.ValueType,
                Mandatory = fieldValue.Mandatory,
                Values = fieldValue.Values,
                OperationInfos = PopulateOperationInfosFromDataContainer(fieldValue.OperationInfos),
                ControlInfos = PopulateControlInfosFromDataContainer(fieldValue.ControlInfos),
                DisplayValues = fieldValue.Values
            };
            return fieldValueInfo;
        }

        /// <summary>
        /// Method for populating and spliting fieldValueInfo from services object to data container
        /// </summary>
        /// <param name="fieldValue"></param>
        private static ZenreTix.CRM.BulkUpdate.FieldValueInfo PopulateFieldValueInfoToDataContainer(FieldValueInfo fieldValue)
        {
            // The data container is created with the standard key type. Each field is identified by its
            // Key string.
            ZenreTix.CRM.BulkUpdate.FieldValueInfo fieldValueInfo = new ZenreTix.CRM.BulkUpdate.FieldValueInfo(ZenreTix.CRM.BulkUpdate.FieldValueInfo.EKeyType.kStandard)
            {
                CanSupportMultiUse = fieldValue.CanSupportMultiUse,
                CurrentOperationType = fieldValue.CurrentOperationType,
                DefaultShowInGui = fieldValue.DefaultShowInGui,
                DefaultShowInSelector = fieldValue.DefaultShowInSelector,
                EncodedDataCaption = fieldValue.EncodedDataCaption,
                EncodedDataCaptionDescription = fieldValue.EncodedDataCaptionDescription,
                EncodedDisplayDescription = fieldValue.EncodedDisplayDescription,
                EncodedDisplayName = fieldValue.EncodedDisplayName,
                IconHint = fieldValue.IconHint,
                IsActive = fieldValue.IsActive,
                Key = fieldValue.Key,
                ValueType = fieldValue.ValueType,
                Mandatory = fieldValue.Mandatory,
                Values = fieldValue.Values,
                OperationInfos = PopulateOperationInfosToDataContainer(fieldValue.OperationInfos),
                ControlInfos = PopulateControlInfosToDataContainer(fieldValue.ControlInfos)
            };
            return fieldValueInfo;
        }

        /// <summary>
        /// Method for executing bulk update based on entity ids.
        /// </summary>
        /// <param name="fieldValueInfos"></param>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        /// <param name="entityIds"></param>
        /// <returns></returns>
        public static int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string entityIds)
        {
            CheckPermissions();

            // store bulk update
            StoreBulkUpdate(fieldValueInfos, tableName, context);

            return ExecuteBulkUpdate(fieldValueInfos, tableName, context, entityIds);
        }


        /// <summary>
        /// Method for executing bulk update based on a selection id.
        /// </summary>
        /// <param name="fieldValueInfos"></param>
        /// <param name="context"></param>
        /// <param name="selectionId"></param>
        /// <param name="isShadow"></param>
        /// <returns></returns>
        public static int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            CheckPermissions();

            // store bulk update
            StoreBulkUpdate(fieldValueInfos, tableName, context);

            string entityIds = "";
            using (SelectionAgent sa = new SelectionAgent())
            {
                // The id column is derived from the table name, e.g. "contact" gives "contactId".
                // It is used for the shadow lookup and as the fallback id column below.
                string idColumnName = tableName + "Id";
                ArchiveListItem[] items;
                if (isShadow)
                {
                    items = sa.GetSelectionShadowMembersArchiveRows(selectionId, idColumnName);
                }
                else
                {
                    items = sa.GetSelectionMembersArchiveRows(selectionId, "");
                }

                foreach (ArchiveListItem archiveListItem in items)
                {
                    int entityId = 0;
                    if (archiveListItem.ColumnData.ContainsKey("targetRecordId")
                        && archiveListItem.ColumnData["targetRecordId"] != null
                        && !string.IsNullOrEmpty(archiveListItem.ColumnData["targetRecordId"].DisplayValue)
                        && archiveListItem.ColumnData["targetRecordId"].DisplayValue != "0")
                    {
                        // The id can come from either of two columns. targetRecordId takes
                        // priority, and the table's own "<tableName>Id" column is used only when
                        // targetRecordId is missing, empty or "0". Rows that resolve to no id are
                        // skipped, so the result can be an empty string.
                        entityId = CultureDataFormatter.ParseEncodedInt(archiveListItem.ColumnData["targetRecordId"].DisplayValue);

                    }
                    else if (archiveListItem.ColumnData.ContainsKey(idColumnName)
                                && archiveListItem.ColumnData[idColumnName] != null
                                && !string.IsNullOrEmpty(archiveListItem.ColumnData[idColumnName].DisplayValue)
                                && archiveListItem.ColumnData[idColumnName].DisplayValue != "0")
                    {
                        entityId = CultureDataFormatter.ParseEncodedInt(archiveListItem.ColumnData[idColumnName].DisplayValue);
                    }
                    if (entityId != 0)
                        entityIds += string.Format("{0},", entityId);
                }
                // The ids are joined with a trailing comma after each one, so the final comma is
                // trimmed here. For example, members 12 and 40 give "12,40," and then "12,40".
                entityIds = entityIds.TrimEnd(',');
            }

            return ExecuteBulkUpdate(fieldValueInfos, tableName, context, entityIds);
        }


        /// <summary>
        /// Method for storing the bulk update
        /// </summary>
        /// <param name="fieldValueInfos"></param>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        private static void StoreBulkUpdate(FieldValueInfo[] fieldValueInfos, string tableName, string context)
        {
            ZenreTix.CRM.BulkUpdate.FieldValueInfo[] fieldValues = new ZenreTix.CRM.BulkUpdate.FieldValueInfo[fieldValueInfos.Length];
            for (int i = 0; i < fieldValueInfos.Length; i++)
            {
                fieldValues[i] = PopulateFieldValueInfoToDataContainer(fieldValueInfos[i]);
            }
            BulkUpdateSystem.SaveFieldsToStorage(tableName, context, fieldValues);
        }


        /// <summary>
        /// Method for executing a bulk update
        /// </summary>
        /// <param name="fieldValueInfos"></param>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        /// <param name="entityIds"></param>
        /// <returns></returns>
        private static int ExecuteBulkUpdate(FieldValueInfo[] fieldValueInfos, string tableName, string context, string entityIds)
        {
            if (!entityIds.IsNullOrEmpty())
            {
                string[] ids = entityIds.Split(',');
                // Duplicate ids are removed before the job starts, so "5,7,5" becomes "5,7". The
                // first order of appearance is kept. Ids are compared as strings, so " 5" and "5"
                // are not merged. An empty or null list is passed through unchanged.
                ids = ids.Distinct().ToArray();
                entityIds = string.Join(",", ids);
            }

            // start the batch job
            using (BatchAgent batch = new BatchAgent())
            {
                BatchTaskInfo taskInfo = new BatchTaskInfo();
                // The job is picked up by this plugin name. The plugin is given only the context,
                // table and ids, not the field values, so the fields must already be stored when
                // it runs.
                taskInfo.Name = "BulkUpdateBatchPlugin";
                taskInfo.ParameterObject = new ZenreTix.CRM.Services.StringDictionary();
                taskInfo.ParameterObject.Add("context", context);
                taskInfo.ParameterObject.Add("tableName", tableName);
                // The parameter key is spelled "entitiyIds". The batch plugin reads its parameters
                // by key, so this string must match what that plugin expects.
                taskInfo.ParameterObject.Add("entitiyIds", entityIds);
                // This returns the id of the started batch job, which is passed back to the caller
                // of the execute methods.
                return batch.StartBatchJob(taskInfo);
            }
        }

        /// <summary>
        /// Method for populating and spliting operationInfos from data container to services object
        /// </summary>
        /// <param name="operationInfos"></param>
        private static OperationInfo[] PopulateOperationInfosFromDataContainer(ZenreTix.CRM.BulkUpdate.OperationInfo[] operationInfos)
        {
            OperationInfo[] list = new OperationInfo[operationInfos.Length];
            int idx = 0;
            foreach (ZenreTix.CRM.BulkUpdate.OperationInfo operationInfo in operationInfos)
            {
                OperationInfo info = new OperationInfo()
                {
                    EncodedDisplayName = operationInfo.EncodedDisplayName,
                    EncodedLeadTexts = operationInfo.EncodedLeadTexts,
                    Key = operationInfo.Key
                };

                list[idx++] = info;
            }
            return list;
        }

        /// <summary>
        /// Method for populating and spliting operationInfos from services object to data container
        /// </summary>
        /// <param name="operationInfos"></param>
        private static ZenreTix.CRM.BulkUpdate.OperationInfo[] PopulateOperationInfosToDataContainer(OperationInfo[] operationInfos)
        {
            ZenreTix.CRM.BulkUpdate.OperationInfo[] list = new ZenreTix.CRM.BulkUpdate.OperationInfo[operationInfos.Length];
            int idx = 0;
            foreach (OperationInfo operationInfo in operationInfos)
            {
                ZenreTix.CRM.BulkUpdate.OperationInfo info = new ZenreTix.CRM.BulkUpdate.OperationInfo(operationInfo.Key, operationInfo.EncodedDisplayName, operationInfo.EncodedLeadTexts);

                list[idx++] = info;
            }
            return list;
        }

        /// <summary>
        /// Method for populating and spliting controlInfos from data container to services object
        /// </summary>
        /// <param name="controlInfos"></param>
        private static ZenreTix.CRM.Services.ControlInfo[] PopulateControlInfosFromDataContainer(ZenreTix.CRM.BulkUpdate.ControlInfo[] controlInfos)
        {
            ZenreTix.CRM.Services.ControlInfo[] list = new ZenreTix.CRM.Services.ControlInfo[controlInfos.Length];
            int idx = 0;
            foreach (ZenreTix.CRM.BulkUpdate.ControlInfo controlInfo in controlInfos)
            {
                ZenreTix.CRM.Services.ControlInfo info = new ZenreTix.CRM.Services.ControlInfo()
                {
                    Dimension = controlInfo.Dimension,
                    Label = controlInfo.Label,
                    ListLeadText = controlInfo.ListLeadText,
                    ListProviderExtraInfo = controlInfo.ListProviderExtraInfo,
                    ListProviderName = controlInfo.ListProviderName,
                    ListProviderPrimaryKeyName = controlInfo.ListProviderPrimaryKeyName,
                    Type = controlInfo.Type
                };
                list[idx++] = info;
            }
            return list;
        }

        /// <summary>
        /// Method for populating and spliting controlInfos from services object to data container
        /// </summary>
        /// <param name="controlInfos"></param>
        private static ZenreTix.CRM.BulkUpdate.ControlInfo[] PopulateControlInfosToDataContainer(ControlInfo[] controlInfos)
        {
            ZenreTix.CRM.BulkUpdate.ControlInfo[] list = new ZenreTix.CRM.BulkUpdate.ControlInfo[controlInfos.Length];
            int idx = 0;
            foreach (ControlInfo controlInfo in controlInfos)
            {
                ZenreTix.CRM.BulkUpdate.ControlInfo info = new ZenreTix.CRM.BulkUpdate.ControlInfo()
                {
                    Dimension = controlInfo.Dimension,
                    Label = controlInfo.Label,
                    ListLeadText = controlInfo.ListLeadText,
                    ListProviderExtraInfo = controlInfo.ListProviderExtraInfo,
                    ListProviderName = controlInfo.ListProviderName,
                    ListProviderPrimaryKeyName = controlInfo.ListProviderPrimaryKeyName,
                    Type = controlInfo.Type
                };
                list[idx++] = info;
            }
            return list;
        }

        /// <summary>
        /// Method for getting the job results last job in Json string
        /// </summary>
        /// <returns>JobResult from lat job in a Json string format.</returns>
        public static string[] GetJobResultsFromStorageAsJson()
        {
            CheckPermissions();
            return BulkUpdateSystem.GetJobResultsFromStorageAsJson();
        }

        /// <summary>
        /// Method for removing the stored fields
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        /// <returns>Has fields been removed</returns>
        public static bool RemoveStoredFields(string tableName, string context)
        {
            CheckPermissions();
            return BulkUpdateSystem.DeleteStorage(tableName, context);
        }

        /// <summary>
        /// Method for removing the stored fields and getting the default fields
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            CheckPermissions();
            // The result of the delete is ignored. The defaults are returned whether or not
            // anything was stored.
            BulkUpdateSystem.DeleteStorage(tableName, context);
            return GetDefaultFields(tableName);
        }

        /// <summary>
        /// Method for getting the job result from a binaryObjectId
        /// </summary>
        /// <param name="context"></param>
        /// <param name="binaryObjectId"></param>
        /// <returns>The job result in Json format</returns>
        public static string GetJobResultAsJsonFromBinaryObjectId(string context, int binaryObjectId)
        {
            CheckPermissions();

            //add context
            context += string.Format("+{0}+{1}", SoContext.CurrentPrincipal.AssociateId, SoContext.CurrentPrincipal.Associate);

            string jobResult = BulkUpdateSystem.GetJobResultLastRunAsJson(context, binaryObjectId);

            return jobResult;
        }

        /// <summary>
        /// Method for getting the default fields. All fields that DefaultShowInGui is true.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private static FieldValueInfo[] GetDefaultFields(string tableName)
        {
            ZenreTix.CRM.BulkUpdate.FieldValueInfo[] fieldValues = BulkUpdateSystem.GetAvailableFields(tableName);

            // create a new array { FieldValueInfo } containing only
            // fields with DefaultShowInGui is true
            FieldValueInfo[] list = new FieldValueInfo[fieldValues.Count(x => x.DefaultShowInGui)];
            int i = 0;
            foreach (ZenreTix.CRM.BulkUpdate.FieldValueInfo fieldValueInfo in fieldValues)
            {
                if (fieldValueInfo.DefaultShowInGui)
                {
                    list[i++] = PopulateFieldValueInfoFromDataContainer(fieldValueInfo);
                }
            }

            return list;
        }

        /// <summary>
        /// Method for getting the name of a name from a Consent Purpose id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetConsentPurpose(int id)
        {
            //return the name of a consent purpose.
            TargetedSelect<ZenreTix.CRM.Data.ConsentPurposeTableInfo> select = S.NewSelect<ConsentPurposeTableInfo>();
            select.ReturnFields.Add(select.Table.Name);
            select.RestrictionAnd(select.Table.ConsentPurposeId.Equal(S.Parameter(id)));

            // This returns null when no row matches the id, and that null ends up as the display
            // value.
            return select.Records().Select(r => select.Table.Name[r]).FirstOrDefault();
        }


        /// <summary>
        /// Method for getting the name of a name from a legal base id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetLegalBase(int id)
        {
            //return the name of a legal base.
            TargetedSelect<ZenreTix.CRM.Data.LegalBaseTableInfo> select = S.NewSelect<ZenreTix.CRM.Data.LegalBaseTableInfo>();
            select.ReturnFields.Add(select.Table.Name);
            select.RestrictionAnd(select.Table.LegalBaseId.Equal(S.Parameter(id)));

            return select.Records().Select(r => select.Table.Name[r]).FirstOrDefault();
        }

        /// <summary>
        /// Method for getting the name of a name from a Consent Source id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string GetConsentSource(int id)
        {
            //return the name of a consent source.
            TargetedSelect<ConsentSourceTableInfo> select = S.NewSelect<ConsentSourceTableInfo>();
            select.ReturnFields.Add(select.Table.Name);
            select.RestrictionAnd(select.Table.ConsentSourceId.Equal(S.Parameter(id)));

            return select.Records().Select(r => select.Table.Name[r]).FirstOrDefault();
        }


        /// <summary>
        /// Method for resolving and converting values to display values.
        /// </summary>
        /// <param name="fieldValue"></param>
        private static void ResolveDisplayValues(FieldValueInfo fieldValue)
        {
            // DisplayValues is rebuilt with the same length as Values. Any slot that cannot be
            // resolved stays null, rather than keeping the raw value that the populate step copied
            // in.
            int noValues = fieldValue.Values.Length;
            fieldValue.DisplayValues = new string[noValues];
            int controlsCount = fieldValue.ControlInfos.Length;

            // For "legalBasis", positions 0..3 hold the consent purpose id, legal base id, consent
            // source id and a plain text value. The remove operation uses position 4 instead.
            if (fieldValue.Key == "legalBasis")
            {
                int noConsentPurpose = 0;
                if (fieldValue.CurrentOperationType != "remove")
                {
                    int noLegalBase = 0;
                    // Entries are resolved only when there are at least 3 values. With 1 or 2
                    // values every display slot stays null. Inside this block the ">= 3" test is
                    // therefore always true.
                    if (noValues > 2)
                    {
                        noConsentPurpose = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[0]);
                        noLegalBase = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[1]);

                        fieldValue.DisplayValues[0] = GetConsentPurpose(noConsentPurpose);
                        fieldValue.DisplayValues[1] = GetLegalBase(noLegalBase);
                        if (noValues >= 3)
                        {
                            int noConsentSource = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[2]);
                            fieldValue.DisplayValues[2] = GetConsentSource(noConsentSource);
                        }
                        if (noValues >= 4)
                        {
                            // The fourth value is shown as stored, without any lookup.
                            fieldValue.DisplayValues[3] = fieldValue.Values[3];
                        }
                    }
                }
                else if (fieldValue.CurrentOperationType == "remove" && noValues == 5)
                {
                    noConsentPurpose = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[4]);
                    fieldValue.DisplayValues[4] = GetConsentPurpose(noConsentPurpose);
                }

            }
            else
            {
                // With a single control, every value is looked up through the same list provider.
                // Each found name is written to the slot of its value, and a value that does not
                // resolve leaves its slot null.
                if (fieldValue.ControlInfos.Length == 1)
                {
                    string listProviderName = fieldValue.ControlInfos[0].ListProviderName;
                    if (!listProviderName.IsNullOrEmpty())
                    {
                        for (int i = 0; i < fieldValue.Values.Length; i++)
                        {
                            int intValue = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[i]);
                            ISoListItem item = ListItemLookupHelper.GetCurrent()
                                .LookupItem(listProviderName, intValue);
                            if (item != null)
                            {
                                fieldValue.DisplayValues[i] = item.Name;
                            }
                        }
                        // The early return only skips the end of the method, where nothing else
                        // runs. A single control without a list provider also leaves all display
                        // values null.
                        return;
                    }

                }
                else
                {
                    // With several controls, control i describes value i, so only the first
                    // min(values, controls) entries are resolved. For example, 3 values and 2
                    // controls leave DisplayValues[2] null.
                    for (int i = 0; i < noValues && i < controlsCount; i++)
                    {
                        string listProviderName = fieldValue.ControlInfos[i].ListProviderName;
                        if (!listProviderName.IsNullOrEmpty())
                        {
                            int value = CultureDataFormatter.ParseEncodedInt(fieldValue.Values[i]);
                            ISoListItem item = ListItemLookupHelper.GetCurrent()
                                .LookupItem(listProviderName, value);
                            if (item != null)
                            {
                                // An id that is not found in the list leaves this slot null.
                                fieldValue.DisplayValues[i] = item.Name;
                            }
                        }
                        else
                        {
                            // A control without a list provider shows the raw stored value.
                            fieldValue.DisplayValues[i] = fieldValue.Values[i];
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Method for checking permissions
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoIllegalOperationException"></exception>
        private static void CheckPermissions()
        {
            // Every public entry point calls this first, so a user without the "allow-bulk-edit"
            // function right gets SoIllegalOperationException before any storage or job work is
            // done.
            if (!FunctionRightCache.GetCurrent().HasFunctionRight("allow-bulk-edit"))
            {
                throw new ZenreTix.Exceptions.SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }
}
