/*
 * Moves user-defined field definitions from the admin (edit) version to the current version.
 * Publish first checks the system events, then snapshots both UD data tables into shared temp
 * tables. It then writes each row back through an admin-to-published field mapping, converting,
 * defaulting or blanking values, and publishes the group-by preference and GL rows before
 * incrementing the current version. Its finally block always logs the publish, removes both system
 * events and clears the caches. PublishSmallChanges does the same without touching stored data,
 * Revert throws away admin edits, and the Detect methods compare the admin and current field
 * caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;


namespace ZenreTix.Data
{
    public class UdefPublishHelper
    {
        #region IProgressHandlerk
        /// <summary>
        /// Publish sets NumOperations to the summed row counts of the small and large tables.
        /// CopyFromTemp then reports rows read in chunks, so the increments match that total when
        /// the tables don't change in between.
        /// </summary>
        public interface IProgressHandler
        {
            void IncrementProgress(int numOperationsDone);
            void SetProgressDescription(string description);
            int NumOperations { get; set; }
        }
        #endregion

        /// <summary>
        /// Only static members are exposed; the private constructor stops instances being created
        /// outside the class.
        /// </summary>
        private UdefPublishHelper() { }

        #region ValideTarget
        /// <summary>
        /// Keys each admin (target) row to the published (source) row whose UDefFieldId equals the
        /// target's LastVersionId. A new admin field with no such published row is keyed to
        /// whatever Find returns, which CopyFromTemp checks for null and then treats as modified,
        /// filling in the default.
        /// </summary>
        private static Dictionary<UDefFieldRow, UDefFieldRow> CreateRowMapping(UDefFieldRows sourceUdefRows, UDefFieldRows targetUdefRows)
        {
            Dictionary<UDefFieldRow, UDefFieldRow> udefFieldMapping = new Dictionary<UDefFieldRow, UDefFieldRow>();

            foreach (UDefFieldRow targetUdefRow in targetUdefRows)
            {
                UDefFieldRow sourceRow = sourceUdefRows.Find(row => row.UDefFieldId == targetUdefRow.LastVersionId);
                udefFieldMapping.Add(targetUdefRow, sourceRow);
            }
            
            return udefFieldMapping;
        }

        /// <summary>
        /// A published field is blanked when no admin row now uses its column.
        /// </summary>
        private static List<UDefFieldRow> FindFieldsToNullify(UDefFieldRows sourceUdefRows, UDefFieldRows targetUdefRows)
        {
            // Example: published fields on columns 10, 11 and 12 while the admin fields use only
            // 10 and 11, so the field on column 12 is listed.
            var toNullify = new List<UDefFieldRow>();
            foreach (UDefFieldRow sourceUdefRow in sourceUdefRows)
            {
                bool wasMoved = targetUdefRows.Find(row => row.ColumnId == sourceUdefRow.ColumnId) == null;
                if (wasMoved)
                    toNullify.Add(sourceUdefRow);
            }

            return toNullify;
        }
        #endregion

        /// <summary>
        /// Discards unpublished admin edits. Every admin row of the type is re-read by id, its GL
        /// rows and then the row itself are deleted inside sentry-ignore scopes, and the admin
        /// version is set back to the current version before CheckRevision runs.
        /// </summary>
        public static void Revert(UDefType type)
        {
            UDefFieldRows udefRows = UDefFieldAdminCache.GetCurrent().GetFromType(type);
            // With no admin rows the delete step is skipped, but the admin version is still reset
            // to the current one.
            if(udefRows.Count > 0)
            {
                var udefIds = new List<int>();
                foreach(UDefFieldRow udefRow in udefRows)
                    udefIds.Add(udefRow.UDefFieldId);

                // The rows are fetched again from the database by the cached ids, and those
                // fetched rows are what get deleted.
                UDefFieldRows.CustomSearch search = new UDefFieldRows.CustomSearch();
                search.Restriction = 
                    search.TableInfo.UDefFieldId.In(Argument.ToArgumentArray(udefIds.ToArray()));

                foreach (UDefFieldRow row in UDefFieldRows.GetFromCustomSearch(search))
                {
                    UDefFieldGLRows glRows = UDefFieldGLRows.GetFromIdxUDefFieldId(row.UDefFieldId);
                    using (glRows.Sentries.BeginIgnoreSentryCheck())
                        glRows.Delete();
                    using (row.Sentries.BeginIgnoreSentryCheck())
                        row.Delete();
                }
            }
            
            UdefHelper.SetAdminVersion(type, UdefHelper.GetCurrentVersion(type));
            UdefHelper.CheckRevision(type);
        }
        /// <summary>
        /// Requires the publish start event to be set by the caller and no other publish event
        /// active. The finally block clears the start event again even when the publish fails.
        /// </summary>
        public static void Publish(UDefType type, IProgressHandler progressHandler)
        {
            // Don't publish if there is another publish!
            if (SystemEventHelper.IsAnyPublishEventActiveExcept(type))
                throw new Exception("Cannot publish while publishing!");

            // At this point we expect the call to SystemEventHelper.SetPublishStartSystemEvent to have been made
            if(!SystemEventHelper.IsPublishStartEventActive(type))
                throw new Exception("Cannot publish before the publish start system event has been set!");

            // Example: current 4 and admin 5, so the publish proceeds and the new version is 5.
            // With admin at 4 or less the method returns before any publish event is created.
            var currentVersion = UdefHelper.GetCurrentVersion(type);
            // Nothing to do if admin =< current
            if(UdefHelper.GetAdminVersion(type) <= currentVersion)
                return;

            // Computed up front so the finally block can log it even when the publish throws
            // before IncrementCurrentVersion.
            int newVersion = currentVersion + 1;
            SystemEventRow systemEventRow = SystemEventHelper.CreatePublishSystemEvent(type);

            // The finally steps run on success and on any exception, and the exception still
            // reaches the caller afterwards.
            try
            {
                // Each count is every row in the table, one operation per row that CopyFromTemp
                // later reads back from the temp copy.
                int numberOfOperationsSmall = EstimateCopyToTempOperations(UdefHelper.GetTableInfoSmall(type));
                int numberOfOperationsLarge = EstimateCopyToTempOperations(UdefHelper.GetTableInfoLarge(type));
                int numberOfOperations = numberOfOperationsSmall + numberOfOperationsLarge;
                progressHandler.NumOperations = numberOfOperations;

                //Find field mapping between published fields and fields in the target version:
                Dictionary<UDefFieldRow, UDefFieldRow> udefFieldMapping =
                    CreateRowMapping(UDefFieldCache.GetCurrent().GetFromType(type), UDefFieldAdminCache.GetCurrent().GetFromType(type));

                var fieldsToNullify = FindFieldsToNullify(UDefFieldCache.GetCurrent().GetFromType(type), UDefFieldAdminCache.GetCurrent().GetFromType(type));

                progressHandler.SetProgressDescription("[SR_FIELDS_COPY_DATA]");
                // The same two temp tables serve every UDefType, so two publishes running at once
                // would overwrite each other's snapshot.
                UDTempSmallTableInfo udTempSmallTableInfo = TablesInfo.GetUDTempSmallTableInfo();
                UDTempLargeTableInfo udTempLargeTableInfo = TablesInfo.GetUDTempLargeTableInfo();

                //Copy rows from UD tables to temp tables:
                CopyToTemp(udTempSmallTableInfo, UdefHelper.GetTableInfoSmall(type), UDefFieldCache.GetCurrent().GetFromType(type), progressHandler);
                // The temp copy lets CopyFromTemp read the old column values while it overwrites
                // the same rows in the UD tables.
                CopyToTemp(udTempLargeTableInfo, UdefHelper.GetTableInfoLarge(type), UDefFieldCache.GetCurrent().GetFromType(type), progressHandler);

                //Copy rows from temp tables back to UD tables:
                Dictionary<UDefFieldRow, UDefFieldRow> udefFieldMappingSmall = new Dictionary<UDefFieldRow, UDefFieldRow>();
                Dictionary<UDefFieldRow, UDefFieldRow> udefFieldMappingLarge = new Dictionary<UDefFieldRow, UDefFieldRow>();

                foreach (KeyValuePair<UDefFieldRow, UDefFieldRow> entry in udefFieldMapping)
                {
                    // Split by the admin (key) row's type: LongText entries go to the large
                    // table's mapping and every other type to the small one.
                    if (entry.Key.FieldType == (int)UDefFieldType.LongText)
                    {
                        udefFieldMappingLarge.Add(entry.Key, entry.Value);
                    }
                    else
                    {
                        udefFieldMappingSmall.Add(entry.Key, entry.Value);
                    }
                }
                progressHandler.SetProgressDescription("[SR_FIELDS_CONVERTING_DATA]");
                // Each call gets the whole nullify list, but only blanks columns that exist in its
                // own table.
                CopyFromTemp(udTempSmallTableInfo, UdefHelper.GetTableInfoSmall(type), udefFieldMappingSmall, fieldsToNullify, progressHandler);
                CopyFromTemp(udTempLargeTableInfo, UdefHelper.GetTableInfoLarge(type), udefFieldMappingLarge, fieldsToNullify, progressHandler);

                progressHandler.SetProgressDescription("[SR_FIELDS_PUBLISHING_CHANGES]");

                // Preference, GL rows and version change inside this scope; the explicit
                // PublishUdef log entry is written in the finally block.
                using (TravelTransactionLogger.DisableAutoUpdate())
                {
                    PublishGroupPreference(type);

                    PublishUDefFieldGL(type);

                    // Reached only after the data conversion and the GL publish succeed; an
                    // earlier exception leaves the current version unchanged.
                    UdefHelper.IncrementCurrentVersion(type);
                }
            }
            finally
            {
                // Logs newVersion whether or not the increment happened.
                WritePublishEventToTTL(newVersion, type);

                // Delete the system event to allow other processes
                systemEventRow.Delete();

                // Set the event as handled regardless of a successful publish or an exception
                SystemEventHelper.RemovePublishStartSystemEvent(type);

                ClearCachesAfterPublish();
            }
        }

        /// <summary>
        /// Writes one PublishUdef log row after blocking the thread for a second. RecordId holds
        /// the old version and PrevRecordId the new one, e.g. publishing from 4 gives RecordId 4
        /// and PrevRecordId 5, and Tablenumber stores the UDefType value.
        /// </summary>
        private static void WritePublishEventToTTL(int newVersionNumber, UDefType type)
        {
            System.Threading.Thread.Sleep(1000);

            ZenreTix.CRM.Rows.TravelTransactionLogRow ttlRow = ZenreTix.CRM.Rows.TravelTransactionLogRow.CreateNew();
            ttlRow.PrevRecordId = newVersionNumber;
            ttlRow.Type = TrlogTransType.PublishUdef;
            ttlRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            ttlRow.Tablenumber = (short)type;
            ttlRow.RecordId = newVersionNumber - 1;
            ttlRow.Ttime = DateTime.UtcNow;
            ttlRow.Save();
        }       

        /// <summary>
        /// Same guards, event handling and finally steps as Publish, but with no temp-table copy,
        /// so stored UD values are neither converted nor blanked. Only the group-by preference and
        /// GL rows are published and the version incremented. Its guard checks
        /// IsPublishEventActive(type), where Publish uses IsAnyPublishEventActiveExcept(type).
        /// </summary>
        public static void PublishSmallChanges(UDefType type)
        {
            #region pre-process
            // Don't publish if there is another publish!
            if (SystemEventHelper.IsPublishEventActive(type))
                throw new Exception("Cannot publish while publishing!");
            // At this point we expect the call to SystemEventHelper.SetPublishStartSystemEvent to have been made
            if (!SystemEventHelper.IsPublishStartEventActive(type))
                throw new Exception("Cannot publish before the publish start system event has been set!");

            int currentVersion = UdefHelper.GetCurrentVersion(type);

            // Nothing to do if admin =< current
            if (UdefHelper.GetAdminVersion(type) <= currentVersion)
                return;

            int newVersion = currentVersion + 1;
            SystemEventRow systemEventRow = SystemEventHelper.CreatePublishSystemEvent(type);
            #endregion pre-process

            try
            {
                using (TravelTransactionLogger.DisableAutoUpdate())
                {
                    PublishGroupPreference(type);
                    PublishUDefFieldGL(type);
                    UdefHelper.IncrementCurrentVersion(type);
                }
            }
            finally
            {
                WritePublishEventToTTL(newVersion, type);

                // Delete the system event to allow other processes
                systemEventRow.Delete();
                
                // Set the event as handled regardless of a successful publish or an exception
                SystemEventHelper.RemovePublishStartSystemEvent(type);

                ClearCachesAfterPublish();
            }
        }

        /// <summary>
        /// Refreshes the published and admin field caches first, then flushes the general cache,
        /// the archive provider and restriction storage, and the list provider caches.
        /// </summary>
        public static void ClearCachesAfterPublish()
        {
            // Clear udef-related caches
            UDefFieldCache.GetCurrent().Refresh();
            UDefFieldAdminCache.GetCurrent().Refresh();

            ZenreTix.Data.Cache.SoCache.Flush();
            ZenreTix.CRM.ArchiveLists.ArchiveProviderFactory.Flush();
            ZenreTix.CRM.ArchiveLists.RestrictionCriteriaStorage.Flush();
            ZenreTix.CRM.Lists.RelationsSearchListProvider.FlushCache();
            ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.CRM.Lists.ISoListProviderFactory>().Flush();
        }

        private static void PublishGroupPreference(UDefType type)
        {
            // A missing admin preference reads as 0, and that 0 is written system-wide as the
            // current group-by field id.
            int groupByUdefFieldId = SoPreference.GetInt("MDOList", UdefHelper.GetUserPreferenceMDOListStringAdmin(type), 0);
            SoPreference.SetPreference("MDOList", UdefHelper.GetUserPreferenceMDOListString(type), groupByUdefFieldId.ToString(), 0, PreferenceLevel.SystemWide, true, false);
        }

        /// <summary>
        /// First deletes the GL rows of every published field. Then, for every admin field, it
        /// deletes GL lines numbered 1 to 10000, converts lines above 10000 with
        /// ConvertFromAdminLineNo, and saves lines of 0 or below unchanged.
        /// </summary>
        private static void PublishUDefFieldGL(UDefType type)
        {
            // Delete ALL published udef field gl
            foreach (UDefFieldRow row in UDefFieldCache.GetCurrent().GetFromType(type))
            {
                UDefFieldGLRows udefFieldGLRows = UDefFieldGLRows.GetFromIdxUDefFieldId(row.UDefFieldId);
                udefFieldGLRows.Delete();
            }

            // Copy the UDef Field GL rows from admin mode to the current version
            foreach (UDefFieldRow row in UDefFieldAdminCache.GetCurrent().GetFromType(type))
            {
                UDefFieldGLRows udefFieldGLRows = UDefFieldGLRows.GetFromIdxUDefFieldId(row.UDefFieldId);
                foreach (UDefFieldGLRow glRow in udefFieldGLRows)
                {
                    // Delete all page 1 lines
                    if (glRow.FieldLineNo > 0 && glRow.FieldLineNo <= 10000)
                    {
                        glRow.Delete();
                        continue;
                    }

                    // Convert page 2, 3, 4, and 5 line numbers
                    if (glRow.FieldLineNo > 10000)
                        glRow.FieldLineNo = UdefHelper.ConvertFromAdminLineNo(glRow.FieldLineNo);
                }

                // Saves this field's deletions and renumbered lines together.
                udefFieldGLRows.Save();
            }
        }

        /// <summary>
        /// Counts the table's rows by primary key. A null or DBNull result throws SoException
        /// instead of returning 0.
        /// </summary>
        private static int EstimateCopyToTempOperations(TableInfo tableInfo)
        {
            Select select = S.NewSelect("Read UDef rows");
            select.ReturnFields.Add(S.FieldExpression.CountAll(tableInfo.PrimaryKeyField));

            object ret = QueryExecutionHelper.ExecuteScalar(select);

            if (ret != null && ret.GetType() != typeof(DBNull))
            {
                return Convert.ToInt32(ret);
            }

            throw new SoException("Count all failed?");
        }

        /// <summary>
        /// Empties the temp table and then copies every UD row into it in one INSERT from SELECT.
        /// Corresponding columns are mapped, and the primary key is mapped explicitly. No progress
        /// is reported here.
        /// </summary>
        private static void CopyToTemp(TableInfo tempTableInfo, TableInfo tableInfo, UDefFieldRows rows, IProgressHandler progressHandler)
        {
            #region Truncate temp table
            // Truncating first keeps rows left over from an earlier publish out of the snapshot.
            DatabaseOperations.GetCurrent().TruncateTable(tempTableInfo.Definition, DatabaseOperations.TruncateOptions.DeallocateStorage );
            #endregion Truncate temp table

            #region Select all published rows and insert into temp table
            InsertFromSelect insert = S.NewInsertFromSelect();
            insert.TargetTable = tempTableInfo;
            insert.MapCorrespondingFields(tableInfo);
            insert.AddFieldMapping(tableInfo.PrimaryKeyField, tempTableInfo.PrimaryKeyField);

            QueryExecutionHelper.ExecuteNonQuery(insert);
            #endregion Select all published rows and insert into temp table
        }

        /// <summary>
        /// Selects each temp row's key plus the source columns of the mapped fields. For every row
        /// it builds one UPDATE that sets converted or default values for modified fields and
        /// blanks the nullify columns. Updates run in batches once more than 1000 have gathered,
        /// and the rest run at the end.
        /// </summary>
        private static void CopyFromTemp(TableInfo tempTableInfo, TableInfo tableInfoSmallOrLarge, Dictionary<UDefFieldRow, UDefFieldRow> udefFieldMapping, List<UDefFieldRow> fieldsToNullify, IProgressHandler progressHandler)
        {
            #region Select all temp rows (UD-id and fields)
            Select select = S.NewSelect("Read UDefTemp rows");
            select.ReturnFields.Add(tempTableInfo.PrimaryKeyField);

            foreach (KeyValuePair<UDefFieldRow, UDefFieldRow> entry in udefFieldMapping)
            {
                UDefFieldRow targetRow = entry.Key;   // A row that after publish will exist in UD tables
                UDefFieldRow sourceRow = entry.Value; // A row that exists in UD tables and are published

                // A pair with no source row, or whose target column isn't in this table, adds no
                // select column.
                FieldInfo targetFieldInfo = tableInfoSmallOrLarge.All.Where(fi => fi.Definition.FieldNumber == targetRow.ColumnId).FirstOrDefault();
                if (sourceRow != null && targetFieldInfo != null)
                {
                    // Add where the new value is coming from:
                    FieldInfo fieldInfo = tableInfoSmallOrLarge.All.Where(fi => fi.Definition.FieldNumber == sourceRow.ColumnId).FirstOrDefault();
                    // The temp column is found by the real column's name; the conversion loop
                    // later reads it back by that same name.
                    select.ReturnFields.Add(tempTableInfo.FindField(fieldInfo.Name));
                }
            }
            // Column numbers must be unique within the table, or ToDictionary throws and the
            // publish aborts.
            Dictionary<int, FieldInfo> udefTableFieldInfoMapping = tableInfoSmallOrLarge.All.ToDictionary(ff => ff.Definition.FieldNumber, ff => ff);

            // Batches are created with travel transaction logging forced off, and each update is
            // also flagged not to write that log.
            BatchSave batchSave = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);
            int newRowsCount = 0;

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    // Counts every row read, including rows that end up with no update, so
                    // progress tracks rows rather than statements.
                    ++newRowsCount;
                    #region Update with values from the target table
                    Update update = S.NewUpdate("Copy from UDefTemp");
                    update.DoNotWriteTraveltransactionLog = true;
                    update.SetPrimaryKey(tableInfoSmallOrLarge.PrimaryKeyField);
                    update.SetPrimaryKeyValue(S.Parameter(helper.Reader.GetValue(tempTableInfo.PrimaryKeyField)));

                    #region Translate all target table values in to "current-rows"
                    foreach (KeyValuePair<UDefFieldRow ,UDefFieldRow> entry in udefFieldMapping)
                    {
                        UDefFieldRow targetRow = entry.Key;
                        UDefFieldRow sourceRow = entry.Value;

                        // A field is rewritten only when it is new or its type, column or index
                        // flag changed; unchanged fields keep their stored value. Example: column
                        // 7 to column 9 means the value read from old column 7 is converted and
                        // written to column 9.
                        bool isModified =
                            sourceRow == null ||
                            sourceRow.FieldType != targetRow.FieldType ||
                            sourceRow.ColumnId != targetRow.ColumnId ||
                            sourceRow.Indexed != targetRow.Indexed;

                        #region Convert UDef field default value to it's type (the one from target row):
                        // The default is computed for every entry but used only for new fields. A
                        // non-empty Number default must parse as an int, or int.Parse throws and
                        // the publish aborts.
                        object newColumnValue = null;
                        string defaultValue = targetRow.FieldDefault;
                        switch (UdefHelper.TranslateFieldTypeToDatabaseType((UDefFieldType)targetRow.FieldType))
                        {
                            // An empty or null default gives 0 for numbers and 0.0 for decimals,
                            // while text defaults pass through as they are. A type outside the
                            // switch leaves null.
                            case UdefHelper.UDefFieldDatabaseType.Number:
                                newColumnValue = string.IsNullOrEmpty(defaultValue) ? 
                                    0 : int.Parse(defaultValue);
                                break;
                            
                            case UdefHelper.UDefFieldDatabaseType.ShortText:
                            case UdefHelper.UDefFieldDatabaseType.LongText:
                                newColumnValue = defaultValue;
                                break;
                            
                            case UdefHelper.UDefFieldDatabaseType.Decimal:
                                newColumnValue = string.IsNullOrEmpty(defaultValue) ?
                                    0.0 : CultureDataFormatter.ParseEncodedDouble(defaultValue);
                                break;
                        }
                        #endregion Convert UDef field default value to it's type (the one from target row)

                        if (isModified)
                        {
                            if (sourceRow != null)
                            {
                                // Found by column id in the real table, then by name in the temp
                                // table, because the reader returned temp columns.
                                FieldInfo fi = udefTableFieldInfoMapping[sourceRow.ColumnId];
                                FieldInfo sourceField = tempTableInfo.FindField(fi.Name);
                                newColumnValue = helper.Reader.GetValue(sourceField);
                              
                                // For List sources the raw value is unboxed as int and also passed
                                // to the converter as groupNameId; other types pass 0.
                                int groupNameId = 0;
                                if (sourceRow.FieldType == (int)UDefFieldType.List)
                                    groupNameId = (int)newColumnValue;
                              
                                newColumnValue = UdefConvertHelper.Convert(newColumnValue, (UDefFieldType)sourceRow.FieldType, (UDefFieldType)targetRow.FieldType, sourceRow.ListTableId, sourceRow.UDListDefinitionId, groupNameId);
                            }

                            // A null value, e.g. a null text default, leaves the column out of the
                            // UPDATE.
                            if (newColumnValue != null)
                            {
                                FieldInfo fi = udefTableFieldInfoMapping[targetRow.ColumnId];
                                update.FieldValuePairs.Add(fi, S.Parameter(newColumnValue));
                            }
                        }
                    }
                    #endregion Translate all target table values in to "current-rows"

                    #region Nullify "delete / move" fields
                    // Only columns that no admin row uses are nullified, so no pair here repeats a
                    // column mapped above.
                    foreach (var rowToNullify in fieldsToNullify)
                    {
                        FieldInfo fi;
                        // Columns that don't exist in this table, such as small-table columns
                        // while the large table is processed, give no field and are skipped.
                        udefTableFieldInfoMapping.TryGetValue(rowToNullify.ColumnId, out fi);
                        if (fi != null)
                        {
                            object nullValue = null;
                            // The blank values match the empty defaults above (0, empty string,
                            // 0.0); a type outside the switch writes null.
                            switch (UdefHelper.TranslateFieldTypeToDatabaseType((UDefFieldType)rowToNullify.FieldType))
                            {
                                case UdefHelper.UDefFieldDatabaseType.Number:
                                    nullValue = 0;
                                    break;

                                case UdefHelper.UDefFieldDatabaseType.ShortText:
                                case UdefHelper.UDefFieldDatabaseType.LongText:
                                    nullValue = String.Empty;
                                    break;

                                case UdefHelper.UDefFieldDatabaseType.Decimal:
                                    nullValue = 0.0;
                                    break;
                            }

                            update.FieldValuePairs.Add(fi, S.Parameter(nullValue));
                        }
                    }
                    #endregion Nullify "delete / move" fields

                    // Rows with nothing to change add no statement to the batch.
                    if (update.FieldValuePairs.Count > 0)
                        batchSave.Add(update);
                    #endregion Update with values from the target table

                    // Example: once the 1001st update is added the batch runs, progress advances
                    // by the rows read since the last flush, and both counters reset.
                    if (batchSave.Count > 1000)
                    {
                        BatchSaveProcessor.ExecuteBatchSave(batchSave);
                        batchSave = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);

                        progressHandler.IncrementProgress(newRowsCount);
                        newRowsCount = 0;
                    }
                }
            }
            // The leftover updates run after the reader is disposed. Progress is still reported
            // even when no batch was left.
            if (batchSave.Count > 0)
                BatchSaveProcessor.ExecuteBatchSave(batchSave);

            progressHandler.IncrementProgress(newRowsCount);
            #endregion Select all temp rows (UD-id and fields)
        }

        #region DetectChanges
        public static bool DetectUnpublishedChanges(UDefType type)
        {
            var udefAdminRows = UDefFieldAdminCache.GetCurrent().GetFromType(type);

            foreach (UDefFieldRow row in udefAdminRows)
            {
                // A LastVersionId of 0 or below means the admin field has no published
                // counterpart.
                if (row.LastVersionId <= 0)
                    return true;

                UDefFieldRow currentRow = UDefFieldCache.GetCurrent().GetFromId(row.LastVersionId);
                if (currentRow == null)
                    throw new SoException("LastVersionId not found in UDefFieldCache?");

                // True from CompareUdefRows means the pair differs.
                if (UdefHelper.CompareUdefRows(row, currentRow))
                    return true;
            }

            // Catches published fields removed in admin, which the loop can't see, e.g. 5
            // published and 4 unchanged admin rows gives true.
            if (UDefFieldCache.GetCurrent().GetFromType(type).Count != udefAdminRows.Count)
                return true;

            int currentGroupByUdefFieldId = SoPreference.GetInt("MDOList", UdefHelper.GetUserPreferenceMDOListString(type), 0);
            int adminGroupByUdefFieldId = SoPreference.GetInt("MDOList", UdefHelper.GetUserPreferenceMDOListStringAdmin(type), 0);
            if (currentGroupByUdefFieldId != adminGroupByUdefFieldId)
                return true;

            Dictionary<int, List<UDefFieldCacheBase.PageOneFieldInfo>> allPageOneFieldsFromAdminCache = UDefFieldAdminCache.GetCurrent().GetAllPageOneFieldsFromType(type);
            foreach (KeyValuePair<int, List<UDefFieldCacheBase.PageOneFieldInfo>> pair in allPageOneFieldsFromAdminCache)
            {
                List<UDefFieldCacheBase.PageOneFieldInfo> targetPageOneFields = 
                    UDefFieldCache.GetCurrent().GetPageOneFieldsFromType(type, pair.Key);

                // An admin key with no current page-one list counts as a change; keys found only
                // in the current cache aren't checked.
                if (targetPageOneFields == null)
                    return true;

                if (DetectChangesInPageOneFields(pair.Value, targetPageOneFields, 1) ||
                    DetectChangesInPageOneFields(pair.Value, targetPageOneFields, 2) ||
                    DetectChangesInPageOneFields(pair.Value, targetPageOneFields, 3))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True only if a linked field's column, type or index flag changed, or some published
        /// field isn't linked from any admin row. These are the same properties that make
        /// CopyFromTemp rewrite a field.
        /// </summary>
        public static bool DetectColumnIdChanges(UDefType type)
        {
            var udefAdminRows = UDefFieldAdminCache.GetCurrent().GetFromType(type);
            // Counts the admin rows that do link to a published row.
            int missingLastVersion = 0;

            foreach (UDefFieldRow row in udefAdminRows)
            {
                if (row.LastVersionId > 0)
                {
                    ++missingLastVersion;

                    UDefFieldRow currentRow = UDefFieldCache.GetCurrent().GetFromId(row.LastVersionId);
                    if (currentRow == null)
                        throw new SoException("LastVersionId not found in UDefFieldCache?");

                    if (row.ColumnId != currentRow.ColumnId ||
                        row.FieldType != currentRow.FieldType ||
                        row.Indexed != currentRow.Indexed)
                    {
                        return true;
                    }
                }
            }

            // Example: 6 published fields and 5 linked admin rows give true. Admin-only new fields
            // alone never make this true.
            if (UDefFieldCache.GetCurrent().GetFromType(type).Count > missingLastVersion)
                return true;

            return false;
        }

        /// <summary>
        /// Compares the entries on one line number. Both missing, or both without a field row,
        /// counts as unchanged, and only one side missing counts as changed. Otherwise only
        /// ColumnId is compared.
        /// </summary>
        public static bool DetectChangesInPageOneFields(
            List<UDefFieldCacheBase.PageOneFieldInfo> adminPageOneFields, 
            List<UDefFieldCacheBase.PageOneFieldInfo> currentPageOneFields, int lineNumber)
        {
            // adminPageOneField is read from currentPageOneFields and the other way round. Every
            // check below is symmetric, so the result doesn't depend on which is which.
            var adminPageOneField = currentPageOneFields.Where(l => l.LineNumber == lineNumber).FirstOrDefault();
            var currentPageOneField = adminPageOneFields.Where(l => l.LineNumber == lineNumber).FirstOrDefault();

            if (adminPageOneField == null && currentPageOneField == null)
                return false;
            if (adminPageOneField == null || currentPageOneField == null)
                return true;
            if (adminPageOneField.FieldRow == null && currentPageOneField.FieldRow == null)
                return false;
            if (adminPageOneField.FieldRow == null || currentPageOneField.FieldRow == null)
                return true;
            if (adminPageOneField.FieldRow.ColumnId != currentPageOneField.FieldRow.ColumnId)
                return true;

            return false;
        }
        #endregion DetectChanges
    }
}
