/*
 * Persists and queries batch task records and the parameter objects attached to them. Saving a
 * task resolves or registers its definition by name, serializes an optional StringDictionary of
 * parameters into a binary object row, and points the task's DetailsRecord and DetailsTable at
 * that row. Reading a task reverses this through a type-restricted binder. The UpdatedCount column
 * doubles as the system-versus-user flag: it is written as 0 or 1 on save and decoded the same way
 * on every load path. AquireTask claims a task by bumping its state inside a transaction and keeps
 * the change only when the result is the expected value.
 */
using ZenreTix;
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Holds only static members; each call works against the database through row objects or a
    /// connection it opens itself.
    /// </summary>
    public class BatchData
    {
        /// <summary>
        /// Written into the Description of every parameter blob and compared on read. A binary
        /// object row with any other description is never deserialized, so changing this text makes
        /// existing parameter rows come back as null.
        /// </summary>
        private const string _parameterObjectDescription = "AutoParams for batch plugin";

        /// <summary>
        /// Binds only the types that SerializeParameterObjectToBinaryObjectRow stores: a StringDictionary, its comparer
        /// and its key/value pairs. Any other type in the stored data is refused.
        /// </summary>
        private class ParameterObjectBinder : SerializationBinder
        {
            /// <summary>
            /// Keyed by Type.FullName, so a type name in the stream must match one of these three
            /// full names exactly; the assembly name passed to BindToType is not consulted.
            /// </summary>
            private static readonly Dictionary<string, Type> _storedTypes = new[] { typeof(StringDictionary),
                EqualityComparer<string>.Default.GetType(), typeof(KeyValuePair<string, string>) }.ToDictionary(t => t.FullName);

            /// <summary>
            /// Called by BinaryFormatter for each type named in the stream. Returning a type lets
            /// deserialization continue, while the throw aborts the whole Deserialize call and
            /// propagates out of DeserializeFromBinaryObjectRowToParameterObject.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type;
                if (!_storedTypes.TryGetValue(typeName, out type))
                {
                    throw new SerializationException("Type not allowed in a batch parameter object: " + typeName);
                }
                return type;
            }
        }

        /// <summary>
        /// Passing an empty definition name skips the name filter in the main overload, so tasks of
        /// every definition qualify.
        /// </summary>
        public static BatchTaskInfo[] GetBatchTasks(int[] associateIds, BatchTaskState state, DateTime fromDate, DateTime toDate)
        {
            return GetBatchTasks("", associateIds, state, fromDate, toDate);
        }

        /// <summary>
        /// Claims a task by adding 1 to its stored State and reading it back in the same
        /// RepeatableRead transaction. The change is committed only when the read value is 2. For
        /// example, a row stored as 1 becomes 2, is committed, and true is returned; a row stored
        /// as 2 reads back 3, the increment is rolled back, and false is returned.
        /// </summary>
        public static bool AquireTask(BatchTaskInfo batchTaskInfo)
        {
            var tableInfo = TablesInfo.GetBatchTaskTableInfo();
            var systemTaskSql = S.NewUpdate();
            // State + 1 is computed by the database in the update itself, not from a value read
            // earlier by this code.
            systemTaskSql.FieldValuePairs.Add(tableInfo.State, S.Math.NewAdd(tableInfo.State, S.Parameter(1)));
            systemTaskSql.SetPrimaryKey(tableInfo.BatchTaskId);
            systemTaskSql.SetPrimaryKeyValue(S.Parameter(batchTaskInfo.Id));

            var testStatesql = S.NewSelect();
            testStatesql.ReturnFields.Add(tableInfo.State);
            testStatesql.Restriction = tableInfo.BatchTaskId.Equal(S.Parameter(batchTaskInfo.Id));

            var connection = ConnectionFactory.GetConnection();
            connection.Open();
            var command = connection.CreateCommand();

            // Both statements run on this transaction, so the rollback on a failed claim also
            // undoes the increment.
            var transaction = connection.BeginTransaction(IsolationLevel.RepeatableRead);
            command.Transaction = transaction;

            bool locked = false;
            try
            {
                command.SqlCommand = systemTaskSql;
                command.ExecuteNonQuery();
                command.SqlCommand = testStatesql;
                // ExecuteScalar returns the first column of the first row; the cast expects the
                // row to exist and State to be a non-null integer.
                int val = (int)command.ExecuteScalar();
                locked = val == 2; // ispending
                // The caller's State receives the read value in both branches, including an
                // incremented value that the rollback then discards.
                batchTaskInfo.State = (BatchTaskState)val;
                if (locked)
                {
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                }
            }  
            catch(Exception e)
            {
                // A failure in either statement is logged, rolled back where possible and rethrown
                // wrapped in SoException, so an error never shows up as a false return.
                Diagnostics.SoLogger.LogError<BatchData>(e, "AquireTask error. Rolling back transaction. " );
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                    //We don't care about rollback errors
                }
                    throw new SoException("Failed to lock batch task", e);
            }
            finally
            {
                // Runs on every path: after a commit, after a rollback, and after the rethrow.
                connection.Close();
            }
            return locked;
        }

        /// <summary>
        /// Find batch tasks matching argument parameter values
        /// </summary>
        /// <param name="associateIds">Id of associate that must have registered the task. 
        /// -1 means it has to be a "user" task, 0 a system task and any other id will try to match a specific associate</param>
        /// <param name="state">Only include batch tasks from this state.</param>
        /// <param name="fromDate">Earliest creation date (registration date) of a batch task</param>
        /// <param name="toDate">Newest creation date (registration date) of a batch task</param>
        /// <returns>Array of batch tasks matching the search</returns>
        public static BatchTaskInfo[] GetBatchTasks(string batchDefinitionName, int[] associateIds, BatchTaskState state, DateTime fromDate, DateTime toDate)
        {
            // Collects rows from the database query and then the running tasks; the date filter is
            // applied only at the end, to both.
            List<BatchTaskInfo> batchTaskList = new List<BatchTaskInfo>();
            var defTable = TablesInfo.GetBatchTaskDefinitionTableInfo();
            var taskTable = TablesInfo.GetBatchTaskTableInfo();

            var sql = S.NewSelect();
            sql.ReturnFields.Add(defTable.Name,
                taskTable.BatchTaskId,
                taskTable.BatchTaskDefinitionId,
                taskTable.State,
                taskTable.DetailsRecord,
                taskTable.DetailsTable,
                taskTable.Description,
                taskTable.Request,
                taskTable.Response,
                taskTable.ProgressDescription,
                taskTable.ProgressPercent,
                taskTable.LastStarted,
                taskTable.Registered,
                taskTable.RegisteredAssociateId,
                taskTable.StartCount,
                taskTable.UpdatedCount,
                taskTable.FileName
                );

            // The inner join supplies the definition name for each task and drops tasks whose
            // definition row does not match.
            sql.JoinRestriction.InnerJoin(taskTable.BatchTaskDefinitionId.Equal(defTable.BatchTaskDefinitionId));

            // BatchTaskState.Unknown means any state, so no state restriction is added.
            if (state != BatchTaskState.Unknown)
            {
                sql.RestrictionAnd(taskTable.State.Equal(S.Parameter(Convert.ToInt32(state))));
            }
            if (!String.IsNullOrEmpty(batchDefinitionName))
            {
                sql.RestrictionAnd(defTable.Name.Equal(S.Parameter(batchDefinitionName)));
            }
            
            // Are the associated one or more? IF more then use set otherwise use equals
            if(associateIds.Length == 1)
            {
                // A single id selects one of three filters. A positive id matches
                // RegisteredAssociateId, 0 selects rows with UpdatedCount 0, and a negative id
                // selects rows with UpdatedCount 1; the last two ignore the associate column.
                // associateIds must not be null, since its Length is read first.
                int id = associateIds[0];
                if (id > 0)
                {
                    sql.RestrictionAnd(taskTable.RegisteredAssociateId.Equal(S.Parameter(id)));
                }
                else if (id == 0)
                {
                    sql.RestrictionAnd(taskTable.UpdatedCount.Equal(S.Parameter(0))); //Untill we introduce proper system tasks this is the system task representaion
                }
                else
                {
                    sql.RestrictionAnd(taskTable.UpdatedCount.Equal(S.Parameter(1))); //Same as above only manual readded to revert undesired state changes
                }
            }
            else
            {
                // With several ids, every value, including 0 or -1, is matched literally against
                // RegisteredAssociateId; the system/user meaning applies only when exactly one id
                // is passed.
                sql.RestrictionAnd(taskTable.RegisteredAssociateId.In(Argument.ToArgumentArray<int>(associateIds)));
            }

            var conn = ConnectionFactory.GetConnection();
            var cmd = conn.CreateCommand();

            conn.Open();
            try
            {
                cmd.SqlCommand = sql;
                // Each row becomes a new BatchTaskInfo, with values read through the same field
                // objects that were added to ReturnFields.
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var task = new BatchTaskInfo();
                        task.Name = reader.GetString(defTable.Name);
                        task.Id = reader.GetInt32(taskTable.BatchTaskId);
                        task.DetailsTable = reader.GetInt16(taskTable.DetailsTable);
                        task.DetailsRecord = reader.GetInt32(taskTable.DetailsRecord);
                        task.Description = reader.GetString(taskTable.Description);
                        task.Request = reader.GetString(taskTable.Request);
                        task.Response = reader.GetString(taskTable.Response);
                        task.LastStarted = reader.GetDateTime(taskTable.LastStarted);
                        task.Created = reader.GetDateTime(taskTable.Registered);
                        task.StartCount = reader.GetInt32(taskTable.StartCount);
                        task.ProgressDescription = reader.GetString(taskTable.ProgressDescription);
                        task.ProgressPercent = reader.GetInt16(taskTable.ProgressPercent);
                        task.AssociateId = reader.GetInt32(taskTable.RegisteredAssociateId);
                        // Decoded the same way as in PopulateBatchTaskInfoFromRow: 0 gives a
                        // system task, any other value a user task.
                        if(reader.GetInt32(taskTable.UpdatedCount) == 0)
                        {
                            task.IsSystemTask = true;
                        }
                        else
                        {
                            task.IsSystemTask = false;
                        }
                        int stateValue  = reader.GetInt32(taskTable.State);
                        // Enum.Parse on the numeric text yields the enum value with that number.
                        task.State = (BatchTaskState)Enum.Parse(typeof(BatchTaskState), stateValue.ToString());
                        // Parameters are loaded only when the details point at a positive record
                        // in the BinaryObject table; otherwise ParameterObject stays unset. Each
                        // such row triggers a separate binary object lookup while the reader is
                        // still open.
                        if (task.DetailsRecord > 0 && task.DetailsTable == QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)
                        {
                            task.ParameterObject = (StringDictionary)DeserializeFromBinaryObjectRowToParameterObject(task.DetailsRecord);
                        }
                        task.FileName = reader.GetString(taskTable.FileName);
                        batchTaskList.Add(task);
                    }
                }
                // Running tasks come from the batch task factory rather than this query, so the
                // name and associate filters do not apply to them; only the state argument is
                // passed on. They are appended after the database rows.
                batchTaskList.AddRange(BatchTaskFactory.GetCurrent().GetRunningTasks(state, true, null));
                // The date range is inclusive at both ends. The overloads pass DateTime.MinValue
                // and DateTime.MaxValue so that no task is dropped.
                return batchTaskList.Where(t => t.Created >= fromDate && t.Created <= toDate).ToArray();
            }
            finally
            {
                // The array is fully built before this runs, so all reads finish before the
                // connection closes.
                conn.Close();
            }
        }

        /// <summary>
        /// Find batch tasks matching parameter values
        /// </summary>
        /// <param name="associateId">Id of associate that must have registered the task. 
        /// -1 means it has to be a "user" task, 0 a system task and any other id will try to match a specific associate</param>
        /// <param name="state">Only include batch tasks from this state.</param>
        /// <returns>Array of batch tasks matching the search</returns>
        public static BatchTaskInfo[] GetBatchTasks(int associateId, BatchTaskState state)
        {
            // Wraps one associate id for the array overload with an unbounded date range; 0 and
            // negative ids keep their special meaning.
            int[] associateIds = new int[] { associateId };
            return GetBatchTasks(associateIds, state, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo[] GetBatchTasks(int[] associateIds, BatchTaskState state)
        {
            // Uses the same unbounded date range; with a single element this behaves like the
            // single-id overload.
            return GetBatchTasks(associateIds, state, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo[] GetSystemBatchTasks(BatchTaskState state)
        {
            // A single 0 selects the system-task filter in GetBatchTasks, not a match on associate
            // 0.
            int[] associate = new int[1]; //All zeroes, the only in a server system present id
            return GetBatchTasks(associate, state, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo[] GetUserBatchTasks(BatchTaskState state)
        {
            // -1 is the negative single id, which selects rows with UpdatedCount 1.
            int[] associate = new int[] { -1 };
            return GetBatchTasks(associate, state, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo[] GetUserBatchTasks(string batchDefinitionName, BatchTaskState state)
        {
            int[] associate = new int[] { -1 };
            // Applies the same user-task filter, narrowed to one definition name.
            return GetBatchTasks(batchDefinitionName, associate, state, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo GetBatchTaskInfo(int id)
        {
            // Stays null when the id has no row or the row comes back new, so callers must check
            // for null.
            BatchTaskInfo result = null;
            BatchTaskRow task = BatchTaskRow.GetFromIdxBatchTaskId(id);
            if(task != null && !task.IsNew)
            {
                //We should not use this to retrieve a full result if the state is not done
                result = PopulateBatchTaskInfoFromRow(task);

                // The name is stored on the definition row, not the task row; if this lookup gives
                // null, Name is left unset.
                BatchTaskDefinitionRow definition = new BatchTaskDefinitionRow.IdxBatchTaskDefinitionId(task.BatchTaskDefinitionId).ToBatchTaskDefinitionRow();
                if(definition != null)
                {
                    result.Name = definition.Name;
                }
            }

            return result;
        }

        public static bool DeleteBatchTask(int id)
        {
            return DeleteBatchTasks(new[] { id });
        }

        /// <summary>
        /// Removes each task together with its parameter blob and its binary object links. Ids
        /// without a row are skipped. SoException from any delete is logged and swallowed, so the
        /// method returns true whenever it finishes.
        /// </summary>
        public static bool DeleteBatchTasks(int[] ids)
        {

            foreach (var id in ids)
            {
                BatchTaskRow task = BatchTaskRow.GetFromIdxBatchTaskId(id);
                if(task != null)
                {
                    // The referenced binary object is removed first; if that fails, the error is
                    // logged and the link and task deletes below still run.
                    if (task.DetailsRecord > 0)
                    {
                        BinaryObjectRow binaryRow = BinaryObjectRow.GetFromIdxBinaryObjectId(task.DetailsRecord);
                        if (binaryRow != null)
                        {
                            try
                            {
                                binaryRow.Delete();
                            }
                            catch (SoException soe)
                            {
                                Diagnostics.SoLogger.LogError<BatchData>(soe, "DeleteBatchTasks");
                            }
                        }
                    }

                    // Links are matched on owner table, owner record and the BatchTask link type
                    // together, so links belonging to other owners with the same record number are
                    // left alone.
                    var owner = task.BatchTaskTableInfo.Definition.TableNumber;
                    
                    var rs = new BinaryObjectLinkRows.CustomSearch();
                    rs.Restriction = rs.TableInfo.OwnerRecord.Equal(S.Parameter(id))
                                        .And(rs.TableInfo.OwnerTable.Equal(S.Parameter(owner)))
                                        .And(rs.TableInfo.LinkType.Equal(S.Parameter((int)BlobLinkType.BatchTask)));


                    BinaryObjectLinkRows links = BinaryObjectLinkRows.GetFromCustomSearch(rs);
                    try
                    {
                        // Links are deleted before the task. If deleting the links throws
                        // SoException, the task row is kept and the error is only logged.
                        links.Delete();
                        task.Delete();

                    }
                    catch (SoException soe)
                    {
                        Diagnostics.SoLogger.LogError<BatchData>(soe, "DeleteBatchTasks");
                    }
                }
            }

            return true;
        }

        public static int SaveBatchTaskInfo(BatchTaskInfo batchTaskInfo)
        {
           // Passes the info's own ParameterObject, which may be null.
           return SaveBatchTaskInfo(batchTaskInfo, batchTaskInfo.ParameterObject);
        }

        /// <summary>
        /// Inserts a new task row in state New and returns its id. An existing definition is found
        /// by name; a missing one is created through RegisterPlugin, which throws unless the plugin
        /// exists and carries BatchTaskAttribute. The Id and State of the passed info are not read.
        /// </summary>
        public static int SaveBatchTaskInfo(BatchTaskInfo batchTaskInfo, StringDictionary parameterObject)
        {
            int batchTaskDefinitionId = 0;
            BatchTaskDefinitionRows definition = BatchTaskDefinitionRows.GetFromIdxName(batchTaskInfo.Name);
            if (definition == null || definition.Count == 0)
            {
                batchTaskDefinitionId = RegisterPlugin(batchTaskInfo.Name);
            }
            else
            {
                // When several definitions share the name, the first one returned is used.
                batchTaskDefinitionId = definition[0].BatchTaskDefinitionId;
            }   

            BatchTaskRow newRow = BatchTaskRow.CreateNew();
            
            if (parameterObject != null)
            {
                //Save parameter object in a binaryRow
                BinaryObjectRow binaryRow = SerializeParameterObjectToBinaryObjectRow(parameterObject);
                // The serializer saves the binary row before returning it, and its BinaryObjectId
                // becomes the task's details record.
                newRow.DetailsRecord = binaryRow.BinaryObjectId;
                // The read paths compare against this same table number when deciding whether to
                // deserialize.
                newRow.DetailsTable = (short)QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber;
            }
            else
            {
                // Without parameters the caller's details link is copied unchanged; it is
                // deserialized later only if it already points at a BinaryObject row.
                newRow.DetailsRecord = batchTaskInfo.DetailsRecord;
                newRow.DetailsTable = batchTaskInfo.DetailsTable;
            }
            // UpdatedCount stores the system flag: 0 for a system task, 1 for a user task.
            // GetBatchTasks and PopulateBatchTaskInfoFromRow read it back the same way.
            if(batchTaskInfo.IsSystemTask)
            {
                newRow.UpdatedCount = 0;
            }
            else
            { 
                newRow.UpdatedCount = 1;
            }

            var credentials = SoContext.CurrentPrincipal.GetSafeCredentials();
            // Request is filled from the current principal's credential ticket, not from
            // batchTaskInfo.Request.
            newRow.Request = credentials.Ticket;
            newRow.Description = batchTaskInfo.Description;
            newRow.Response = batchTaskInfo.Response;
            newRow.ProgressDescription = batchTaskInfo.ProgressDescription;
            newRow.ProgressPercent = batchTaskInfo.ProgressPercent;
            // LastStarted holds the creation time here; SetBatchTaskInfoState refreshes it on
            // AbortPending.
            newRow.LastStarted = DateTime.Now;
            newRow.State = (int)BatchTaskState.New;
            newRow.BatchTaskDefinitionId = batchTaskDefinitionId;
            newRow.FileName = batchTaskInfo.FileName;
           
            // Only the first initializer from the plugin factory is used, and First throws
            // InvalidOperationException if there is none. No Save is called on the row in this
            // method; the id is read after SaveAndInit returns.
            IBatchTaskInitializer initializer = PluginFactory.Create<IBatchTaskInitializer>().First();
            initializer.SaveAndInit(newRow);
            return newRow.BatchTaskId;
        }

        public static BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            BatchTaskInfo info = null;
            // Id 0 means the task was never stored, and the update is refused rather than creating
            // a row.
            if(batchTaskInfo.Id == 0)
            {
                throw new SoIllegalOperationException("The BatchTaskInfo did not have an id. Only existing batchTasks can be updated");
            }
            BatchTaskRow newRow = BatchTaskRow.GetFromIdxBatchTaskId(batchTaskInfo.Id);

            // Only text, state, progress and file name are copied; DetailsRecord, DetailsTable and
            // the system flag keep their stored values. The returned info is rebuilt from the
            // saved row.
            if (newRow != null && !newRow.IsNew)
            {
                newRow.Description = batchTaskInfo.Description;
                newRow.Response = batchTaskInfo.Response;
                newRow.Request = batchTaskInfo.Request;
                newRow.State = (int)batchTaskInfo.State;
                newRow.ProgressDescription = batchTaskInfo.ProgressDescription;
                newRow.ProgressPercent = batchTaskInfo.ProgressPercent;
                newRow.FileName = batchTaskInfo.FileName;
                newRow.Save();
                info = PopulateBatchTaskInfoFromRow(newRow);
            }
            else
            {
                // A missing or new row raises SoException, so the method either returns a
                // populated info or throws.
                throw new SoException($"BatchTask with id {batchTaskInfo.Id} did not exists in the database", true);
            }

            return info;
        }

        public static int RegisterPlugin(string name)
        {
            // The plugin is instantiated by name only to read its attribute; the instance is not
            // kept.
            IBatchTask taskInstance = PluginFactory.Create(typeof(IBatchTask), name) as IBatchTask;
            if (taskInstance == null)
            {
                Diagnostics.SoLogger.LogError<BatchData>("RegisterPlugin: Failed to obtain task {taskname}", name);
                throw new SoIllegalOperationException("Failed to obtain task " + name);
            }

            BatchTaskAttribute att = null;

            // Attributes are read with inherit set to true; if several BatchTaskAttribute
            // instances are found, the last one enumerated wins.
            foreach (object a in taskInstance.GetType().GetCustomAttributes(true))
            {
                if (a is BatchTaskAttribute)
                {
                    att = (BatchTaskAttribute)a;
                }
            }

            if (att == null)
            {
                Diagnostics.SoLogger.LogError<BatchData>("RegisterPlugin: The task needs to be marked with the BatchTaskAttribute {Taskname} ", name);
                throw new SoIllegalOperationException("The batch task did not have the required BatchTaskAttribute: " +  name);
            }

            // A new definition row is always created here without looking for one with the same
            // name; SaveBatchTaskInfo does that check before calling.
            BatchTaskDefinitionRow definition = BatchTaskDefinitionRow.CreateNew();
            definition.Name = name;
            definition.Timeout = att.Timeout;
            definition.Description = att.Description;
            definition.MinimumSleepTime = att.MinimumSleepTime;
            definition.StartInterval = att.StartInterval;
            definition.Save();

            return definition.BatchTaskDefinitionId;
        }

        public static void SetBatchTaskInfoState(BatchTaskInfo batchTaskInfo, BatchTaskState state)
        {
            // An info without an id, or whose row comes back new, is ignored silently instead of
            // throwing.
            if (batchTaskInfo.Id == 0)
            {
                return;
            }

            BatchTaskRow row = BatchTaskRow.GetFromIdxBatchTaskId(batchTaskInfo.Id);

            if (row.IsNew)
            {
                return;
            }

            row.State = (int)state;

            if (state == BatchTaskState.AbortPending)
            {
                // If the task has been aborted very quickly we wont have a start count which
                // gives us an index out of range exception so let us increment the start count
                // here
                row.StartCount = row.StartCount + 1;
                row.LastStarted = DateTime.Now;
            }

            // Only Aborted and Succeeded copy Result into the stored Response; other states keep
            // the existing Response.
            if (state == BatchTaskState.Aborted || state == BatchTaskState.Succeeded)
            {
                row.Response = batchTaskInfo.Result;
            }

            // A single Save writes State together with any of the extra fields set above.
            row.Save();
        }

        /// <summary>
        /// Builds an info from a loaded row. Name is not set here, and GetBatchTaskInfo fills it
        /// from the definition row. Result and Response both receive the Response column.
        /// </summary>
        protected static BatchTaskInfo PopulateBatchTaskInfoFromRow(BatchTaskRow row)
        {
            BatchTaskInfo batchTask = new BatchTaskInfo();
            batchTask.Id = row.BatchTaskId;
            batchTask.DatabaseSerialNumber = row.DbTag;
            batchTask.DetailsRecord = row.DetailsRecord;
            batchTask.DetailsTable = row.DetailsTable;
            // The numeric State is parsed as text, ignoring case, into the enum value with that
            // number.
            batchTask.State = (BatchTaskState)Enum.Parse(typeof(BatchTaskState), row.State.ToString(), true);
            batchTask.Description = row.Description;
            batchTask.Request = row.Request;
            batchTask.Result = row.Response;
            batchTask.Response = row.Response;
            batchTask.LastStarted = row.LastStarted;
            batchTask.Created = row.Registered;
            batchTask.StartCount = row.StartCount;
            batchTask.AssociateId = row.RegisteredAssociateId;
            batchTask.ProgressDescription = row.ProgressDescription;
            batchTask.ProgressPercent = row.ProgressPercent;
            batchTask.FileName = row.FileName;
            // Uses the same system-flag decoding as GetBatchTasks.
            if(row.UpdatedCount == 0)
            {
                batchTask.IsSystemTask = true;
            }
            else
            {
                batchTask.IsSystemTask = false;
            }

            // The parameter object is deserialized only when the details point at a positive
            // record in the BinaryObject table; otherwise ParameterObject stays unset.
            if (batchTask.DetailsRecord > 0 && batchTask.DetailsTable == QuadaDor.GetCurrent().Dictionary["BinaryObject"].TableNumber)
            {
                batchTask.ParameterObject = (StringDictionary)DeserializeFromBinaryObjectRowToParameterObject(batchTask.DetailsRecord);
            }

            return batchTask;
        }

        /// <summary>
        /// Stores obj as a new binary object row and returns it after Save. The MIME type is empty
        /// and the Description carries the marker the reader checks. On read, a graph naming any
        /// type outside the binder's list is refused.
        /// </summary>
        protected static BinaryObjectRow SerializeParameterObjectToBinaryObjectRow(object obj)
        {
            BinaryObjectRow binaryRow = BinaryObjectRow.CreateNew();
            binaryRow.MimeType = "";
            binaryRow.BinaryData = new MemoryStream();
            binaryRow.Description = _parameterObjectDescription;
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(binaryRow.BinaryData, obj);

            binaryRow.Save();
            return binaryRow;
        }

        protected static object DeserializeFromBinaryObjectRowToParameterObject(int id)
        {
            // Returns null when the row is missing, when its data is null, or when its Description
            // is not the marker; the stream reaches the formatter only when all three checks pass.
            BinaryObjectRow binaryRow = BinaryObjectRow.GetFromIdxBinaryObjectId(id);
            if(binaryRow == null)
            {
                return null;
            }
            object luceneParams = null;

            // If a BLOB can be streamed there is no hard limit to its size. However, any other method of retrieving BLOBs
            // like an indexed search in Select will return 256kb of BLOB data.
            object obj = binaryRow["BinaryData"];
            // The cast expects Description to be a string or null; a null or different description
            // skips deserialization.
            string shouldBeParOConst = (string)binaryRow["Description"];
            if (obj != null && shouldBeParOConst == _parameterObjectDescription)
            {
                Stream stream = (Stream)obj;
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder limits which types can be materialized, and any other type named in
                // the stream ends the call with SerializationException.
                formatter.Binder = new ParameterObjectBinder();
                luceneParams = formatter.Deserialize(stream);
                // Close runs only when Deserialize returns without throwing.
                stream.Close();
            }

            return luceneParams;
        }
    }
}
