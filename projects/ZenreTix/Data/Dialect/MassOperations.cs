using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.ConceptModel.V1;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.Configuration;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Import;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Webhooks;
using ZenreTix.Data.ConceptModel;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Private;
using ZenreTix.Data.Private.PhysicalDatabase;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Data.Cache;

namespace ZenreTix.Data.Dialect
{
    /// <summary>
    /// This is a single point of access for "mass operations" - operations that operate
    /// on very large datasets, with emphasis on performance and throughput. The API's
    /// provided here can operate on very strict constraints, so while you as a power user
    /// can take advantage of them for performing nasty power-user things, they are also
    /// intended to be usable by data migration and import/export processes.
    /// 
    /// The API is provided via singleton classes provided via <see cref="MassOperations.GetCurrent"/>.
    /// There are different implementation classes for the actual work underneath.
    /// </summary>
    public abstract class MassOperations
    {
        private DatabaseOperations _dbOps;

        /// <summary>
        /// These values are written into the temp table's status column and read back as ints, so
        /// the numbers must stay stable. NoMatch is 0, which a freshly imported temp row is assumed
        /// to carry.
        /// </summary>
        private enum ERowStatus
        {
            NoMatch = 0,
            KeyMatch = 1,
            DataMatch = 2,
            NewlyInserted = 3
        }

        /// <summary>
        /// Int32.MinValue can never collide with a column index, nor with the negative constant
        /// slot encoding unless there were about two billion constants.
        /// </summary>
        private const int NotFoundIndicator = Int32.MinValue;
        /// <summary>
        /// Sentinels at the top of the int range can never equal a real column index.
        /// </summary>
        private const int GeneratePrimaryKeyIndicator = Int32.MaxValue;
        private const int IgnorePrimaryKeyIndicator = Int32.MaxValue - 1;

        /// <summary>
        /// Obtain management instance appropriate for the current database. The returned 
        /// instance is, by design, session local.
        /// </summary>
        /// <returns></returns>
        public static MassOperations GetCurrent()
        {
            // Because && binds tighter than ||, IgnoreSentry only exempts authenticated non-system
            // users. An unauthenticated caller is always rejected.
            if (!ZenreTix.SoContext.IsAuthenticated || SoContext.CurrentPrincipal.UserType != UserType.SystemAssociate && !ThreadManager.IgnoreSentry())
            {
                throw new SoDbAccessException("You have to be a System User (or have IgnoreSentry active) in order to access the Mass Operations API");
            }
            // The concrete implementation is chosen by the class factory from the database major
            // and minor version.
            return (MassOperations)ClassFactory.Create(typeof(MassOperations), new object[] { QuadaDor.GetCurrent().DatabaseMajor, QuadaDor.GetCurrent().DatabaseMinor });
        }

        /// <summary>
        /// This must be called by extenders - it exists mostly for the benefit of the possibility
        /// that there will be static subclasses one day, in which case calling GetCurrent
        /// is silly - they just must supply whatever parameters they need specifically for their
        /// DB-specific instance
        /// </summary>
        protected MassOperations()
        {
            _dbOps = DatabaseOperations.GetCurrent();
            // This is set once per instance, so every operation through this object shares these
            // options.
            _dbOps.SetOptions(true, TtlFlags.MassOperation);
        }

        /// <summary>
        /// Perform a bulk insert operation. Columns that have not explicitly been given a value
        /// will be given the default value for that field.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columns"></param>
        /// <param name="data">An indexed-by column name array of row data</param>
        /// <returns></returns>
        public virtual MassResult Insert(string tableName, string[] columns, string[][] data)
        {
            var targetInformation = GetTargetInformation(tableName);
            var target = targetInformation.Target;
            var insertionStatus = new List<int>();
            // udefType None is passed, so unspecified user-defined columns get no udef default
            // here. Only the generic defaults apply.
            var affectedRows = _dbOps.ImportTable(target, ReformatColumnsForImport(target, columns, data, udefType: UDefType.None), insertionStatus);
            return new MassResult
            {
                Success = true,
                Inserts = (int) affectedRows,
                RowStatus = insertionStatus.Select(pk => new RowStatus { PrimaryKey = pk, Action = UpsertRowActionStatus.Inserted, RowKeys = null }).ToArray()
            };
        }

        /// <summary>
        /// Do a fast truncate of a data table. Constraints and OCs will not be looked at, so the
        /// caller is responsible for cleaning up those three things.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public virtual MassResult Truncate(string tableName)
        {
            var target = GetTargetInformation(tableName).Target;
            // The number of removed rows comes from the truncate call. No logging or webhooks fire
            // for it.
            var deletedRows = _dbOps.TruncateTable(target, DatabaseOperations.TruncateOptions.DeallocateStorage);
            return new MassResult { Success = true, Deletes = deletedRows };
        }

        /// <summary>
        /// Upsert: combine insert, update, and delete operations to efficiently sync an in-memory
        /// structure to a database table.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="originalColumns"></param>
        /// <param name="originalKeys"></param>
        /// <param name="data"></param>
        /// <param name="nomatchAction"></param>
        /// <returns></returns>
        public virtual MassResult Upsert(string tableName, string[] originalColumns, string[] originalKeys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus = false)
        {
            var timer = new NamedLappingTimer();
            // Both arrays are cloned because user-defined field substitution rewrites column and
            // key names in place, and the caller's arrays must not change.
            var columns = originalColumns.Clone() as string[];
            var keys = originalKeys.Clone() as string[];

            var keysNotExistingAsColumns = keys.Where(k => !columns.Contains(k)).ToList();
            if (keysNotExistingAsColumns.Count > 0)
            {
                throw new SoMassOperationException($"The columns {string.Join(", ", keysNotExistingAsColumns)} were specified as keys, but not in the 'columns' parameter; that one has to contain all columns, keys and data");
            }

            // Every data row must have exactly one value per column. Only the first ten offending
            // row indexes are listed in the message.
            var dataWithWrongSize = Enumerable.Range(0, data.GetLength(0)).Where(i => data[i].Length != columns.Length).ToArray();
            if (dataWithWrongSize.Length > 0)
            {
                throw new SoMassOperationException($"{dataWithWrongSize.Length:N0} rows have the wrong size: " +
                    $"{string.Join(", ", dataWithWrongSize.Take(10))}" +
                    $"{(dataWithWrongSize.Length > 10 ? " (remaining rows not shown)" : "")}");
            }

            // Duplicates are checked case-insensitively, matching the case-insensitive lookups
            // used for column positions later.
            var duplicateColumns = columns.GroupBy(c => c, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).ToArray();
            if (duplicateColumns.Length > 0)
            {
                throw new SoMassOperationException($"Duplicate columns: {string.Join(", ", duplicateColumns.Select(d => $"{d.Key}: {d.Count()} times"))}");
            }

            var duplicateKeys = keys.GroupBy(c => c, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).ToArray();
            if (duplicateKeys.Length > 0)
            {
                throw new SoMassOperationException($"Duplicate keys: {string.Join(", ", duplicateKeys.Select(d => $"{d.Key}: {d.Count()} times"))}");
            }

            var targetInformation = GetTargetInformation(tableName);
            var target = targetInformation.Target;
            // Table info for the target gives the field objects used to build typed selects and to
            // resolve column names.
            var targetTI = TablesInfo.GetTableInfo(target);

            var substitutedData = new List<List<string>>();
            var substitutedColumnIndexes = new Dictionary<int, int>();
            var udefPkToOwnerPk = new Dictionary<int, int>();
            Dictionary<string, UDefFieldRow> udefMapping = null;
            var udefType = UdefHelper.GetUdefType(targetTI);
            // Tables holding user-defined fields need their program-id columns, and optionally the
            // owner key, mapped onto physical columns before the generic upsert runs.
            if (udefType != Data.UDefType.None)
            {
                if (nomatchAction == UpsertNomatchAction.DeleteRow)
                {
                    throw new SoMassOperationException("Udef tables do not allow the 'DeleteRow' option, as that would require changes to parent tables; " +
                        "and in any case it's probably wrong from a semantic/functional viewpoint");
                }

                var udCache = UDefFieldCache.GetCurrent();
                // Single() requires exactly one relation pointing at this table. Zero or several
                // relations throw.
                var ownerFK = QuadaDor.GetCurrent().Dictionary.Tables.SelectMany(t => t.GetRelationsWithTable(target)).Single().ForeignKey;
                // The owner's first field is taken as its primary key.
                var ownerPK = ownerFK.Table.Fields[0];

                var virtualKeyColumn = keys.FirstOrDefault(k => k.Equals(ownerPK.DbName, StringComparison.OrdinalIgnoreCase));
                if (virtualKeyColumn != null)
                {
                    // When mapping parent table PK = virtual PK, that has to be the sole key field, because the virtual
                    // key type is in no way of a well-known type that has facilities for concatenation.
                    if (keys.Length != 1)
                    {
                        throw new SoMassOperationException("Udef parent table primary key cannot be combined with any other key field. " +
                            $"You are trying to specify {string.Join(", ", keys)}");
                    }

                    // Create target DB read SQL statement, joining udef table so we can join on the virtual
                    // underlying table in one go, rather than having to impor the underlying
                    // data, read back and join with source data set, then read back that soure dataset and
                    // join with udef table to get the synthesized PK.
                    var someTargetTable = TablesInfo.GetTableInfo(ownerPK.Table);
                    var targetPrimaryKeyField = someTargetTable.All.First(f => f.Definition == ownerPK);
                    var targetForeignKeyField = someTargetTable.All.First(f => f.Definition == ownerFK);
                    var virtualKeyField = TablesInfo.GetTableInfo(target).All[0]; // Id is always first in our target DB table

                    Select ownerKeyState = S.NewSelect("Upsert identify Udef keys");
                    ownerKeyState.JoinRestriction.LeftOuterJoin(targetForeignKeyField.Equal(virtualKeyField));
                    ownerKeyState.ReturnFields.Add(targetPrimaryKeyField, virtualKeyField);

                    // Prepare data substitution and source/target mapping.
                    // Since what we are dealing with is a user-space computed concept, we must populate it prior to the base upsert.
                    // And since the translation of sync sources to virtual FK field is many-to-one, we have to manipulate the input data.
                    var virtualKeyColumnPos = columns.IndexOf(c => c.Equals(virtualKeyColumn, StringComparison.OrdinalIgnoreCase), -1);
                    // Every row must contain a parseable int in the owner key column.
                    var ownerPkValues = data.Select(row => CultureDataFormatter.ParseEncodedInt(row[virtualKeyColumnPos])).ToArray();
                    var ownerKeysToData = Enumerable.Range(0, data.GetLength(0)).ToDictionary(i => i, i => ownerPkValues[i]);
                    // Each distinct owner key starts at -1, meaning "not found in the owner
                    // table". Duplicate owner keys across rows collapse into one entry.
                    var ownerFkValues = ownerKeysToData.Values.ToDictionary(v => v, v => -1);

                    // if we are asking to insert a lot of stuff, we sort of have to accept that the instert cannot be optimized
                    // by batching up constraint checks based on how many duplicates there are.
                    if (data.GetLength(0) <= 10000)
                    {
                        ownerKeyState.RestrictionAnd(targetPrimaryKeyField.In(Argument.ToArgumentArray(ownerPkValues)));
                    }

                    foreach (var r in ownerKeyState.ExecuteReader())
                    {
                        var ownerPkValue = r.GetInt32(targetPrimaryKeyField);
                        if (ownerFkValues.ContainsKey(ownerPkValue))
                        {
                            // The left outer join returns the owner's stored reference to the
                            // user-defined field row. A value of 0 here is later treated as "no
                            // row allocated yet".
                            ownerFkValues[ownerPkValue] = r.GetInt32(virtualKeyField);
                        }
                    }
                    timer.Lap($"UDEF: Check {ownerFkValues.Count:N0} {someTargetTable.DbName}/{target.DbName} relations");

                    var missing = ownerFkValues.Where(ofk => ofk.Value == -1).Select(ofk => ofk.Key).ToArray();
                    if (missing.Length > 0)
                    {
                        throw new SoMassOperationException($"When using parent primary key in udef, all reference primary table rows must exist. {missing.Length:N0} were missing. " +
                            $"First {Math.Min(20, missing.Length)} row keys: {string.Join(", ", missing.Take(20))}");
                    }

                    // Owners whose reference is 0 get fresh user-defined field row ids from the
                    // target's sequence, one consecutive id each.
                    var needsPopping = ownerFkValues.Where(ofk => ofk.Value == 0).Select(ofk => ofk.Key).ToArray();
                    if (needsPopping.Length > 0)
                    {
                        var nextPopKey = Sequence.GetNext(target, needsPopping.Length);
                        var popData = new string[needsPopping.Length][];
                        for (var i = 0; i < needsPopping.Length; i++)
                        {
                            ownerFkValues[needsPopping[i]] = nextPopKey;
                            popData[i] = new[] { CultureDataFormatter.EncodeInt(needsPopping[i]), CultureDataFormatter.EncodeInt(nextPopKey) };
                            nextPopKey++;
                        }

                        // This recursive upsert writes the new references into the owner table,
                        // keyed on its primary key, and leaves unmatched owner rows alone.
                        var popResult = Upsert(someTargetTable.DbName, new[] { ownerPK.DbName, ownerFK.DbName }, new[] { ownerPK.DbName }, popData, UpsertNomatchAction.NoChange);
                        timer.Lap($"UDEF: Allocate {needsPopping.Length:N0} new {target.DbName} rows, update {someTargetTable.DbName}");

                        // Every allocated owner row already exists, so the nested call must report
                        // exactly one update per row and no inserts or deletes.
                        if (popResult.Inserts > 0 || popResult.Deletes > 0 || popResult.Updates != needsPopping.Length)
                        {
                            throw new SoMassOperationException($"Internal inconsistency when updating {someTargetTable.DbName} on behalf of {target.DbName}. Expected {needsPopping.Length:N0} updates, got: {popResult.Message}");
                        }
                    }

                    if (returnRowStatus)
                    {
                        // This reverse map turns the synthesized ids back into owner keys for
                        // the returned row status. It covers both existing and newly allocated ids.
                        udefPkToOwnerPk = ownerFkValues.ToDictionary(ofk => ofk.Value, ofk => ofk.Key);
                    }

                    // substitute column names and data that were read from udef tables
                    substitutedColumnIndexes.Add(virtualKeyColumnPos, 0);
                    // substitutedData holds one list per input row. Here its element 0 is the
                    // synthesized id, matching the mapping from the key column position to 0
                    // above.
                    substitutedData.AddRange(ownerPkValues.Select(pkv => new List<string> { CultureDataFormatter.EncodeInt(ownerFkValues[pkv]) }).ToList());
                    // From here on, the owner key column and the sole key stand for the target's
                    // own first field.
                    columns[virtualKeyColumnPos] = target.Fields[0].DbName;
                    keys[0] = target.Fields[0].DbName;
                }

                // these commands are strictly about udef::<progid> => underlying columns; nothing to do with subtypes in the parent/virtual table,
                //and these actions must be taken after prepping the virtual tables.
                udefMapping = columns.Select(c => new { name = c, info = udCache.GetFromProgId(c, udefType) }).Where(cu => cu.info != null).ToDictionary(cu => cu.name, cu => cu.info);
                if (udefMapping.Count > 0)
                {
                    //find all columns in the destination table from the udef table and add them to the substition indexes
                    var udefColumns = Enumerable.Range(0, columns.Length).Select(i =>
                    {
                        udefMapping.TryGetValue(columns[i], out var info);
                        return new { index = i, info };
                    }).Where(cu => cu.info != null && (cu.info.FieldType == (int)UDefFieldType.Date || cu.info.FieldType == (int)UDefFieldType.UnlimitedDate)).ToDictionary(cu => cu.index, cu => cu.info);

                    foreach (var key in udefColumns.Keys)
                    {
                        // New substitution slots follow any slot already taken by the synthesized
                        // key. This relies on the column order matching the order in which values
                        // are appended per row below.
                        substitutedColumnIndexes.Add(key, substitutedColumnIndexes.Count);
                    }

                    if (udefColumns.Count > 0)
                    {
                        var rowIndex = 0;
                        var columnIndex = 0;
                        try
                        {
                            for (rowIndex = 0; rowIndex < data.GetLength(0); rowIndex++)
                            {
                                List<string> newColumns;
                                // The row's substitute list either already exists from the key
                                // substitution or is created here, keeping one list per input row.
                                if (substitutedData.Count == rowIndex)
                                {
                                    newColumns = new List<string>();
                                    substitutedData.Add(newColumns);
                                }
                                else
                                {
                                    newColumns = substitutedData[rowIndex];
                                }

                                var datum = data[rowIndex];
                                for (columnIndex = 0; columnIndex < datum.Length; columnIndex++)
                                {
                                    if (udefColumns.TryGetValue(columnIndex, out UDefFieldRow udefFieldInfo))
                                    {
                                        newColumns.Add(CultureDataFormatter.Encode(UdefImportHelper.ConvertStringToDbType(udefFieldInfo, datum[columnIndex])));
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // rowIndex and columnIndex are declared outside the loop so the
                            // failing cell can be reported.
                            var fieldDescription = udefColumns.TryGetValue(columnIndex, out var failedField)
                                ? $"{failedField.ProgId} : {(UDefFieldType)failedField.FieldType} {failedField.ProgId} => {target[columnIndex].DbName}"
                                : "<not udef field?>";
                            throw new SoMassOperationException($"Error parsing row {rowIndex:N0} column {columnIndex:N0} of udef data {fieldDescription}, value {data[rowIndex][columnIndex]}. {exception.Message}");
                        }
                    }

                    //finally map column names from udef uislots ( = prog id) to the underlying table, and mapping the return keys (keys parameter) the same way.
                    columns = columns.Select(c => udefMapping.TryGetValue(c, out var un) ? target.Fields[(un.ColumnId % 256)].DbName : c).ToArray();
                    keys = keys.Select(c => udefMapping.TryGetValue(c, out var un) ? target.Fields[(un.ColumnId % 256)].DbName : c).ToArray();
                }
            }

            // ToDictionary throws if two renamed columns now share one physical name.
            var allColumns = columns.ToDictionary(c => c, c => targetTI.FindField(c));
            if (allColumns.Values.Any(f => f == null))
            {
                throw new SoMassOperationException("The columns " + string.Join(", ", allColumns.Where(m => m.Value == null).Select(m => m.Key)) + " do not exist in table " + tableName);
            }

            // Value fields are the non-key columns. They drive both the data-equality check and
            // the UPDATE SET list.
            var valueFields = columns.Except(keys, StringComparer.OrdinalIgnoreCase).ToList();

            // This is the list of keys on target, to establish matches; and because of the sequencing of column
            //fields as per the import layout, we can do a direct mapping without too many fancy footwork.
            var keyColumnIndexes = keys.Select(k => columns.IndexOf(c => c.Equals(k, StringComparison.OrdinalIgnoreCase), -1)).ToArray();
            // keyedData is filled lazily while the temp import enumerates rows, so it is complete
            // only after ImportTable has consumed the sequence.
            var keyedData = new Dictionary<ComplexKey, RowInfo>(data.GetLength(0));

            timer.Lap("Validation");

            using (var tempTableManager = new TempTableManager())
            {
                // The temp table's first two fields are assumed to be an id slot and a status
                // slot, followed by the chosen target columns.
                var tempTable = tempTableManager.CreateTempCopyForTable(targetTI, allColumns.Values.ToList());
                var tempTableTI = TablesInfo.GetTableInfo(tempTable);
                timer.Lap("Create temp table");

                // All client data goes via bulk import - first to a temp table, then we will figure out what to keep.
                var bulkInsertedRows = _dbOps.ImportTable(tempTable, ReformatColumnsForImport(tempTable, columns, data, keyColumnIndexes, keyedData, UDefType.None, substitutedColumnIndexes, substitutedData), null);

                var tempId = tempTable.Fields[0];
                var tempStatus = tempTable.Fields[1];
                var id = target.Fields[0];

                //we need these to get keys so we can fire webhooks later on.
                var tempIdField = tempTableTI.All.Single(f => f.Definition == tempId);
                var tempStatusField = tempTableTI.All.Single(f => f.Definition == tempStatus);

                timer.Lap($"Insert {bulkInsertedRows:N0} client data rows to temp");

                using (var conn = ConnectionFactory.GetRawConnection())
                {
                    // It's sucking that we have to create a new DatabaseManagement object, but since it's the most fundamental abstraction for a physical
                    // database there is, we have to.
                    // We have threaded the dialect support all the wy down here (QuadaDor.DatabaseMajor/DatabaseMinor) to isolate the implementation/behaviour setup
                    // in the object; otherwise it would be a terrible idea. We cannot cross the tracks like that.
                    var physDb = QuadaDor.GetCurrent();
                    using (var pdb = DatabaseManagement.CreateInstance(physDb.DatabaseMajor, physDb.DatabaseMinor, physDb.TablePrefix, conn.InnerConnection, null, null))
                    {
                        // The connection is opened after the management object wraps it, and all
                        // following raw SQL statements share it.
                        conn.Open();

                        // Names in braces are resolved by the database management layer into
                        // physical names.
                        var udJoin = $"FROM {{{tempTable.DbName}}} tmp INNER JOIN {{{target.DbName}}} trg ON";
                        var udJoinCriteria = $"trg.{{{target.DbName}.{id.DbName}}} = tmp.{{{tempTable.DbName}.{tempId.DbName}}}";

                        var udJoinStatus = $"UPDATE {{{tempTable.DbName}}} SET {{{tempTable.DbName}.{tempId.DbName}}} = trg.{{{target.DbName}.{id.DbName}}}, {{{tempTable.DbName}.{tempStatus.DbName}}} = {{@status}}";
                        // Key match is equality on every key column. Rows with a NULL key never
                        // match, since NULL = NULL is not true in SQL.
                        var udHaveMatchKey = string.Join(" AND ", keys.Select(k => $"trg.{{{target.DbName}.{k}}} = tmp.{{{tempTable.Name}.{k}}}"));
                        var udHaveMatchKeySql = string.Join("\n", new[] { udJoinStatus, udJoin, udHaveMatchKey });
                        // This first pass copies the target id into matching temp rows and marks
                        // them KeyMatch. Later passes depend on that id.
                        var haveMatchKey = pdb.ExecuteNonQueryWithCount(udHaveMatchKeySql, new { status = ERowStatus.KeyMatch });
                        timer.Lap($"Match keys on {haveMatchKey:N0}");

                        var deleteCount = 0;
                        int[] unmatchedTargetIds = null;
                        // Unmatched target rows are found before any insert, so rows inserted by
                        // this call are never deleted.
                        if (nomatchAction == UpsertNomatchAction.DeleteRow)
                        {
                            var unmatchedSelect = S.NewSelect();
                            unmatchedSelect.ReturnFields.Add(targetTI.PrimaryKeyField);
                            unmatchedSelect.JoinRestriction.LeftOuterJoin(targetTI.PrimaryKeyField.Equal(tempIdField));
                            unmatchedSelect.Restriction = tempIdField.IsNull();
                            unmatchedTargetIds = unmatchedSelect.ExecuteReader().Select(r => r.GetInt32(0)).ToArray();
                            deleteCount = unmatchedTargetIds.Length;
                            timer.Lap($"Identified {deleteCount:N0} unmatched target rows, for delete");
                        }

                        var udHaveSameDataValueColumns = string.Join(" AND ", valueFields.Select(k => $"trg.{{{target.DbName}.{k}}} = tmp.{{{tempTable.Name}.{k}}}"));
                        // Only rows whose key already matched, via the copied id, are compared.
                        // Identical rows move from KeyMatch to DataMatch and escape the update
                        // that follows.
                        var udHaveSameDataFullSql = string.Join("\n", new[] { udJoinStatus, udJoin, udJoinCriteria, valueFields.Count == 0 ? "" : " AND " + udHaveSameDataValueColumns });
                        var haveSameData = pdb.ExecuteNonQueryWithCount(udHaveSameDataFullSql, new { status = ERowStatus.DataMatch });
                        timer.Lap($"Match no-change-needed data on {haveSameData:N0} rows");

                        var updateTargetSql = $"UPDATE {{{target.DbName}}} SET ";
                        var updateFields = string.Join(", ", valueFields.Select(f => $"{{{target.DbName}.{f}}} = tmp.{{{tempTable.DbName}.{f}}}"));
                        var updateFilter = $"WHERE {{{tempTable.DbName}.{tempStatus.DbName}}} = {{@status}}";
                        var fullUpdateSql = String.Join("\n", new[] { updateTargetSql, updateFields, udJoin, udJoinCriteria, updateFilter });
                        // Only rows still at KeyMatch are updated, which is why the data-equality
                        // pass must run first.
                        var updateCount = valueFields.Count == 0 ? 0 : pdb.ExecuteNonQueryWithCount(fullUpdateSql, new { status = ERowStatus.KeyMatch });
                        timer.Lap($"UPDATE {updateCount:N0} target rows");

                        // the few fields we need from the temp table.
                        var finalRs = S.NewSelect();
                        var tempKeyFieldInfos = keys.Select(k => tempTableTI.FindField(k)).ToList();
                        finalRs.ReturnFields.AddRange(tempKeyFieldInfos);
                        finalRs.ReturnFields.Add(tempIdField, tempStatusField);

                        using (var qeh = new QueryExecutionHelper(finalRs))
                        {
                            while (qeh.Reader.Read())
                            {
                                // The key is rebuilt from the typed temp values so it equals the
                                // key recorded during import.
                                var rowKey = new ComplexKey(tempKeyFieldInfos.Select(f => qeh.Reader.GetValue(f)).ToArray());
                                if (keyedData.TryGetValue(rowKey, out var row))
                                {
                                    row.PrimaryKey = qeh.Reader.GetInt32(tempIdField);
                                    row.Status = (ERowStatus)qeh.Reader.GetInt32(tempStatusField);
                                }
                            }
                        }
                        timer.Lap("Readback matched key status");

                        // Rows without an id after readback had no key match and must be inserted.
                        var insertCount = keyedData.Values.Count(v => v.PrimaryKey == 0);
                        var newRows = keyedData.Values.Where(v => v.PrimaryKey == 0).Select(v => v.RowData);
                        // Substitute lists are taken in the same order as the new rows, so
                        // positions line up during import.
                        var newRowIndexes = substitutedData.Count == 0 ? new List<List<string>>() : keyedData.Values.Where(v => v.PrimaryKey == 0).Select(v => substitutedData[v.RowNumber]).ToList();
                        var newRecords = insertCount == 0 ? 0 : _dbOps.ImportTable(target, ReformatColumnsForImport(target, columns, newRows, udefType: udefType, substitutedColumnIndexes: substitutedColumnIndexes, substitutedColumnData: newRowIndexes), null);
                        timer.Lap($"INSERT {newRecords:N0} target rows");

                        if (unmatchedTargetIds != null && unmatchedTargetIds.Length > 0)
                        {
                            // Deletes run after the inserts and affect only ids collected before
                            // them.
                            _dbOps.BulkDelete(target, unmatchedTargetIds);
                            timer.Lap($"DELETE {deleteCount:N0} target rows");
                        }

                        if (physDb.ShouldLogTransactions && target.TravelTransactionLog)
                        {
                            // Only KeyMatch rows are logged as updates. Inserts and deletes are
                            // not logged here.
                            var updatedRows = keyedData.Values.Where(v => v.Status == ERowStatus.KeyMatch).Select(v => v.PrimaryKey).ToList();
                            TravelTransactionLogger.BulkLogSimpleTransactions(target, updatedRows, TrlogTransType.Update, 0, TtlFlags.MassOperation);
                            timer.Lap($"TravelTransactionlog for {keyedData.Values.Count(v => v.Status == ERowStatus.KeyMatch):N0} UPDATE");
                        }

                        //webhook callouts need to be done manually, since we aren't using SPs or OCs
                        var webhookManager = WebhookManager.GetCurrent();
                        // Hooks are kept when any event's table prefix matches the table name,
                        // case-insensitively. When webhooks are disabled in configuration the list
                        // is empty.
                        var allWebhooks = Configuration.ConfigFile.Webhooks.EnableWebhooks ?
                            webhookManager.GetAllWebhooks(state: WebhookState.Active).Where(h => h.Events.Any(e => e.Split('.')[0].Equals(tableName, StringComparison.OrdinalIgnoreCase))).ToList() :
                            new List<Webhook>();
                        // Of those, only hooks subscribed to the Changed event are notified in
                        // this method.
                        var webhooks = allWebhooks.Where(h => h.Events.Any(e => e.EndsWith("." + ChangeType.Changed.ToString(), StringComparison.OrdinalIgnoreCase))).ToList();
                        var mergeID = SoContext.CurrentPrincipal.AssociateId;

                        if (allWebhooks.Count > 0)
                        {
                            var valueFieldIndexes = valueFields.Select(vf => targetTI.FindField(vf)).ToArray();
                            if (webhooks.Count > 0 && updateCount > 0)
                            {
                                //Query the key and value fields of all rows that were updated.
                                var webhookSelect = S.NewSelect($"Readback keys and data for {tableName}.{ChangeType.Changed} webhook");
                                // Only rows still at KeyMatch, which are the ones actually
                                // updated, are read back for notification.
                                webhookSelect.Restriction = tempStatusField.Equal(S.Parameter(ERowStatus.KeyMatch));
                                webhookSelect.JoinRestriction.InnerJoin(targetTI.PrimaryKeyField.Equal(tempIdField));
                                webhookSelect.ReturnFields.Add(targetTI.PrimaryKeyField);
                                webhookSelect.ReturnFields.AddRange(valueFieldIndexes);

                                var webhookCount = 0;
                                foreach (var changedData in webhookSelect.ExecuteReader())
                                {
                                    //Build arguments list for data collection from the ReturnFieldsCollection
                                    var values = webhookSelect.ReturnFields.Cast<FieldInfo>().ToDictionary(tvf => tvf.Name, tvf => changedData.GetValue(tvf));
                                    webhookManager.Notify(ChangeType.Changed, changedData.GetInt32(targetTI.PrimaryKeyField), tableName, values, mergeID);
                                    webhookCount++;
                                }
                                timer.Lap(
                                    $"{tableName}.{ChangeType.Changed.ToString().ToLowerInvariant()} callouts for {webhookCount:N0} rows for {webhooks.Count:N0} webhooks");
                            }
                        }

                        var result = new MassResult
                        {
                            Success = true,
                            Deletes = deleteCount,
                            Inserts = (int)newRecords,
                            Updates = updateCount,
                            Unchanged = keyedData.Values.Count(ri => ri.Status == ERowStatus.DataMatch),
                            RowStatus = unmatchedTargetIds == null ? new RowStatus[0] : unmatchedTargetIds.Select(ui => new RowStatus { Action = UpsertRowActionStatus.Deleted, PrimaryKey = ui, RowKeys = null }).ToArray()
                        };

                        // ZeroColumns needs new rows to carry their ids in the temp table, so the
                        // later left join can tell matched rows from unmatched ones.
                        if (returnRowStatus || nomatchAction == UpsertNomatchAction.ZeroColumns)
                        {
                            // Now the new rows will have a key, so we can (variable name) rematch all that still
                            // don't have matches in the condition...
                            var updateSqlRematchMatchKey = $"WHERE {{{tempTable.DbName}.{tempId.DbName}}} = 0";
                            var rematchFinalSql = string.Join("\n", new[] { udJoinStatus, udJoin, udHaveMatchKey, updateSqlRematchMatchKey });
                            var haveRematchedSome = pdb.ExecuteNonQueryWithCount(rematchFinalSql, new { status = ERowStatus.NewlyInserted });
                            timer.Lap($"Rematch keys on {haveRematchedSome:N0} inserted rows");
                        }

                        // Synthesized user-defined field ids map back to owner keys. Other ids
                        // pass through unchanged.
                        Func<int, int> udefPkRemapper = pk => udefPkToOwnerPk.TryGetValue(pk, out var oPk) ? oPk : pk;
                        if (returnRowStatus)
                        {
                            var finalRsJd = S.NewSelect();
                            finalRsJd.ReturnFields.AddRange(tempKeyFieldInfos);
                            finalRsJd.ReturnFields.Add(tempIdField, tempStatusField);

                            // Deleted-row entries come first, followed by one entry per temp row.
                            result.RowStatus = result.RowStatus.Concat(finalRsJd.ExecuteReader()
                                .Select(r => new RowStatus
                                {
                                    Action = ToCarrierStatus(r.GetInt32(tempStatusField)),
                                    PrimaryKey = udefPkRemapper.Invoke(r.GetInt32(tempIdField)),
                                    RowKeys = tempKeyFieldInfos.Select(f => CultureDataFormatter.Encode(r.GetValue(f))).ToArray()
                                })).ToArray();
                            timer.Lap($"Populate return data for {result.RowStatus.Length:N0} rows");
                        }

                        if (nomatchAction == UpsertNomatchAction.ZeroColumns)
                        {
                            // Reset the value columns of unmatched target rows to their defaults
                            var updateTargetSqlNoMatchLeaveColumns = $"UPDATE {{{target.DbName}}} SET";
                            // Despite its name, this selects the target fields that were given as
                            // value columns.
                            var notSpecifiedUpdateFields = target.Fields.Where(f => valueFields.Any(vf => vf.Equals(f.DbName, StringComparison.OrdinalIgnoreCase))).ToArray();
                            // User-defined field rows belong to this table when ColumnId / 256
                            // equals its table number, and ColumnId % 256 gives the field.
                            var udefInfo = UDefFieldCache.GetCurrent().GetFromType(udefType).Cast<UDefFieldRow>().Where(r => r.ColumnId / 256 == target[0].Table.TableNumber).ToDictionary(r => target.Fields[r.ColumnId % 256], r => r);
                            var constantColumnValues = new ConstantColumns();
                            var noMatchDataParams = notSpecifiedUpdateFields.ToDictionary(vfd => vfd.DbName, vfd => GetColumnDefault(vfd, udefInfo, constantColumnValues));
                            var updateLeaveColumnFields = string.Join(", ", notSpecifiedUpdateFields.Select(vfd => $"{{{target.DbName}.{vfd.DbName}}} = {{@{vfd.DbName}}}"));
                            // The left join keeps target rows with no temp id, that is, rows
                            // neither matched nor inserted.
                            var updateFinalLeaveColumnsSql = $"FROM  {{{target.DbName}}} trg LEFT OUTER JOIN {{{tempTable.DbName}}} tmp ON trg.{{{target.DbName}.{id.DbName}}} = tmp.{{{tempTable.DbName}.{tempId.DbName}}}";
                            var updateFinalLeaveColumnsFilter = $"WHERE tmp.{{{tempTable.DbName}.{tempId.DbName}}} IS NULL";
                            var finalLeaveColumnsSql = string.Join("\n", new[] { updateTargetSqlNoMatchLeaveColumns, updateLeaveColumnFields, updateFinalLeaveColumnsSql, updateFinalLeaveColumnsFilter });
                            var haveZerodSome = pdb.ExecuteNonQueryWithCount(finalLeaveColumnsSql, noMatchDataParams);
                            timer.Lap($"Zeroed the {string.Join(", ", notSpecifiedUpdateFields.Select(vfd => vfd.DbName))} columns of {haveZerodSome:N0} unmatched target rows");

                            var shouldTrlog = target.TravelTransactionLog && QuadaDor.GetCurrent().ShouldLogTransactions;
                            // Non-short-circuit | is used on booleans here. Every operand is
                            // evaluated, with the same result as ||.
                            if (webhooks.Count > 0 | shouldTrlog | returnRowStatus)
                            {
                                var unmatchedRowsExistingKeysSelect = S.NewSelect("Fetch zeroed row ids");
                                unmatchedRowsExistingKeysSelect.ReturnFields.Add(targetTI.PrimaryKeyField);
                                unmatchedRowsExistingKeysSelect.JoinRestriction.LeftOuterJoin(targetTI.PrimaryKeyField.Equal(tempIdField));
                                unmatchedRowsExistingKeysSelect.Restriction = tempIdField.IsNull();
                                // This runs after the reset, so it lists exactly the rows that
                                // were just set back to defaults.
                                var zeroedPksNoMatch = unmatchedRowsExistingKeysSelect.ExecuteReader().Select(r => r.GetInt32(0)).ToList();

                                if (shouldTrlog)
                                {
                                    TravelTransactionLogger.BulkLogSimpleTransactions(target, zeroedPksNoMatch, TrlogTransType.Update, 0, TtlFlags.MassOperation);
                                }

                                if (webhooks.Count > 0)
                                {
                                    foreach (var zeroedRow in zeroedPksNoMatch)
                                    {
                                        // Every reset row is notified with the same default
                                        // values, not with values read back from the row.
                                        webhookManager.Notify(ChangeType.Changed, zeroedRow, tableName, noMatchDataParams, mergeID);
                                    }
                                }

                                if (returnRowStatus)
                                {
                                    //Instead of returning a count, `rowStatus` comes back with the primary keys and the proper status.
                                    result.RowStatus = result.RowStatus.Concat(zeroedPksNoMatch.Select(zi => new RowStatus { Action = UpsertRowActionStatus.ColumnsZeroed, PrimaryKey = udefPkRemapper.Invoke(zi), RowKeys = null })).ToArray();
                                }
                                timer.Lap($"Traveltransctionlog/Webhook callouts for {zeroedPksNoMatch.Count:N0} zeroed rows");
                            }

                            // and technically, of course, it's a delete...
                            result.Deletes = haveZerodSome;
                        }

                        var totalTiming = TimeSpan.FromMilliseconds(timer.Timings.Sum(t => t.ElapsedTime.TotalMilliseconds));
                        // Message carries the timings of each step plus their sum.
                        result.Message = "Timings: \n\t" + string.Join("\n\t", timer.Timings.Concat(new[] { (Name: "Total", ElapsedTime: totalTiming) }).Select(t => $"{t.Name} - {t.ElapsedTime}"));
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// NoMatch and unknown values fall through to Unchanged.
        /// </summary>
        private static UpsertRowActionStatus ToCarrierStatus(int status)
        {
            switch ((ERowStatus)status)
            {
                case ERowStatus.NoMatch: break;
                case ERowStatus.KeyMatch: return UpsertRowActionStatus.Updated;
                case ERowStatus.DataMatch: return UpsertRowActionStatus.NoUpdateNeeded;
                case ERowStatus.NewlyInserted: return UpsertRowActionStatus.Inserted;
                default: break;
            }
            return UpsertRowActionStatus.NoUpdateNeeded;
        }

        /// <summary>
        /// RowInfo holds one input row's match state. PrimaryKey 0 means no target row was matched.
        /// </summary>
        class RowInfo
        {
            public ERowStatus Status;
            public int PrimaryKey;
            public string[] RowData;
            public int RowNumber;

            public override string ToString()
            {
                return $"{Status} ({PrimaryKey}): {string.Join(" | ", RowData)}";
            }
        }

        /// <summary>
        /// Mass delete selected rows of a given table. No relation checks at all, should only be used for reasonably free-standing tables.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="iDs"></param>
        /// <returns></returns>
        public virtual MassResult Delete(string tableName, int[] iDs)
        {
            var match = GetTargetInformation(tableName);
            var target = match.Target;
            return new MassResult { Success = true, Deletes = _dbOps.BulkDelete(target, iDs) };
        }

        //a crummy list of tables that the base department really don't want people meddling with
        private static readonly HashSet<string> _tableBlackList = new HashSet<string>(new[] { "associate", "ejuser", "credentials", "modulelicense", "modulelicenselink", "moduleowner", "licenseassoclink", "functionright", "role", "functionrightrolelink", "userrolelink", "registry", "config", "user_candidate", "user_attribute", "login", "login_customer", "locking", "erpconfiguration", "erpconnection", "erpconnector", "erpconnectionaccess", "travelcurrent", "batchtask", "email_account", "databasemodel", "sequence" }, StringComparer.OrdinalIgnoreCase);

        private (SoTable Target, bool LogTransactions) GetTargetInformation(string tableName)
        {
            // The block list is checked by name before the dictionary lookup, case-insensitively.
            if (_tableBlackList.Contains(tableName))
            {
                throw new SoDbAccessException($"{tableName} cannot be modified with the Mass operations");
            }

            var target = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
            if (target == null)
            {
                throw new SoInvalidArgumentException(tableName + " is not a valid table name", typeof(string), tableName);
            }

            // Tables can also opt out through their BlockMassOperations additional value.
            if (target.AdditionalValues.GetBoolAdditionalValue("BlockMassOperations"))
            {
                throw new SoDbAccessException($"{tableName} cannot be modified with the Mass operations");
            }

            var logTransactions = QuadaDor.GetCurrent().ShouldLogTransactions && target.TravelTransactionLog;
            return (target, logTransactions);
        }

        private IEnumerable<object[]> ReformatColumnsForImport(SoTable table, string[] columns, IEnumerable<string[]> data, int[] keyColumnIndexes = null, Dictionary<ComplexKey, RowInfo> keyedData = null, UDefType udefType = Data.UDefType.None, Dictionary<int, int> substitutedColumnIndexes = null, List<List<string>> substitutedColumnData = null)
        {
            var allTableFields = table.Fields;

            // Input validation:
            var illegalColumnIndexes = Enumerable.Range(0, columns.Length).Where(i => allTableFields.IndexOf(f => f.DbName.Equals(columns[i], StringComparison.OrdinalIgnoreCase), -1) == -1).ToList();
            if (illegalColumnIndexes.Count > 0)
            {
                throw new SoMassOperationException($"Column {string.Join(", ", illegalColumnIndexes.Select(s => columns[s]))} does not exist in table {table}");
            }

            // Create reverse indexing: table field index to column index
            int[] fieldsToColumnsMapping = Enumerable.Range(0, allTableFields.Length).Select(i => columns.IndexOf(c => allTableFields[i].DbName.Equals(c, StringComparison.OrdinalIgnoreCase), NotFoundIndicator)).ToArray();
            List<object> additionalColumnValues = new List<object>();
            // Key handling runs first so that an absent primary key is marked as generated or
            // ignored rather than given a default.
            var startingPrimaryKey = HandlePrimaryKeyColumn(table, fieldsToColumnsMapping, data);
            HandleUnassignedColumns(allTableFields, fieldsToColumnsMapping, additionalColumnValues, udefType: udefType);

            // Early sanity check
            var missingColumns = Enumerable.Range(0, allTableFields.Length).Where(i => fieldsToColumnsMapping[i] == NotFoundIndicator).Select(i => allTableFields[i].DbName).ToList();
            if (missingColumns.Any())
            {
                throw new SoMassOperationException($"The column(s) {string.Join(", ", missingColumns)} in table {table} were not specified in the input data and have no available defaults");
            }

            // Now create field reverse mapping: column index to SoField (skipping 'implied' columns)
            var sourceDataColumnsToImportColumnMapping = new TwoWayDictionary<int, int>(allTableFields.Length);
            for (int i = 0; i < allTableFields.Length; i++)
            {
                sourceDataColumnsToImportColumnMapping.Add(i, fieldsToColumnsMapping[i]);
            }

            FieldDataType[] allTableFieldTypes = table.Fields.Select(f => f.GetFieldDataType()).ToArray();
            // For this table kind the first field is dropped from the types and the mapping. The
            // two-way mapping was already built with it included.
            if (table.Kind == SoTable.TableKind.CSExtraTable)
            {
                allTableFieldTypes = allTableFieldTypes.Skip(1).ToArray();
                fieldsToColumnsMapping = fieldsToColumnsMapping.Skip(1).ToArray();
            }

            return InnerReformatColumnsForImport(allTableFieldTypes, sourceDataColumnsToImportColumnMapping, data, additionalColumnValues.ToArray(), startingPrimaryKey, keyColumnIndexes, keyedData, substitutedColumnIndexes, substitutedColumnData);
        }

        /// <summary>
        /// Construct a data row for input; the semantics for allowed column values are zero-or-higher
        /// for column indexes, NotFoundIndicator for 'write nulls', GeneratePrimaryKeyIndicator for 'generate primary key'.
        /// Unfortunately this is a magic variable thing, because it's quite an optimization to do too much of this
        /// in advance.
        /// </summary>
        /// <param name="columnDataTypes"></param>
        /// <param name="columnMappings"></param>
        /// <param name="data"></param>
        /// <param name="constantColumnData"></param>
        /// <param name="startingPrimaryKey"></param>
        /// <param name="keyColumnIndexes"></param>
        /// <param name="keyedData"></param>
        /// <returns></returns>
        private IEnumerable<object[]> InnerReformatColumnsForImport(FieldDataType[] columnDataTypes, TwoWayDictionary<int, int> columnMappings, IEnumerable<string[]> data, object[] constantColumnData, int startingPrimaryKey, int[] keyColumnIndexes = null, Dictionary<ComplexKey, RowInfo> keyedData = null, Dictionary<int, int> substitutedColumnIndexes = null, List<List<string>> substitutedColumnData = null)
        {
            // When the primary key column is mapped to IgnorePrimaryKeyIndicator, the output row
            // is one element shorter and every later field shifts left by one, so the database can
            // assign the key itself. This assumes the first mapping entry is the primary key
            // field.
            var indexOffset = (columnMappings.Values.First().Value == IgnorePrimaryKeyIndicator) ? -1 : 0;
            var rowNo = 0;
            foreach (var dataRow in data)
            {
                // Row width is the number of table fields, minus one when the primary key is left
                // to the database.
                var row = new object[columnMappings.Count + indexOffset];
                for (int i = 0; i < columnMappings.Count; i++)
                {
                    var mappedIndex = i + indexOffset;
                    var columnNumber = columnMappings[i];
                    if (columnNumber != IgnorePrimaryKeyIndicator)
                    {
                        // Only output position zero is treated as the primary key slot. A negative
                        // startingPrimaryKey means keys come from the input data or the database,
                        // so the slot is filled like any other column.
                        if (mappedIndex == 0 && startingPrimaryKey >= 0)
                        {
                            if (columnNumber == GeneratePrimaryKeyIndicator)
                            {
                                // Generated keys are consecutive from the start of the sequence
                                // range, so the range must hold at least one key per row. For
                                // example, a start of 500 with three rows yields 500, 501 and 502.
                                row[mappedIndex] = startingPrimaryKey++;
                            }
                            else if (substitutedColumnIndexes != null && substitutedColumnIndexes.TryGetValue(columnNumber, out var substitutedKeyIndex))
                            {
                                row[mappedIndex] = FieldValueParser.ParseValue(substitutedColumnData[rowNo][substitutedKeyIndex], columnDataTypes[mappedIndex], true);
                            }
                            else
                            {
                                // A supplied key of zero or less takes the next generated key.
                                // HandlePrimaryKeyColumn reserved exactly as many keys as there
                                // are rows whose key parses to zero, so negative keys would draw
                                // on keys that were never reserved.
                                var primaryKey = CultureDataFormatter.ParseEncodedInt(dataRow[columnNumber]);
                                row[mappedIndex] = primaryKey <= 0 ? startingPrimaryKey++ : primaryKey;
                            }
                        }
                        else if (columnNumber >= 0)
                        {
                            // Substituted columns read from the per-row substitute list, not the
                            // caller's row. substitutedColumnIndexes maps a source column index to
                            // a position in that list.
                            var value = substitutedColumnIndexes != null && substitutedColumnIndexes.TryGetValue(columnNumber, out var substitutedIndex) ? substitutedColumnData[rowNo][substitutedIndex] : dataRow[columnNumber];
                            row[mappedIndex] = FieldValueParser.ParseValue(value, columnDataTypes[mappedIndex], true);
                        }
                        else
                        {
                            // A negative mapping encodes a slot in constantColumnData: -1 is slot
                            // 0 and -3 is slot 2. This is the inverse of the encoding written in
                            // HandleUnassignedColumns.
                            row[mappedIndex] = constantColumnData[-columnNumber - 1];
                        }
                    }
                }

                // The compound key is built from the parsed, typed values, so it compares equal to
                // the typed values read back from the temp table in Upsert.
                if (keyColumnIndexes != null && keyedData != null)
                {
                    var compoundKeyData = new object[keyColumnIndexes.Length];
                    for (var j = 0; j < keyColumnIndexes.Length; j++)
                    {
                        // This translates the key's source column index back to its table field
                        // position through the two-way mapping. It assumes that position equals
                        // the output index, which fails if an ignored primary key has shifted the
                        // row.
                        columnMappings.RightTryGetValue(keyColumnIndexes[j], out var oi);
                        compoundKeyData[j] = row[oi];
                    }
                    // Dictionary.Add throws on a duplicate key, so two input rows with the same
                    // key values abort the upsert while the rows are being enumerated.
                    keyedData.Add(new ComplexKey(compoundKeyData), new RowInfo { RowData = dataRow, RowNumber = rowNo });
                }

                yield return row;
                // The row number is advanced after the yield, so the keyed row number and the
                // substitute list index refer to the same source row.
                rowNo++;
            }
        }

        private int HandlePrimaryKeyColumn(SoTable table, int[] fieldsToColumnsMapping, IEnumerable<string[]> data)
        {
            // Without a conceptual primary key in field 0, input values are used as given.
            if (table.Fields[0].ConceptualType != ZenreTix.CD.DSL.V1.StepModel.DictFieldType.PrimaryKey)
            {
                // Not a standard primary key table - we have to trust the input data.
                return -1;
            }

            // A SequenceId of -1 means the database assigns keys, so the key column is omitted
            // from the import rows.
            if (table.SequenceId == -1)
            {
                // Normal primary key situation: NEVER specify primary keys. If you specify use them at your own risk, if you mix/match/error your own fault.
                if (fieldsToColumnsMapping[0] != NotFoundIndicator)
                {
                    throw new SoMassOperationException($"Table {table} uses database-assigned primary keys, the primary key column cannot be specified for Insert");
                }
                fieldsToColumnsMapping[0] = IgnorePrimaryKeyIndicator;
                return -1;
            }

            var requiredKeys = data.Count();
            if (fieldsToColumnsMapping[0] != NotFoundIndicator)
            {
                // Only input keys that parse to exactly 0 are counted as needing keys, yet
                // negative keys are also replaced during import.
                requiredKeys = data.Count(row => CultureDataFormatter.ParseEncodedInt(row[fieldsToColumnsMapping[0]]) == 0);
            }
            else
            {
                fieldsToColumnsMapping[0] = GeneratePrimaryKeyIndicator;
            }

            if (requiredKeys <= 0)
            {
                // A start of 0 means no range was reserved, but it still passes the >= 0 check
                // during import.
                return 0;
            }
            return Sequence.GetNext(table, requiredKeys); // start of our key range
        }

        private static void HandleUnassignedColumns(SoField[] fields, int[] fieldsToColumnsMapping, List<object> addtionalColumnValues, UDefType udefType)
        {
            var constantColumnValues = new ConstantColumns();
            var udefInfo = UDefFieldCache.GetCurrent().GetFromType(udefType).Cast<UDefFieldRow>().Where(r => r.ColumnId / 256 == fields[0].Table.TableNumber).ToDictionary(r => fields[r.ColumnId % 256], r => r);
            for (int i = 0; i < fieldsToColumnsMapping.Length; i++)
            {
                if (fieldsToColumnsMapping[i] == NotFoundIndicator)
                {
                    var columnDefaultValue = GetColumnDefault(fields[i], udefInfo, constantColumnValues);
                    // When no default exists the field stays unmapped, and
                    // ReformatColumnsForImport then rejects it.
                    if (columnDefaultValue != null)
                    {
                        // Slot n is stored as -(n+1), so the first constant is -1 and the value
                        // never collides with a real column index.
                        fieldsToColumnsMapping[i] = -addtionalColumnValues.Count - 1; // This is "indirect constant column value slot 'addtionalColumnValues.Count'". The internal process is zero-based
                        addtionalColumnValues.Add(columnDefaultValue);
                    }
                }
            }
        }

        #region --- Default column constants ---

        private static object GetColumnDefault(SoField field, Dictionary<SoField, UDefFieldRow> udefInfo, ConstantColumns constantColumnValues)
        {
            // The order of these checks matters: named audit fields win over the field's
            // DefaultValue, user-defined field defaults and type defaults.
            if (field.IsRegisteredAssociate)
            {
                return constantColumnValues.Data[4];
            }
            if (field.IsRegisteredDate)
            {
                return constantColumnValues.Data[0];
            }
            if (field.IsUpdatedAssociate)
            {
                return constantColumnValues.Data[2];
            }
            if (field.IsUpdatedDate)
            {
                return constantColumnValues.Data[1];
            }
            if (field.DbName == "updatedCount" && field.ConceptualType == ZenreTix.CD.DSL.V1.StepModel.DictFieldType.RowVersion)
            {
                return constantColumnValues.Data[2];
            }
            if (field.Name == "last_changed")
            {
                return constantColumnValues.Data[0];
            }
            if (field.Name == "dbi_last_modified")
            {
                return constantColumnValues.Data[0];
            }
            if (field.Name == "dbi_agent_id")
            {
                return constantColumnValues.Data[3];
            }
            if (field.Name == "dbi_key")
            {
                return constantColumnValues.Data[5];
            }
            if (field.Name == "dbi_last_syncronized")
            {
                return constantColumnValues.Data[1];
            }
            if (field.DefaultNow)
            {
                return constantColumnValues.Data[6];
            }
            if (field.DefaultValue != null)
            {
                return field.DefaultValue;
            }
            if (udefInfo.Count > 0 && udefInfo.TryGetValue(field, out var udefRow))
            {
                return UdefImportHelper.ConvertStringToDbType(udefRow, udefRow.FieldDefault);
            }
            // Type defaults apply only to nullable fields. Not-null fields without a default
            // return null and so must be supplied.
            if (!field.IsNotNull)
            {
                return GetColumnDefaultByRuntimeType(field);
            }
            return null;
        }

        private static object GetColumnDefaultByRuntimeType(SoField field)
        {
            if (field.Type == typeof(string))
            {
                return "";
            }
            if (field.Type == typeof(int))
            {
                return 0;
            }
            if (field.Type == typeof(short))
            {
                return (short)0;
            }
            if (field.Type == typeof(double))
            {
                return (double)0L;
            }
            if (field.Type == typeof(DateTime))
            {
                // This fixed date serves as the empty date for nullable date fields.
                return new DateTime(1760, 1, 1);
            }
            if (field.Type == typeof(uint))
            {
                return 0U;
            }
            if (field.Type == typeof(ushort))
            {
                return (ushort)0;
            }
            if (field.Type == typeof(float))
            {
                return 0.0F;
            }
            return null;
        }

        #endregion
    }
}
