namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.BusinessData;
    using ZenreTix.Data;
    using ZenreTix.CRM.Services.Implementation;
    using ZenreTix.Events;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Services.Implementation.BL;
    using ZenreTix.CRM.Services.Reflection;
    
    
    /// <summary>
    /// <p>Agent for manipulating contents of a table</p><p><strong>Note: ZenreTix CRM does not support manipulation of core business tables. 
    ///         Use only for manipulating tables for plug-ins etc.</strong></p>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IDatabaseTableAgent))]
    public class DatabaseTableAgentLocal : IDatabaseTableAgent
    {
        
        public DatabaseTableAgentLocal()
        {
        }
        /// <summary>
        /// <p>Perform a lookup on the specified table where the "Id" column has the value ID.
        ///     Returns the row in the table as a TableRecord, containing all the values in a dictionary of strings.</p>
        /// </summary>
        /// <param name="tableName">The name of the table to read from</param>
        /// <param name="id">The ID of the row to lookup</param>
        public  ZenreTix.CRM.Services.TableRecord ReadRow(string tableName, int id)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "ReadRow", new string[] {
                            "tableName",
                            "id"}, new object[] {
                            tableName,
                            id}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int)};
                    __args.Arguments = new object[] {
                            tableName,
                            id};
                    __args.ReturnType = typeof(ZenreTix.CRM.Services.TableRecord);
                    SoEventManager.SendEvent("BeforeReadRow", false, ref sender, ref __args);
                    ZenreTix.CRM.Services.TableRecord retval = TableRecordImplementation.ReadRow(((string)(((object[])(__args.Arguments))[0])), ((int)(((object[])(__args.Arguments))[1])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterReadRow", false, ref sender, ref __args);
                    retval = ((ZenreTix.CRM.Services.TableRecord)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterReadRowAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.ReadRow failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// <p>Inserts a new row into the specified table, using the specified values.</p>
        /// </summary>
        /// <param name="tableName">Name of the table to insert to</param>
        /// <param name="values">String dictionary of the values to insert into the table. Keys should be the same as the column names</param>
        public  int InsertRow(string tableName, ZenreTix.CRM.Services.StringDictionary values)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "InsertRow", new string[] {
                            "tableName",
                            "values"}, new object[] {
                            tableName,
                            values}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(ZenreTix.CRM.Services.StringDictionary)};
                    __args.Arguments = new object[] {
                            tableName,
                            values};
                    __args.ReturnType = typeof(int);
                    SoEventManager.SendEvent("BeforeInsertRow", false, ref sender, ref __args);
                    int retval = TableRecordImplementation.InsertRow(((string)(((object[])(__args.Arguments))[0])), ((ZenreTix.CRM.Services.StringDictionary)(((object[])(__args.Arguments))[1])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterInsertRow", false, ref sender, ref __args);
                    retval = ((int)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterInsertRowAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.InsertRow failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// <p>Updates a row in the specified table, using the specified values.</p>
        /// </summary>
        /// <param name="tableName">Name of the table to update</param>
        /// <param name="id">The ID of the row to update</param>
        /// <param name="values">String dictionary of the values to update in the table. Keys should be the same as the column names</param>
        public  void UpdateRow(string tableName, int id, ZenreTix.CRM.Services.StringDictionary values)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "UpdateRow", new string[] {
                            "tableName",
                            "id",
                            "values"}, new object[] {
                            tableName,
                            id,
                            values}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int),
                            typeof(ZenreTix.CRM.Services.StringDictionary)};
                    __args.Arguments = new object[] {
                            tableName,
                            id,
                            values};
                    __args.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeUpdateRow", false, ref sender, ref __args);
                    TableRecordImplementation.UpdateRow(((string)(((object[])(__args.Arguments))[0])), ((int)(((object[])(__args.Arguments))[1])), ((ZenreTix.CRM.Services.StringDictionary)(((object[])(__args.Arguments))[2])));
                    SoEventManager.SendEvent("AfterUpdateRow", false, ref sender, ref __args);
                    SoEventManager.SendEvent("AfterUpdateRowAsync", true, ref sender, ref __args);
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.UpdateRow failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// <p>Deletes a row in the specified table</p>
        /// </summary>
        /// <param name="tableName">Name of the table to delete from</param>
        /// <param name="id">ID of the row to delete</param>
        public  void DeleteRow(string tableName, int id)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "DeleteRow", new string[] {
                            "tableName",
                            "id"}, new object[] {
                            tableName,
                            id}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int)};
                    __args.Arguments = new object[] {
                            tableName,
                            id};
                    __args.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteRow", false, ref sender, ref __args);
                    TableRecordImplementation.DeleteRow(((string)(((object[])(__args.Arguments))[0])), ((int)(((object[])(__args.Arguments))[1])));
                    SoEventManager.SendEvent("AfterDeleteRow", false, ref sender, ref __args);
                    SoEventManager.SendEvent("AfterDeleteRowAsync", true, ref sender, ref __args);
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.DeleteRow failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// Inserts rows into the specified table, using the specified values. Use this message when you don't need return values.
        /// </summary>
        /// <param name="tableName">Name of the table to insert to</param>
        /// <param name="columns">String array of column names to use to connect the data. Every specified column must be used.</param>
        /// <param name="data">String array array of the values to insert into the table</param>
        public  MassOperationResult Insert(string tableName, string[] columns, string[][] data)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "Insert", new string[] {
                            "tableName",
                            "columns",
                            "data"}, new object[] {
                            tableName,
                            columns,
                            data}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(string[]),
                            typeof(string[][])};
                    __args.Arguments = new object[] {
                            tableName,
                            columns,
                            data};
                    __args.ReturnType = typeof(MassOperationResult);
                    SoEventManager.SendEvent("BeforeInsert", false, ref sender, ref __args);
                    MassOperationResult retval = MassOperationResultImplementation.Insert(((string)(((object[])(__args.Arguments))[0])), ((string[])(((object[])(__args.Arguments))[1])), ((string[][])(((object[])(__args.Arguments))[2])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterInsert", false, ref sender, ref __args);
                    retval = ((MassOperationResult)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterInsertAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.Insert failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        ///  Truncates the specified table. WARNING - This is a permanent operation and it cannot be undone.
        /// </summary>
        /// <param name="tableName">Name of the table to truncate</param>
        public  MassOperationResult Truncate(string tableName)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "Truncate", new string[] {
                            "tableName"}, new object[] {
                            tableName}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string)};
                    __args.Arguments = new object[] {
                            tableName};
                    __args.ReturnType = typeof(MassOperationResult);
                    SoEventManager.SendEvent("BeforeTruncate", false, ref sender, ref __args);
                    MassOperationResult retval = MassOperationResultImplementation.Truncate(((string)(((object[])(__args.Arguments))[0])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterTruncate", false, ref sender, ref __args);
                    retval = ((MassOperationResult)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterTruncateAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.Truncate failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// <p>"Upserts" rows into the specified table, using the specified values. WARNING - Do not call this message with large amounts of data (> 10.000 rows)</p>
        /// </summary>
        /// <param name="tableName">Name of the table to insert to</param>
        /// <param name="columns">String array of column names to use to connect the data. Every specified column must be used.</param>
        /// <param name="keys">String array of columns in the "columns" parameter, that are going to be used to "match" rows in the table, and control the upsert functionality (ie. Which rows identifies a unique row, when the value exists, Update, else Insert)</param>
        /// <param name="data">String array array of the values to insert into the table</param>
        /// <param name="nomatchAction">If a row is supposed to be updated, but is not there, Insert is the default.</param>
        /// <param name="returnRowStatus">Fetch row status</param>
        public  MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "Upsert", new string[] {
                            "tableName",
                            "columns",
                            "keys",
                            "data",
                            "nomatchAction",
                            "returnRowStatus"}, new object[] {
                            tableName,
                            columns,
                            keys,
                            data,
                            nomatchAction,
                            returnRowStatus}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(string[]),
                            typeof(string[]),
                            typeof(string[][]),
                            typeof(UpsertNomatchAction),
                            typeof(bool)};
                    __args.Arguments = new object[] {
                            tableName,
                            columns,
                            keys,
                            data,
                            nomatchAction,
                            returnRowStatus};
                    __args.ReturnType = typeof(MassOperationResult);
                    SoEventManager.SendEvent("BeforeUpsert", false, ref sender, ref __args);
                    MassOperationResult retval = MassOperationResultImplementation.Upsert(((string)(((object[])(__args.Arguments))[0])), ((string[])(((object[])(__args.Arguments))[1])), ((string[])(((object[])(__args.Arguments))[2])), ((string[][])(((object[])(__args.Arguments))[3])), ((UpsertNomatchAction)(((object[])(__args.Arguments))[4])), ((bool)(((object[])(__args.Arguments))[5])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterUpsert", false, ref sender, ref __args);
                    retval = ((MassOperationResult)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterUpsertAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.Upsert failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
        
        /// <summary>
        /// <p>Deletes rows in the specified table given the IDs</p>
        /// </summary>
        /// <param name="tableName">Name of the table to delete from</param>
        /// <param name="iDs">The IDs of the rows to delete</param>
        public  MassOperationResult Delete(string tableName, int[] iDs)
        {
            using (ServiceLogContext scope = ServiceLogger.DeferredLogCall("DatabaseTable", "Delete", new string[] {
                            "tableName",
                            "iDs"}, new object[] {
                            tableName,
                            iDs}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments __args = new SendEventArguments();
                    __args.ArgumentTypes = new Type[] {
                            typeof(string),
                            typeof(int[])};
                    __args.Arguments = new object[] {
                            tableName,
                            iDs};
                    __args.ReturnType = typeof(MassOperationResult);
                    SoEventManager.SendEvent("BeforeDelete", false, ref sender, ref __args);
                    MassOperationResult retval = MassOperationResultImplementation.Delete(((string)(((object[])(__args.Arguments))[0])), ((int[])(((object[])(__args.Arguments))[1])));
                    __args.ReturnValue = retval;
                    SoEventManager.SendEvent("AfterDelete", false, ref sender, ref __args);
                    retval = ((MassOperationResult)(__args.ReturnValue));
                    scope.SetReturnValue(retval);
                    SoEventManager.SendEvent("AfterDeleteAsync", true, ref sender, ref __args);
                    return retval;
                }
                catch (Exception __exception)
                {
                    throw new SoException((("Service call DatabaseTable.Delete failed with exception" + Environment.NewLine) 
                                    + scope.GetCrashInformation()), __exception);
                }
            }
        }
    }
}
