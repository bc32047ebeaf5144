using BraviVan;
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Webhooks;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Linq;
using ZenreTix.SODHolders;
using ZenreTix.Threading;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreTix.Data.Dialect
{
    /// <summary>
    /// Bulk operations on database tables, specialized per database dialect.
    /// </summary>
    public abstract partial class DatabaseOperations : IDatabaseOperations
    {
        /// <summary>
        /// This enumeration can be used to control the behavior of the <see cref="DatabaseOperations.TruncateTable(SoTable, TruncateOptions)"/> method.
        /// </summary>
        public enum TruncateOptions
        {
            /// <summary>
            /// Release the storage used by the table.
            /// </summary>
            DeallocateStorage,
            /// <summary>
            /// Retain the storage used by the table for future data insertions.
            /// </summary>
            RetainStorage
        }


        /// <summary>
        /// The dialect used by this <see cref="DatabaseOperations"/>. It defines the database and version-
        /// specific features with which this <see cref="DatabaseOperations"/> operate.
        /// </summary>
        protected readonly Dialect _currentDialect;

        /// <summary>
        /// Prepare a DatabaseOperations object of the type used to manipulate the <see cref="Dialect"/> with the specified features (<paramref name="databaseMajor"/>)
        /// </summary>
        /// <param name="databaseMajor"> Contains the type of database to use as a string in the format Engine:Version, e.g. "SQLServer:8", "Oracle:11"</param>
        /// <param name="databaseMinor">Database feature level.</param>
        protected DatabaseOperations(string databaseMajor, string databaseMinor)
        {
            // The dialect is picked by the engine string and feature level.
            _currentDialect = ClassFactory.Create<Dialect>(databaseMajor, databaseMinor);
        }

        /// <summary> transaction log flags to be used where the log is written</summary>
        protected TtlFlags _ttlFlags;

        /// <summary>
        /// Prepare a DatabaseOperations object of the type that is required to interact with the currently opened database.
        /// </summary>
        /// <returns></returns>
        public static DatabaseOperations GetCurrent()
        {
            // Built from the major and minor of the database currently open.
            return (DatabaseOperations)ClassFactory.Create(typeof(DatabaseOperations),
                QuadaDor.GetCurrent().DatabaseMajor, QuadaDor.GetCurrent().DatabaseMinor);
        }

        /// <summary>
        /// Prepare a DatabaseOperations object of the type used to manipulate the <see cref="Dialect"/> with the specific features 
        /// determined by its major and minor identifiers (<paramref name="databaseMajor"/> and <paramref name="databaseMinor"/>).
        /// 
        /// </summary>
        /// <param name="databaseMajor">Contains the type of database to use as a string in the format Engine:Version, e.g. "SQLServer:8", "Oracle:11"</param>
        /// <param name="databaseMinor">Database feature level.</param>
        public static DatabaseOperations GetSpecific(string databaseMajor, string databaseMinor)
        {
            return (DatabaseOperations)ClassFactory.Create(typeof(DatabaseOperations), databaseMajor, databaseMinor);
        }

        /// <summary>
        /// When true, actions will be written to the travel transaction log.
        /// </summary>
        protected bool _allowTravelTransactionLog =  true;

        /// <summary>
        /// Sets the options used when writing travel transaction logs.
        /// </summary>
        /// <param name="allowTravelTransactionLog"></param>
        /// <param name="ttlFlags"></param>
        /// <returns></returns>
        public DatabaseOperations SetOptions(bool allowTravelTransactionLog, TtlFlags ttlFlags)
        {
            // Applies to all later operations on this instance.
            _allowTravelTransactionLog = allowTravelTransactionLog;
            _ttlFlags = ttlFlags;
            return this;
        }

        /// <summary>
        /// Mass-delete all of the records of a table. Do not use this call unless you are absolutely sure about the intent to 
        /// clean off all of the records of a given table.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="options"></param>
        /// <returns>The number of rows in the table before it was truncated</returns>
        public virtual int TruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
        {
            // Counted before the table is emptied, since afterwards the count would be zero; the
            // count goes to the log and the caller.
            var rowCount = GetRowCount(table);

            InnerTruncateTable(table, options);

            // Emptying is logged as a single delete-all entry carrying the former row count.
            if(_allowTravelTransactionLog && QuadaDor.GetCurrent().ShouldLogTransactions && table.TravelTransactionLog)
                TravelTransactionLogger.BulkLogSimpleTransactions(table, new[] { 0 }.ToList(), TrlogTransType.TruncateTable, rowCount, _ttlFlags);
            return rowCount;
        }

        public abstract void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage);

        /// <summary>
        /// Writes a batch of rows to the database.
        /// </summary>
        /// <param name="workItem">The batch and its target table</param>
        protected abstract void WriteBulkRows(BulkImportInfo workItem);

        /// <summary>
        /// Clear a table and import its values from an existing data source
        /// </summary>
        /// <param name="table"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        public virtual long WipeAndImportTable(SoTable table, IEnumerable<object[]> rows)
        {
            // Storage is retained because the table is refilled straight away.
            TruncateTable(table, TruncateOptions.RetainStorage);

            return ImportTable(table, rows);
        }

        /// <summary>
        /// Import rows into a table, using BULK IMPORT analogues for the dialect where possible
        /// </summary>
        /// <param name="table">The table to have its data imported</param>
        /// <param name="rows">The data to load into the table</param>
        /// <param name="actualPrimaryKeys"> if not null, the list will be populated with the actual primary keys of the bulk inserted rows, and its capacity set appropriately. </param>
        /// <returns></returns>
        public virtual long ImportTable(SoTable table, IEnumerable<object[]> rows, List<int> actualPrimaryKeys = null)
        {
            long nRowsAffected = 0;
            long bulkRows = 0;
            // One writer slot under the online license, five otherwise.
            ParallelConsumerQueue<BulkImportInfo> consumerQueue = new ParallelConsumerQueue<BulkImportInfo>(SoContext.CurrentPrincipal.HasLicense("zenretix.online") ? 1 : 5
                );
            List<int> bulkInsertedPrimaryKeys = new List<int>();

            bool canLog = _allowTravelTransactionLog && QuadaDor.GetCurrent().ShouldLogTransactions && table.TravelTransactionLog;
            WebhookManager backendWebhookManger = WebhookManager.GetCurrent();
            bool areWebhooks = Configuration.ConfigFile.Webhooks.EnableWebhooks
                && backendWebhookManger.GetAllWebhooks(null, $"{table.DbName}.{ChangeType.Created}".ToLowerInvariant(), null, WebhookState.Active).Any();

            System.Data.DataTable toWrite = null;

            int executionAssociateId = SoContext.CurrentPrincipal.AssociateId;

            var tablePKs = new Dictionary<ComplexKey, int>();


            // When the table uses no sequence and its first field is a COUNTER, the database
            // generates the key, so that column is left out of the batch and every index below is
            // shifted by one; otherwise the caller supplies the key in row[0].
            int skipPKFields = table.SequenceId != -1 || table.Fields[0].ConceptualType != DictFieldType.COUNTER ? 0 : 1;
            var extraTableSkipFields = new[] { "last_changed", "dbi_agent_id", "dbi_key", "dbi_last_syncronized", "dbi_last_modified" };
            // Indices of the fields that identify a row for webhooks: auto-increment, row id,
            // unbounded varchar and the listed bookkeeping fields are excluded. The indices are
            // relative to the row, which starts after any skipped key column.
            var statisticIndices = (from x in Enumerable.Range(0, table.Fields.Length - skipPKFields).Select(i => new { i, Field = table.Fields[i + skipPKFields] })
                                    where x.Field.ConceptualType != DictFieldType.AUTOINCR
                                    where x.Field.ConceptualType != DictFieldType.ROWID
                                    where !(x.Field.ConceptualType == DictFieldType.VARCHAR && x.Field.Length == int.MaxValue)
                                    where !extraTableSkipFields.Any(ets => ets == x.Field.Name) 
                                    select x.i).ToArray();

            // Bounded varchar columns, checked per row before buffering so a too-long value fails
            // here with its row and column instead of failing later inside a batch write.
            var varchars = (from x in Enumerable.Range(0, table.Fields.Length - skipPKFields).Select(i => new { i, Field = table.Fields[i + skipPKFields] })
                            where x.Field.ConceptualType == DictFieldType.VARCHAR
                            select x).ToArray();

            // Writers run concurrently with the reading of rows, NumShipoutThreads at a time.
            using (consumerQueue.Consume(NumShipoutThreads, WriteBulkRows))
            {
                foreach (object[] row in rows)
                {
                    if (bulkRows == 0)
                    {
                        toWrite = new System.Data.DataTable(table.Name);
                        toWrite.Columns.AddRange((from f in table.Fields.Skip(skipPKFields)
                                                  select new System.Data.DataColumn(f.Name, f.Type)).ToArray());

                    }
                    ///check enteries to avoid truncation errors
                    foreach (var varchar in varchars)
                    {
                        if (row[varchar.i].ToString().Length > varchar.Field.Length)
                            throw new SoMassOperationException(
                                $"Row {nRowsAffected:N0}, column {varchar.i:N0} "
                                + $"is too long, {row[varchar.i].ToString().Length} > max of {varchar.Field.Length} for column '{varchar.Field}'"
                                );
                    }



                    // The assignment expression yields the row array itself, so Rows.Add receives
                    // the object array and builds the DataRow from it.
                    toWrite.Rows.Add(toWrite.NewRow().ItemArray = row);
                    bulkRows++;
                    nRowsAffected++;

                    // Keys come from the caller here, so they can be logged and announced
                    // immediately, before the batch is written.
                    if (skipPKFields == 0)
                    {
                        if (canLog)
                        {
                            // The key is cast to int, so row[0] must hold a boxed Int32.
                            bulkInsertedPrimaryKeys.Add((int)row[0]);
                        }

                        if (areWebhooks)
                        {
                            Dictionary<string, object> propertyValues = new Dictionary<string, object>(statisticIndices.Length);
                            for (int i = 0; i < statisticIndices.Length; i++)
                            {
                                propertyValues.Add(table.Fields[statisticIndices[i]].Name, row[statisticIndices[i]]);
                            }
                            backendWebhookManger.Notify(ChangeType.Created, (int)row[0], table.Name, propertyValues, executionAssociateId);
                        }
                    }
                    else if (areWebhooks)
                    {
                        // With generated keys only the identifying values are kept; notification
                        // waits for the readback below.
                        object[] statisticValues = new object[statisticIndices.Length];
                        for (int i = 0; i < statisticValues.Length; i++)
                        {
                            statisticValues[i] = row[statisticIndices[i]];
                        }
                        var statisticKey = new ComplexKey(statisticValues);
                        tablePKs[statisticKey] = tablePKs.TryGetValue(statisticKey, out var pending) ? pending + 1 : 1;
                    }

                    // Hand a full batch to the writer threads and start a fresh DataTable on the
                    // next row; the queued table is never touched again by this loop.
                    if (bulkRows == ShipoutBatchSize)
                    {
                        consumerQueue.Enqueue(new BulkImportInfo() { Data = toWrite, Table = table });
                        bulkRows = 0;
                    }
                }

                // The last, partial batch; it is only queued while the consumer scope is open, and
                // leaving the scope is expected to wait for all writes before logging and
                // readback.
                if (bulkRows > 0)
                {
                    consumerQueue.Enqueue(new BulkImportInfo() { Data = toWrite, Table = table });
                }

            }

            // Logged once after all batches, as one bulk insert entry; the list stays empty when
            // logging is off or keys are generated.
            if (bulkInsertedPrimaryKeys.Count > 0)
            {
                TravelTransactionLogger.BulkLogSimpleTransactions(table, bulkInsertedPrimaryKeys, TrlogTransType.Insert, 0, _ttlFlags);
            }

            // With a generated key the new ids are unknown until written, so the table is read
            // back newest first and rows are matched by the values of their statistic fields; rows
            // with equal values in those fields are counted under one key.
            if (areWebhooks && skipPKFields == 1)
            {
                var select = S.NewSelect($"Webhook readback for BULK INSERT {table.Name}");
                var info = TablesInfo.GetTableInfo(table);
                select.ReturnFields.AddRange(statisticIndices.Select(i => info.All[i + skipPKFields]));
                select.ReturnFields.Add(info.PrimaryKeyField);
                select.OrderBy.Add(new OrderBy(info.PrimaryKeyField, OrderBySortType.Descending));

                var seen = 0;
                var pendingRows = tablePKs.Values.Sum();

                foreach (ISoDataRecord reader in select.ExecuteReader(false))
                {
                    object[] row = new object[statisticIndices.Length];

                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.GetValue((FieldInfo)select.ReturnFields[i]); 
                    }

                    var key = new ComplexKey(row);
                    if (tablePKs.TryGetValue(key, out var remaining) && remaining > 0)
                    {
                        tablePKs[key] = remaining - 1;
                        seen++;
                        var desc = new Dictionary<string, object>(statisticIndices.Length);
                        for (int i = 0; i < statisticIndices.Length; i++) {
                            desc.Add(table.Fields[statisticIndices[i] + skipPKFields].Name, row[i]);
                        }
                        
                        backendWebhookManger.Notify(ChangeType.Created, reader.GetInt32(info.PrimaryKeyField), table.Name, desc, executionAssociateId);
                    }

                    // Stop once every buffered row has been matched, so only the newest part of
                    // the table is read; if some key never matches, the whole table is scanned.
                    if (seen == pendingRows)
                    {
                        break;
                    }
                }
            }

            if (actualPrimaryKeys != null)
            {
                // The caller's list only receives keys when they were supplied and logging was on;
                // otherwise nothing is added.
                actualPrimaryKeys.Capacity = bulkInsertedPrimaryKeys.Count;
                actualPrimaryKeys.AddRange(bulkInsertedPrimaryKeys); // write to the caller's list
            }

            return nRowsAffected;
        }


        /// <summary>
        /// For databases that have the BULK INSERT alternatives, multiple batches can be pushed onto ImportTable concurrently, 
        /// thereby potentially saving time if the database has several idle cores on the backend
        /// </summary>
        protected virtual int NumShipoutThreads { get { return 1; } }

        /// <summary>
        /// Where a database has a BULK INSERT equivalent, this is the maximum number of items uploaded in a batch.
        /// </summary>
        protected virtual int ShipoutBatchSize { get { return 1000; } }

        /// <summary>
        /// Class to manage data imports
        /// </summary>
        protected class BulkImportInfo
        {
            /// <summary>
            /// The table with data to load into the database
            /// </summary>
            public DataTable Data { get; set; }

            /// <summary>
            /// The table to import into
            /// </summary>
            public SoTable Table { get; set; }
        }

        /// <summary>
        /// Clear a table of data by passing a query that returns in a single column the primary keys of the rows to delete
        /// </summary>
        /// <param name="rowSelector">a query that returns a single column, the primary keys of the items to delete</param>
        /// <returns>the number of records deleted</returns>
        public virtual int BulkDelete(Select rowSelector)
        {
            // The selector must return exactly one field, and it must be a primary key, since its
            // int values are fed to the key-based overload.
            if (rowSelector.ReturnFields.Count != 1)
            {
                throw new SoIllegalOperationException("The rowSelector query should have one (1) return field: the primary key of the table to delete from."
                    + " Got: " + string.Join(", ", from r in rowSelector.ReturnFields select r.ToString()));
            }

            FieldInfo returnField = rowSelector.ReturnFields[0] as FieldInfo;

            if (returnField == null || !returnField.Definition.IsPrimaryKey)
            {
                throw new SoIllegalOperationException(string.Format("The rowSelector query should have one (1) return field: the primary key of the table to delete from. Got: {0}", returnField));
            }

            // A set, so duplicate keys from the query are deleted and announced once.
            HashSet<int> primaryKeys = new HashSet<int>();
            using (QueryExecutionHelper executionHelper = new QueryExecutionHelper(rowSelector))
            {

                while (executionHelper.Reader.Read())
                {
                    primaryKeys.Add(executionHelper.Reader.GetInt32(0));
                }

            }

            return BulkDelete(returnField.Parent.Definition, primaryKeys.ToArray());
        }

        /// <summary>
        /// Clear a table of data by passing an array of the primary keys of the items to delete. This method is 
        /// safe to use on tables with soft delete.
        /// </summary>
        /// <param name="target"> the table to delete from </param>
        /// <param name="iDs">The primary keys of the records to delete</param>
        /// <returns></returns>
        public virtual int BulkDelete(SoTable target, int[] iDs)
        {
            // Set up limits for batch of parameters used in SQL statement
            const int MAX_BATCH_SIZE = 1000;
            using (SoConnection connection = ConnectionFactory.GetRawConnection())
            {
                connection.Open();
                using (DatabaseManagement dbManager = DatabaseManagement.CreateInstance(QuadaDor.GetCurrent().TablePrefix, connection.InnerConnection))
                {
                    string tableName = target.DbName;

                    bool canLog = _allowTravelTransactionLog && QuadaDor.GetCurrent().ShouldLogTransactions && target.TravelTransactionLog;

                    int executionAssociateId = SoContext.CurrentPrincipal.AssociateId;

                    string sqlCommand = string.Empty;
                    // Single throws unless the table has exactly one primary key field.
                    string pKeyFieldName = target.Fields.Where(f => f.IsPrimaryKey).Select(f => f.DbName).Single();

                    // Tables with soft delete have the deleted date set to today instead of losing
                    // the row, and are logged as an update and announced as Deleted; other tables
                    // are logged as a delete and announced as Cleared.
                    if (target.HasSoftDelete)
                    {
                        sqlCommand = $"UPDATE {{{tableName}}} SET {{{tableName}.{target.SoftDeletedDate.DbName}}} = {{@today}} WHERE {{{tableName}.{pKeyFieldName}}} ";
                    }
                    else
                    {
                        sqlCommand = $"DELETE {{{tableName}}} WHERE {{{tableName}.{pKeyFieldName}}} ";
                    }

                    DateTime today = DateTime.Today;

                    int recordsAffected = 0;

                    WebhookManager backendWebhookManger = WebhookManager.GetCurrent();

                    List<Webhook> webhooks = (!Configuration.ConfigFile.Webhooks.EnableWebhooks)
                                            ? new List<Webhook>()
                                            : backendWebhookManger.GetAllWebhooks().Where(
                                                h => h.State == WebhookState.Active
                                                && h.Events.Any(e => e.Split('.')[0].Equals(tableName, StringComparison.OrdinalIgnoreCase))
                                            ).ToList();

                    ChangeType deleteKind = target.HasSoftDelete ? ChangeType.SoftDeleted : ChangeType.Deleted;

                    var webhooksForDelete = webhooks.Where(h => h.Events.Any(e => e.EndsWith($".{deleteKind}", StringComparison.OrdinalIgnoreCase))).ToList();

                    // Keys go in groups of at most 1000 per statement; an array of 2500 keys gives
                    // statements of 1000, 1000 and 500. An empty array runs no statement and
                    // returns 0.
                    foreach (IEnumerable<int> batch in iDs.Batch(MAX_BATCH_SIZE))
                    {
                        var batchIds = batch.ToList();

                        string stringIds = string.Join(", ", batchIds);
                        // One key uses equality, more use IN.
                        string numberComp = batchIds.Count > 1 ? $"IN ({stringIds})" : $"= {stringIds}";


                        string rrsCmd = sqlCommand + numberComp;

                        // Each batch is committed, logged and announced before the next starts, so
                        // a failure partway leaves earlier batches done.
                        recordsAffected += dbManager.ExecuteNonQueryWithCount(rrsCmd, new { today });

                        if (canLog)
                        {

                            TravelTransactionLogger.BulkLogSimpleTransactions(target, batchIds, target.HasSoftDelete ? TrlogTransType.Update : TrlogTransType.Delete, 0, _ttlFlags);
                        }

                        foreach (var id in batchIds)
                        {
                            // Every key in the batch is announced, whether or not a row matched
                            // it.
                            backendWebhookManger.Notify(deleteKind, id, tableName, null, executionAssociateId);
                        }
                    }

                    return recordsAffected;
                }
            }
        }

        /// <summary>
        /// Update a set of fields for all of the records returned by a query, without writing to the travel transaction log.
        /// </summary>
        /// <param name="rowSelector">a query that returns a single column, the primary keys of the items to update</param>
        /// <param name="fieldsToUpdate">The fields and values to set</param>
        /// <returns>The number of records updated</returns>
        public virtual int NonLoggedMassUpdate(Select rowSelector, Dictionary<FieldInfo, object> fieldsToUpdate)
        {

            if (rowSelector.ReturnFields.Count != 1)
            {
                throw new SoIllegalOperationException("The rowSelector query should have one (1) return field: the primary key of the table to delete from."
                    + " Got: " + string.Join(", ", from r in rowSelector.ReturnFields select r.ToString()));
            }

            FieldInfo primaryKeyField = rowSelector.ReturnFields[0] as FieldInfo;

            if (primaryKeyField == null || !primaryKeyField.Definition.IsPrimaryKey)
            {
                throw new SoIllegalOperationException(string.Format("The rowSelector query should have one (1) return field: the primary key of the table to delete from. Got: {0}", primaryKeyField));
            }

            // Fields from another table than the selector's key are rejected before any query
            // runs.
            if (fieldsToUpdate.Keys.Any(f => f.Parent.Definition != primaryKeyField.Parent.Definition))
            {
                throw new SoIllegalOperationException(string.Format("All fields to update need to come from the same table as the return field of the selector ({0})", primaryKeyField));
            }

            HashSet<int> primaryKeys = new HashSet<int>();
            // Duplicate keys from the query collapse in the set, so each row is updated once.
            using (QueryExecutionHelper executionHelper = new QueryExecutionHelper(rowSelector, true))
            {
                while (executionHelper.Reader.Read())
                {
                    primaryKeys.Add(executionHelper.Reader.GetInt32(0));
                }
            }

            return NonLoggedMassUpdate(primaryKeys.ToArray(), fieldsToUpdate);
        }

        /// <summary>
        /// Update values for a given set of rows. It is safe to use this method on tables with soft delete, as the
        /// soft deleted values will get ignored in the normal coarse of operations, and the update will not fail
        /// if one of the specified IDs is that of a soft deleted record.
        /// </summary>
        /// <param name="primaryKeys">the records to update</param>
        /// <param name="fieldsToUpdate">the new values of the records, as a dictionary of <see cref="FieldInfo"/> items to their values</param>
        /// <returns>The number of rows updated</returns>
        public virtual int NonLoggedMassUpdate(int[] primaryKeys, Dictionary<FieldInfo, object> fieldsToUpdate)
        {
            // An empty field set would produce an UPDATE with no SET list.
            if (fieldsToUpdate == null || fieldsToUpdate.Count == 0)
            {
                throw new SoIllegalOperationException("There must be at least one field to update");
            }

            var parentTables = fieldsToUpdate.Keys.Select(f => f.Parent).ToHashSet();
            if (parentTables.Count > 1)
            {
                throw new SoIllegalOperationException("All fields to update must come from the same table; got " + string.Join(", ", parentTables.Select(t => t.TableName)));
            }

            string targetTableName = parentTables.First().TableName;
            Int32FieldInfo primaryKeyField = parentTables.First().PrimaryKeyField;







            // Set up limits for batch of parameters used in SQL statement
            const int MAX_BATCH_SIZE = 1000;
            int recordsAffected = 0;

            // One statement shape for every batch; values go in as parameters named after each
            // field's DbName, and only the key list varies.
            string sqlCommand = $"UPDATE {{{targetTableName}}} \nSET {string.Join(", ", fieldsToUpdate.Keys.Select(f => "{" + targetTableName + "." + f.DbName + "} = {@" + f.DbName + "}"))}";
            sqlCommand += $" \nWHERE {{{targetTableName}.{primaryKeyField.DbName}}} ";

            var arguments = fieldsToUpdate.ToDictionary(f => f.Key.DbName, f => f.Value);


            using (SoConnection connection = ConnectionFactory.GetRawConnection())
            {
                connection.Open();
                using (DatabaseManagement dbManager = DatabaseManagement.CreateInstance(QuadaDor.GetCurrent().TablePrefix, connection.InnerConnection))
                {
                    // Batches of up to 1000 keys, each its own statement on the same raw
                    // connection; the total counts the rows the database reports changed. No
                    // transaction log or webhook is written.
                    foreach (var batch in primaryKeys.Batch(MAX_BATCH_SIZE))
                    {
                        List<int> batchIds = batch.ToList();

                        string stringIds = batchIds.Count == 1 ? $" = {batchIds[0]}" : $" IN ({string.Join(", ", batchIds)})";
                        string rrsCmd = sqlCommand + stringIds;

                        recordsAffected += dbManager.ExecuteNonQueryWithCount(rrsCmd, arguments);
                    }
                }
            }


            return recordsAffected;
        }

        /// <summary>
        /// <b>Obsolete:</b> <i>Database users are no longer supported by NetServer</i>
        /// </summary>
        /// <returns></returns>
        [Obsolete("Database users are no longer supported by NetServer", true)]
        protected UserInfo GetUserAdmin()
        {
            Select select = S.NewSelect();
            TravelCurrentTableInfo travelCurrentInfo = TablesInfo.GetTravelCurrentTableInfo();

            select.ReturnFields.Add(travelCurrentInfo.AdminLogin);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                if (helper.Reader.Read()) {
                    throw new SoNotImplementedException("Admin credentials are missing");
                }
            }

            throw new SoIllegalOperationException("Unable to read 'travelcurrent' record from database, user administration cannot be performed.");
        }

        /// <summary>
        /// <b>Obsolete:</b> <i>Database users are no longer supported by NetServer</i>
        /// </summary>
        /// <returns></returns>
        [Obsolete("Database users are no longer supported by NetServer", true)]
        protected UserInfo GetTableAdmin()
        {
            Select select = S.NewSelect();
            TravelCurrentTableInfo travelCurrentInfo = TablesInfo.GetTravelCurrentTableInfo();

            select.ReturnFields.Add(travelCurrentInfo.AdminLogin);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                if (helper.Reader.Read()) {
                    throw new SoNotImplementedException("Admin credentials are missing");
                }
            }

            throw new SoIllegalOperationException("Unable to read 'travelcurrent' record from database, table administration cannot be performed.");
        }

        /// <summary>
        /// <b>Obsolete:</b> <i>Database users are no longer supported by NetServer</i>
        /// </summary>
        /// <returns></returns>
        [Obsolete("Database users are no longer supported by NetServer", true)]
        protected SoConnection GetDbConnectionForUserAdmin()
        {
            UserInfo userinfo = GetUserAdmin();

            return ConnectionFactory.GetRawConnection(userinfo.UserName, userinfo.Password);
        }

        /// <summary>
        /// Defines a database user that can administer permissions.
        /// </summary>
        protected class UserInfo
        {


            /// <summary>
            /// Creates the user definition.
            /// </summary>
            /// <param name="userName">The database user name</param>
            /// <param name="password">The database password</param>
            public UserInfo(string userName, string password)
            {
                _userName = userName;
                _password = password;
            }

            private string _userName;

            /// <summary>The database user name</summary>
            public string UserName
            {
                get { return _userName; }
            }

            private string _password;

            /// <summary>The database password</summary>
            public string Password
            {
                get { return _password; }
            }
        }
        /// <summary>
        /// Get the number of rows in a table
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public abstract int GetRowCount(SoTable table);

        /// <summary>
        /// Get the number of Kilobytes used by a table.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public abstract int GetKilobytes(SoTable table);

        /// <summary>
        /// Get the number of Kilobytes that are currently used by the database.
        /// </summary>
        /// <returns>Number of Kilobytes used by the database</returns>
        public abstract int GetDatabaseSize();

        /// <summary>
        /// Retrieve the version of the current database, as a string
        /// </summary>
        /// <returns>A string containing the version reported by the database.</returns>
        public abstract string GetDatabaseVersion();

        /// <summary>
        /// Execute a <paramref name="sqlCommand"/> against a raw database connection.
        /// </summary>
        /// <param name="sqlCommand"></param>
        protected void ExecuteNonQuery(string sqlCommand)
        {
            using (SoConnection connection = ConnectionFactory.GetRawConnection()) {
                connection.Open();
                RawSqlCommand command = new RawSqlCommand { CommandText = sqlCommand };
                using (SoCommand soCommand = connection.CreateCommand()) {
                    soCommand.SqlCommand = command;
                    ((IDbCommand)soCommand).CommandTimeout = 3600;

                    soCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Get the connection string of the current database connection.
        /// </summary>
        /// <returns></returns>
        protected string GetConnectionString()
        {
            // The connection is disposed after reading; only its string is returned.
            using (IDbConnection connection = ConnectionFactory.GetConnection()) {
                return connection.ConnectionString;
            }
        }

        /// <summary>
        /// Get the last inserted record for <see cref="SoTable.SequenceName">auto-incrementing</see> tables.
        /// </summary>
        internal abstract int GetIdentityFromAutoIncrement(SoTable soTable);
    }
}
