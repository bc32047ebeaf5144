/*
 * Stores bulk-update field settings per table and reads back the results of stored bulk-update
 * jobs, with both kept as binary object rows. Field settings are grouped by the GetExtraInfo value
 * built from the table name and storage context. Saving replaces the whole group: it deletes the
 * group first, then writes one serialized row per field. Loading deserializes each row and matches
 * it by key against the catalogue from GetAvailableFields. Job results are the rows whose
 * conceptual type matches sBulkUpdateJob. They are returned either as raw UTF-8 JSON strings or as
 * JobResultStorageItem objects stamped with the row id and registration time.
 */
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ZenreTix.CRM.BulkUpdate
{
    #region BulkUpdateSystem

    public partial class BulkUpdateSystem
    {
        /// <summary>
        /// Rebuilds the saved field settings for one table and context. Rows are ordered by
        /// ascending BinaryObjectId, so the result follows the order in which they were saved. A
        /// stored key that matches no available field is dropped without error, and if there are no
        /// rows the result is an empty array.
        /// </summary>
        public static FieldValueInfo[] GetFieldsFromStorage(string i_TableName, string i_StorageContext)
        {
            List<FieldValueInfo> retValue = new List<FieldValueInfo>();

            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            // Finds the rows written by SaveFieldsToStorage, because that method stamps the same
            // GetExtraInfo value on every row it creates.
            customSearch.RestrictionAnd(customSearch.TableInfo.ExtraInfo.Like(S.Parameter(GetExtraInfo(i_TableName, i_StorageContext))));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.ASC);

            ZenreTix.CRM.Rows.BinaryObjectRows storageRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);

            if (storageRows.Count > 0)
            {
                // The catalogue is only built when at least one stored row exists.
                FieldValueInfo[] availableFields = BulkUpdateSystem.GetAvailableFields(i_TableName);

                foreach (ZenreTix.CRM.Rows.BinaryObjectRow storageRow in storageRows)
                {
                    // The cast assumes the row data is a MemoryStream; any other stream type
                    // throws InvalidCastException here.
                    FieldValueStorage fieldValueStorage = Deserialize((MemoryStream)storageRow.BinaryData);

                    // Rows with a null or empty key are skipped, because they could never match a
                    // catalogue entry.
                    if (!fieldValueStorage.Key.IsNullOrEmpty() && fieldValueStorage.Key.Length > 0)
                    {
                        foreach (FieldValueInfo availableField in availableFields)
                        {
                            if (availableField.Key == fieldValueStorage.Key)
                            {
                                // Each match is cloned, so two stored rows with the same key
                                // produce separate objects instead of overwriting one shared
                                // instance.
                                FieldValueInfo fieldValueInfo = (FieldValueInfo)availableField.Clone();
                                fieldValueInfo.StorageId = storageRow.BinaryObjectId;
                                // The current and stored copies start out equal, so any later
                                // change to IsActive or CurrentOperationType can be told apart
                                // from the loaded state.
                                fieldValueInfo.StoredIsActive = fieldValueInfo.IsActive = fieldValueStorage.Active;
                                fieldValueInfo.StoredOperationType = fieldValueInfo.CurrentOperationType = fieldValueStorage.OperationType;
                                fieldValueInfo.Values = fieldValueStorage.Values;

                                if (fieldValueInfo.Values != null)
                                {
                                    // StoredValues gets its own array, so replacing elements of
                                    // Values later does not alter the loaded snapshot.
                                    fieldValueInfo.StoredValues = new string[fieldValueInfo.Values.Length];
                                    Array.Copy(fieldValueInfo.Values, fieldValueInfo.StoredValues, fieldValueInfo.Values.Length);
                                }
                                else
                                {
                                    // A null value list becomes two empty arrays, so callers can
                                    // index Values and StoredValues without null checks.
                                    fieldValueInfo.StoredValues = new string[0];
                                    fieldValueInfo.Values = new string[0];
                                }

                                retValue.Add(fieldValueInfo);
                                // Only the first catalogue entry with this key is used.
                                break;
                            }
                        }
                    }
                }
            }

            return retValue.ToArray();
        }

        /// <summary>
        /// Replaces every stored row for this table and context with one row per entry in i_Infos.
        /// It returns true only if at least one row was saved. An empty array still deletes the
        /// group and returns false. If a save throws partway through, the old group is already gone
        /// and only the rows saved so far remain.
        /// </summary>
        public static bool SaveFieldsToStorage(string i_TableName, string i_StorageContext, FieldValueInfo[] i_Infos)
        {
            bool retVal = false;

            DeleteStorage(i_TableName, i_StorageContext);

            foreach (FieldValueInfo fieldValueInfo in i_Infos)
            {
                ZenreTix.CRM.Rows.BinaryObjectRow storageRow = ZenreTix.CRM.Rows.BinaryObjectRow.CreateNew();
                storageRow.IsZipped = 0;
                // The field key is also stored in ConceptualType, which lets this field's rows be
                // identified without reading their data.
                storageRow.ConceptualType = "FieldValueStorage." + fieldValueInfo.Key;
                storageRow.MimeType = "xml";
                storageRow.Description = "A FieldValueStorage row";
                storageRow.ExtraInfo = GetExtraInfo(i_TableName, i_StorageContext);

                // create and serialize our storage object.
                String str = Serialize(new FieldValueStorage(fieldValueInfo.IsActive, fieldValueInfo.Key, fieldValueInfo.CurrentOperationType, fieldValueInfo.Values));
                // The serialized text is stored as UTF-8 bytes, and the stream is closed once Save
                // has run.
                MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(str));
                storageRow.BinaryData = stream;

                storageRow.Save();
                storageRow.BinaryData.Close();
                retVal = true;
            }

            return retVal;
        }

        public static bool DeleteStorage(string i_TableName, string i_StorageContext)
        {
            // Removes every row tagged with the same extra info that GetFieldsFromStorage and
            // SaveFieldsToStorage use.
            return Storage.DeleteStorage(GetExtraInfo(i_TableName, i_StorageContext));
        }

        public static bool DeleteJobResultStorageItems(int[] i_StorageItemIds)
        {
            // sBulkUpdateJob is passed along with the ids, so the deletion is scoped to
            // bulk-update job rows.
            return Storage.DeleteJobResultStorageItems(i_StorageItemIds, sBulkUpdateJob);
        }


        /// <summary>
        /// Loads every matching job row in order to count it; the sort order has no effect on the
        /// result.
        /// </summary>
        public static int CountJobResultStorageItems()
        {
            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.DESC);
            ZenreTix.CRM.Rows.BinaryObjectRows binaryObjectRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);
            return binaryObjectRows.Count;
        }

        public static bool HasJobResultStorageItems()
        {
            // This single-row search only needs to show that some matching row exists with a
            // positive id.
            ZenreTix.CRM.Rows.BinaryObjectRow.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRow.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            ZenreTix.CRM.Rows.BinaryObjectRow binaryObjectRow = ZenreTix.CRM.Rows.BinaryObjectRow.GetFromCustomSearch(customSearch);
            return binaryObjectRow != null && binaryObjectRow.BinaryObjectId > 0;
        }

        /// <summary>
        /// Returns each job result's raw data decoded as a UTF-8 string, highest id first. It
        /// returns null rather than an empty array when no job rows exist.
        /// </summary>
        public static string[] GetJobResultsFromStorageAsJson()
        {
            List<string> retValue = null;

            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.DESC);

            ZenreTix.CRM.Rows.BinaryObjectRows binaryObjectRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);

            if (binaryObjectRows.Count > 0)
            {
                retValue = new List<string>(binaryObjectRows.Count);
                foreach (ZenreTix.CRM.Rows.BinaryObjectRow binaryObjectRow in binaryObjectRows)
                {
                    // ToByteArray(0) reads the data from offset zero, so the whole stored payload
                    // is decoded.
                    byte[] bytearray = binaryObjectRow.BinaryData.ToByteArray(0);
                    string str = Encoding.UTF8.GetString(bytearray);
                    retValue.Add(str);
                }

            }

            return retValue != null ? retValue.ToArray() : null;
        }

        /// <summary>
        /// Deserializes each job row as JSON into a JobResultStorageItem, highest id first, and
        /// returns null when there are none. DbRecordId and RegisteredDate come from the row
        /// itself, not from the JSON, so they overwrite whatever the payload held.
        /// </summary>
        public static JobResultStorageItem[] GetJobResultStorageItems()
        {
            List<JobResultStorageItem> retValue = null;

            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.DESC);

            ZenreTix.CRM.Rows.BinaryObjectRows binaryObjectRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);
            if (binaryObjectRows.Count > 0)
            {
                retValue = new List<JobResultStorageItem>(binaryObjectRows.Count);
                foreach (ZenreTix.CRM.Rows.BinaryObjectRow binaryObjectRow in binaryObjectRows)
                {
                    MemoryStream data = (MemoryStream)binaryObjectRow.BinaryData;
                    JobResultStorageItem jobResult = (JobResultStorageItem)new DataContractJsonSerializer(typeof(JobResultStorageItem)).ReadObject(data);
                    jobResult.DbRecordId = binaryObjectRow.BinaryObjectId;
                    jobResult.RegisteredDate = binaryObjectRow.Registered;
                    retValue.Add(jobResult);
                }
            }

            return retValue != null ? retValue.ToArray() : null;
        }

        /// <summary>
        /// Returns the job result with the highest id whose ExtraInfo equals context exactly, or
        /// null if there is none.
        /// </summary>
        public static JobResultStorageItem GetJobResultLastRun(string context)
        {
            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            customSearch.RestrictionAnd(customSearch.TableInfo.ExtraInfo.Equal(S.Parameter(context)));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.DESC);

            ZenreTix.CRM.Rows.BinaryObjectRows binaryObjectRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);

            if (binaryObjectRows.Count > 0)
            {
                // With descending id order, index 0 is the row with the highest id.
                ZenreTix.CRM.Rows.BinaryObjectRow binaryObjectRow = binaryObjectRows[0];
                MemoryStream data = (MemoryStream)binaryObjectRow.BinaryData;
                JobResultStorageItem jobResult = (JobResultStorageItem)new DataContractJsonSerializer(typeof(JobResultStorageItem)).ReadObject(data);
                jobResult.DbRecordId = binaryObjectRow.BinaryObjectId;
                jobResult.RegisteredDate = binaryObjectRow.Registered;
                return jobResult;
            }


            return null;
        }

        /// <summary>
        /// Looks up one job row by context and by id, where batchTaskId is compared against
        /// BinaryObjectId, and returns its raw UTF-8 text. Unlike the other readers, it returns
        /// string.Empty rather than null when nothing matches.
        /// </summary>
        public static string GetJobResultLastRunAsJson(string context, int batchTaskId)
        {
            ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch customSearch = new ZenreTix.CRM.Rows.BinaryObjectRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ConceptualType.Like(S.Parameter(sBulkUpdateJob)));
            customSearch.RestrictionAnd(customSearch.TableInfo.ExtraInfo.Equal(S.Parameter(context)));
            customSearch.RestrictionAnd(customSearch.TableInfo.BinaryObjectId.Equal(S.Parameter(batchTaskId)));
            customSearch.OrderBy.Add(customSearch.TableInfo.BinaryObjectId, OrderBySortType.DESC);

            ZenreTix.CRM.Rows.BinaryObjectRows binaryObjectRows = ZenreTix.CRM.Rows.BinaryObjectRows.GetFromCustomSearch(customSearch);

            if (binaryObjectRows.Count > 0)
            {
                byte[] bytearray = binaryObjectRows[0].BinaryData.ToByteArray(0);
                return Encoding.UTF8.GetString(bytearray);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the catalogue of fields that can be bulk-updated for a table. The first entry is
        /// always the inactive "dummy" field, which is hidden from the GUI and the selector and
        /// offers only set and clear. After it come the table-specific fields. An unrecognised
        /// table name returns just the dummy entry, and a stored "dummy" key will still match it in
        /// GetFieldsFromStorage.
        /// </summary>
        public static FieldValueInfo[] GetAvailableFields(string i_TableName)
        {
            List<FieldValueInfo> retValue = new List<FieldValueInfo>();

            FieldValueInfo fieldValueInfoEmpty = new FieldValueInfo(FieldValueInfo.EKeyType.kStandard);
            fieldValueInfoEmpty.DefaultShowInGui = false;
            fieldValueInfoEmpty.DefaultShowInSelector = false;
            fieldValueInfoEmpty.IsActive = false;
            fieldValueInfoEmpty.Key = "dummy";
            fieldValueInfoEmpty.EncodedDisplayName = "Non existing type";
            fieldValueInfoEmpty.EncodedDisplayDescription = "Just a test to verify that the system does not break down if it is passed a unknown field type";
            fieldValueInfoEmpty.IconHint = "conflict";
            fieldValueInfoEmpty.ControlInfos = new ControlInfo[1] { new ControlInfo("dummy", 0) };
            // The operations carry resource tokens in brackets as display names, and null as their
            // third argument.
            fieldValueInfoEmpty.OperationInfos = new OperationInfo[2] { new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null), new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null) };
            retValue.Add(fieldValueInfoEmpty);

            // The table name comparison is exact and case-sensitive, so "Contact" falls through to
            // the dummy-only result.
            if (i_TableName == "contact")
                retValue.AddRange(GetAvailableContactFields());
            else if (i_TableName == "person")
                retValue.AddRange(GetAvailablePersonFields());
            else if (i_TableName == "project")
                retValue.AddRange(GetAvailableProjectFields());
            else if (i_TableName == "sale")
                retValue.AddRange(GetAvailableSaleFields());
            else if (i_TableName == "appointment")
                retValue.AddRange(GetAvailableAppointmentFields());
            else if (i_TableName == "document")
                retValue.AddRange(GetAvailableDocumentFields());
            else if (i_TableName == "selection")
                retValue.AddRange(GetAvailableSelectionFields());
            else if (i_TableName == "ticket")
                retValue.AddRange(GetAvailableTicketFields());

            // The dummy entry stays at index 0 of the array, ahead of any table fields.
            return retValue.ToArray();
        }
    }

    #endregion
}
