/*
 * Wraps a provider DbCommand behind IDbCommand so that SQL is generated from a SqlCommand
 * description by a QueryProcessor instead of being set as text. The execute methods share one
 * flow: they check for an open SoConnection, create a default transaction when none is set, and
 * run the processor's transform, generate and execute hooks. Then they copy the generated SQL and
 * parameters into the inner command, execute it, and commit any default transaction. Failures are
 * rethrown as SoDbAccessException or SoException, with the command text, provider type, connection
 * string without password keys, and the parameters. Timing and row counts reach LogQuery only when
 * an error or a configured threshold calls for it.
 */
using Npgsql;
using ZenreTix.CD.DSL.Protocol;
using ZenreTix.Configuration;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.Data
{
    [SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification = "This implements Closeable which is a .net interface")]
    public sealed partial class SoCommand : IDbCommand
    {
        /// <summary>
        /// Inner provider command. Its CommandText and Parameters are overwritten each time SQL is
        /// generated, so one SoCommand holds one statement's text and parameters at a time.
        /// </summary>
        readonly DbCommand _command;
        /// <summary>
        /// Set directly by the constructor. The Connection setter also points the inner command at
        /// the connection's InnerConnection so both stay in step.
        /// </summary>
        SoConnection _connection;
        /// <summary>
        /// The explicit transaction, or a default one created by CreateDefaultTransaction for a
        /// single execution.
        /// </summary>
        SoTransaction _transaction;
        readonly SentryCollection _sentries = new SentryCollection();
        /// <summary>
        /// Starts true and is only stored and exposed through IsAutoSentry in this class.
        /// </summary>
        bool _autoSentry = true;
        /// <summary>
        /// Source description for SQL generation. Execute, Prepare and the CommandText getter all
        /// build from it, so it must be set before any of them is used.
        /// </summary>
        SqlCommand _sqlCommand;
        /// <summary>
        /// True only while _transaction was created by CreateDefaultTransaction. It tells
        /// CommitDefaultTransaction to commit that transaction and then clear it.
        /// </summary>
        bool _isDefaultTransaction;

        private string BuildSqlLogText(IDbCommand cmd)
        {
            StringBuilder result = new StringBuilder();
            result.Append(cmd.CommandText + Environment.NewLine);
            int i = 0;
            foreach (IDataParameter param in cmd.Parameters)
            {
                result.Append(String.Format("{0}|{1} type {2} [{3}]", ++i, param.ParameterName, param.DbType.ToString(), param.Value) + Environment.NewLine);
            }

            return result.ToString();
        }

        /// <summary>
        /// Used only when building error messages. The string is parsed with
        /// DbConnectionStringBuilder, which matches keys case-insensitively, and the Password, Pwd
        /// and Psw keys are removed. Removing a key that is not present leaves the string
        /// unchanged.
        /// </summary>
        private static string DescribeConnectionString(string connectionString)
        {
            try
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                foreach (string key in new[] { "Password", "Pwd", "Psw" })
                {
                    builder.Remove(key);
                }
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                // An unparsable connection string gives an empty description, so building the
                // error message does not throw a second exception.
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes a snapshot of one execution for the structured log in LogQuery. The exception
        /// message is null when the execution succeeded.
        /// </summary>
        private SqlCommandInfo BuildSqlCommandInfo(SqlCommand sqlCommand,
            IDbCommand cmd,
            TimeSpan executionTime,
            int rowsAffected,
            string? exceptionMessage)
        {
            // The parameter projection is lazy. ToArray in the initializer below materializes it
            // while the command still holds this statement's parameters.
            var parameters = cmd.Parameters
                .Cast<IDataParameter>()
                .Select(p => new SqlCommandParameterInfo()
                {
                    Name = p.ParameterName,
                    DbType = p.DbType.ToString(),
                    Value = p.Value
                });

            // extract any leading comments of the form /* ... */
            string command = cmd.CommandText;
            string comment = string.Empty;
            while (command.StartsWith("/* "))
            {
                int endComment = command.IndexOf(" */");
                // An unterminated comment leaves the text untouched and ends the loop.
                if (endComment < 0)
                {
                    break;
                }

                comment = command.Substring(3, endComment - 3);
                command = command.Substring(endComment + 3);
            }

            var info = new SqlCommandInfo()
            {
                ExecutionTime = executionTime,
                RowsAffected = rowsAffected,
                CommandText = command,
                Comment = comment,
                Origin = sqlCommand.Origin ?? string.Empty,
                SqlType = sqlCommand.SqlType.ToString(),
                Parameters = parameters.ToArray(),
                ExecptionMessage = exceptionMessage,
            };

            return info;
        }

        private void LogCommand(IDbCommand cmd)
        {
            // Runs before every execution at debug level, regardless of the long-query thresholds
            // used by LogQuery.
            SoLogger.LogDebug<SoCommand>("SQL Command {sql}", BuildSqlLogText(cmd));
        }

        /// <summary>
        /// Checks logging configuration and logs the reader query if required.
        /// </summary>
        public void LogQueryReader(TimeSpan executionTime, int rowsAffected, string exceptionMessage)
        {
            // Uses the query rules: an error, elapsed time over LongQueryThreshold, or rows over
            // LongQueryRows.
            if (ShouldLogQuery(executionTime, rowsAffected, exceptionMessage))
            {
                LogQuery(executionTime, rowsAffected, exceptionMessage);
            }
        }

        /// <summary>
        /// Called by ZenreTix.Data.SoCommand ExecuteScalar
        /// </summary>
        public void LogQueryScalar(TimeSpan executionTime, int rowsAffected, string exceptionMessage)
        {
            // Same rules as the reader. The scalar path passes 0 rows, so only an error or the
            // time threshold can cause a log there.
            if (ShouldLogQuery(executionTime, rowsAffected, exceptionMessage))
            {
                LogQuery(executionTime, rowsAffected, exceptionMessage);
            }
        }

        /// <summary>
        /// Called by ZenreTix.Data.SoCommand ExecuteNonQuery
        /// </summary>
        public void LogNonQuery(TimeSpan executionTime, int rowsAffected, string exceptionMessage)
        {
            // Uses the non-query rules, which look only at an error or LongNonQueryThreshold. The
            // row count is not checked.
            if (ShouldLogNonQuery(executionTime, rowsAffected, exceptionMessage))
            {
                LogQuery(executionTime, rowsAffected, exceptionMessage);
            }
        }

        /// <summary>
        /// Reads _sqlCommand and _command, so it must run while the inner command still holds the
        /// statement that was just executed. It counts a metric, writes a structured debug entry,
        /// and can also write an XML trace.
        /// </summary>
        private void LogQuery(TimeSpan executionTime, int rowsAffected, string exceptionMessage)
        {
            var info = BuildSqlCommandInfo(_sqlCommand, _command, executionTime, rowsAffected, exceptionMessage);

            // Execution time is recorded in seconds, while the XML trace below uses milliseconds.
            var metricsTags = new Dictionary<string, double>();
            metricsTags["ExecutionTime"] = executionTime.TotalSeconds;
            metricsTags["RowsAffected"] = info.RowsAffected;
            ClassFactory.CreateRequired<SoMetrics>().Count(nameof(LogQuery), metricsTags);

            SoLogger.LogDebug(nameof(LogQuery),
                "SQL Origin {SqlOrigin} Type {SqlType} {SqlCommandText} {SqlComment} {SqlParameters} Exception {SqlExceptionMessage} Time {ExecutionTime} Rows={RowsAffected}",
                info.Origin,
                info.SqlType,
                info.CommandText,
                info.Comment,
                Newtonsoft.Json.JsonConvert.SerializeObject(info.Parameters),
                info.ExecptionMessage,
                executionTime.TotalSeconds,
                info.RowsAffected);

            // DEPRECATED: attempts to give the XML data for long queries to enable analyzing query performance afterwards.
            if (ZenreTix.Configuration.ConfigFile.Diagnostics.LogLongQueriesAsXML)
            {
                // The XML trace adds an Information element with elapsed milliseconds, the current
                // associate id (empty without a principal) and a local timestamp.
                string associateId = (SoContext.CurrentPrincipal != null) ? SoContext.CurrentPrincipal.GetAssociateId().ToString() : string.Empty;
                SqlCommandXml sqlCommandXml = new SqlCommandXml();
                XmlDocument serializedXml = sqlCommandXml.Serialize(_sqlCommand);

                XmlElement infoNode = serializedXml.CreateElement("Information");
                XmlUtil.SafeSetAttribute(infoNode, "executiontime", ZenreTix.CRM.Globalization.CultureDataFormatter.EncodeDouble(executionTime.TotalMilliseconds), XmlUtil.Override.Override);
                XmlUtil.SafeSetAttribute(infoNode, "associate", associateId, XmlUtil.Override.Override);
                XmlUtil.SafeSetAttribute(infoNode, "timestamp", ZenreTix.CRM.Globalization.CultureDataFormatter.EncodeDateTime(DateTime.Now), XmlUtil.Override.Override);

                // The element is appended under the first child node of the serialized document.
                serializedXml.ChildNodes[0].AppendChild(infoNode);
                SoLogger.LogTrace<SoCommand>("SQL Long query {xml}", serializedXml);
            }
        }

        /// <summary>
        /// Errors are logged whatever the configuration. Otherwise a threshold applies only when
        /// LogLongQueries or LogLongQueriesToPlugins is on and the threshold is above 0. Example:
        /// with LongQueryThreshold 2000, a 2500 ms query returns true. With LongQueryRows 1000,
        /// exactly 1000 rows also returns true, because the comparison is &gt;=.
        /// </summary>
        private bool ShouldLogQuery(TimeSpan executionTime, int numRows, string exceptionMessage)
        {
            // Always log errors.
            if (!string.IsNullOrEmpty(exceptionMessage))
            {
                return true;
            }

            if (ConfigFile.Diagnostics.LogLongQueries || ConfigFile.Diagnostics.LogLongQueriesToPlugins)
            {

                // Log very long queries
                if (ConfigFile.Diagnostics.LongQueryThreshold > 0 && executionTime.TotalMilliseconds >= ConfigFile.Diagnostics.LongQueryThreshold)
                {
                    return true;
                }

                // Log queries which result in many rows returned
                if (ConfigFile.Diagnostics.LongQueryRows > 0 && numRows >= ConfigFile.Diagnostics.LongQueryRows)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Differs from ShouldLogQuery in two ways: it uses LongNonQueryThreshold, and it has no
        /// row-count rule.
        /// </summary>
        private bool ShouldLogNonQuery(TimeSpan executionTime, int numRows, string exceptionMessage)
        {
            // Always log errors.
            if (!string.IsNullOrEmpty(exceptionMessage))
            {
                return true;
            }

            if (ConfigFile.Diagnostics.LogLongQueries || ConfigFile.Diagnostics.LogLongQueriesToPlugins)
            {
                // Log very long queries
                if (ConfigFile.Diagnostics.LongNonQueryThreshold > 0 && executionTime.TotalMilliseconds >= ConfigFile.Diagnostics.LongNonQueryThreshold)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Takes the command timeout from QuadaDor.GetCurrent(). If that throws, the exception is
        /// swallowed and the provider's default timeout stays in place.
        /// </summary>
        internal SoCommand(SoConnection connection, DbCommand command)
        {
            _connection = connection;
            _command = command;

            try
            {
                _command.CommandTimeout = QuadaDor.GetCurrent().CommandTimeout;
            }
            catch (Exception)
            {
                //If get current database was not set by default connection string or something.
            }
        }

        #region ZenreTix members

        /// <summary>
        /// Each read calls GenerateSingleSql again, which replaces the inner text and parameters as
        /// a side effect. A read can also throw when generation yields anything other than one
        /// statement. With no SqlCommand set, the getter returns an empty string.
        /// </summary>
        string IDbCommand.CommandText
        {
            get
            {
                if (_sqlCommand != null)
                {
                    // always regenerate when requested
                    GenerateSingleSql();
                    return _command.CommandText;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Text cannot be assigned, because every execution regenerates the SQL from
                // SqlCommand.
                throw new ZenreTix.Exceptions.SoIllegalOperationException("This operation is not legal.  Specify the SQL command using the SqlCommand object", true);
            }
        }

        /// <summary>
        /// Setting this does not generate SQL. Generation happens later, at execute, at Prepare or
        /// on a CommandText read.
        /// </summary>
        public SqlCommand SqlCommand
        {
            get
            {
                return _sqlCommand;
            }
            set
            {
                _sqlCommand = value;
            }
        }

        int IDbCommand.CommandTimeout
        {
            get
            {
                return _command.CommandTimeout;
            }
            set
            {
                _command.CommandTimeout = value;
            }
        }

        CommandType IDbCommand.CommandType
        {
            get
            {
                return _command.CommandType;
            }
            set
            {
                _command.CommandType = value;
            }
        }

        /// <summary>
        /// The exact type check rejects derived types. A null value throws NullReferenceException
        /// at GetType before anything changes.
        /// </summary>
        IDbConnection IDbCommand.Connection
        {
            get { return Connection; }
            set
            {
                if ((value.GetType() != typeof(SoConnection)))
                {
                    throw new ApplicationException("Only connections of type 'SoConnection' is allowed");
                }
                Connection = (SoConnection)value;
            }
        }

        public SoConnection Connection
        {
            get { return _connection; }
            // Sets the inner command's connection first, then the field. A null value throws
            // before either is changed.
            set
            {
                ((IDbCommand)_command).Connection = value.InnerConnection;
                _connection = value;
            }
        }

        /// <summary>
        /// Exposes the inner collection. Parameters added here by callers are cleared when SQL is
        /// generated, because AddParametersToCommand empties the collection first.
        /// </summary>
        IDataParameterCollection IDbCommand.Parameters
        {
            get
            {
                return _command.Parameters;
            }
        }

        IDbDataParameter IDbCommand.CreateParameter()
        {
            return _command.CreateParameter();
        }

        /// <summary>
        /// The exact type check rejects derived types, and a null value throws at GetType. To clear
        /// the transaction, use the typed Transaction property instead.
        /// </summary>
        IDbTransaction IDbCommand.Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                if ((value.GetType() != typeof(SoTransaction)))
                {
                    throw new ApplicationException("Only transactions of type 'SoTransaction' are allowed; a raw IDbTransaction is not enough");
                }
                Transaction = (SoTransaction)value;
            }
        }

        /// <summary>
        /// If true, then the SoTransaction is only for the Command.  When the command completes, the Transaction is also committed.
        /// </summary>
        public bool IsDefaultTransaction
        {
            get
            {
                return _isDefaultTransaction;
            }
        }

        /// <summary>
        /// Keeps the wrapper and the inner command's transaction in step; null clears both. This
        /// setter does not change _isDefaultTransaction, which only CreateDefaultTransaction and
        /// CommitDefaultTransaction set.
        /// </summary>
        public SoTransaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                _transaction = value;
                ((IDbCommand)_command).Transaction = (null == value) ? null : value.InnerTransaction;
            }
        }

        public UpdateRowSource UpdatedRowSource
        {
            get
            {
                return _command.UpdatedRowSource;
            }
            set
            {
                _command.UpdatedRowSource = value;
            }
        }

        public SentryCollection Sentries
        {
            get { return _sentries; }
        }

        public bool IsAutoSentry
        {
            get { return _autoSentry; }
            set { _autoSentry = value; }
        }

        /// <summary>
        /// Disposes only the inner command. The SoConnection and SoTransaction are left to their
        /// owners.
        /// </summary>
        public void Dispose()
        {
            _command.Dispose();
        }

        public void Cancel()
        {
            _command.Cancel();
        }

        /// <summary>
        /// The sync ExecuteNonQuery is generated from this method. Every generated statement runs
        /// in order on the same inner command, and the return value is the last statement's count.
        /// For example, statements returning 1, 1 and 2 give 2.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<int> ExecuteNonQueryAsync(CancellationToken cancellationToken = default)
        {
            using (SoTimer timer = new SoTimer(SoTimerType.SQLExecution, nameof(ExecuteNonQueryAsync) + "()", new DeferredToString(nameof(ExecuteNonQueryAsync) + "(): ", _sqlCommand)))
            {
                // Created outside the try block so that the catch block can call
                // AfterExecuteFailed on it.
                QueryProcessor qp = new QueryProcessor(this);
                try
                {
                    ClassFactory.CreateRequired<SoMetrics>().Count(nameof(SoCommand), nameof(ExecuteNonQueryAsync) + "()", "Count");

                    // The connection check is inside the try block, so a missing or closed
                    // connection also runs the failure hook and the default-transaction cleanup.
                    if ((_connection == null) || (_connection.InnerConnection.State != ConnectionState.Open))
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("A valid open connection is required for this operation", true);

                    // The default transaction must exist before the plugins are registered with it
                    // on the next lines.
                    CreateDefaultTransaction(qp);
                    if (_transaction != null)
                    {
                        _transaction.AddQueryProcessor(qp.Plugins);
                    }
                    // Hook order: initial transform, before-generate, generate, after-generate,
                    // then before-execute once for all statements.
                    qp.InitialTransform();
                    qp.BeforeGenerate();
                    List<JalvoLorParameter> list = qp.GenerateSql();
                    qp.AfterGenerate();

                    int ret = 0;

                    qp.BeforeExecute();
                    foreach (JalvoLorParameter sql in list)
                    {
                        // Populate with the raw text of the SQL statements
                        _command.Parameters.Clear();
                        _command.CommandText = sql.Sql;
                        AddParametersToCommand(sql);

                        string? exceptionMessage = null;
                        // MinValue marks an execution that was not measured. If the call is
                        // cancelled, the filtered catch is skipped and the finally block's log
                        // check sees negative time and no message, so nothing is logged.
                        TimeSpan executionTime = TimeSpan.MinValue;
                        try
                        {
                            LogCommand(_command);
                            // Splitting the lap separates generation and setup time from the
                            // database execution time reported to the log.
                            timer.Lap("Preprocessing");
                            ret = await _command.ExecuteNonQueryAsync(cancellationToken).ConfigureAwait(false);
                            executionTime = timer.Lap("Executing query");
                        }
                        catch (Exception e) when (e is not OperationCanceledException)
                        {
                            executionTime = timer.Elapsed;
                            exceptionMessage = e.Message;
                            string errorMessage =
                                "Failed to execute database command: '" + _command.CommandText + "' \n" +
                                "On Database: '" + _connection.InnerConnection.GetType().FullName + "' \n" +
                                "With connection string: '" + DescribeConnectionString(_connection.InnerConnection.ConnectionString) + "'.' \n" +
                                "Parameters:";
                            foreach (IDataParameter parameter in _command.Parameters)
                            {
                                errorMessage += "\n    " + parameter.ParameterName + " (" + parameter.DbType.ToString() + ")";
                                if (parameter.Value != null)
                                {
                                    errorMessage += " = '" + parameter.Value.ToString() + "'";
                                }
                            }

                            // The SQL Server error number 229 and the PostgreSQL SQLSTATE 42501
                            // are raised as SoDbAccessException. Every other failure becomes
                            // SoException, and the original exception is kept as the inner
                            // exception.
                            if (e is Microsoft.Data.SqlClient.SqlException psqlEx && psqlEx.Number == 229)
                            {
                                throw new SoDbAccessException(errorMessage, e);
                            }
                            else if (e is PostgresException pgEx && pgEx.SqlState == "42501")
                            {
                                throw new SoDbAccessException(errorMessage, e);
                            }
                            else
                            {
                                throw new SoException(errorMessage, e);
                            }
                        }
                        finally
                        {
                            // The log-query functions are called with a set of parameters, which may mean the log is not written.
                            // It is fast, however and not a significant overhead to call. It is a deliberate call to the Log-methods.
                            LogNonQuery(executionTime, ret, exceptionMessage);
                        }
                    }
                    // The inner text is cleared after every statement has run. The parameters of
                    // the last statement remain in the collection.
                    _command.CommandText = null;
                    qp.AfterExecute(ret);

                    // AfterCommitOrAutoCommit runs only when no transaction is set, and a default
                    // transaction counts as set. Otherwise the processor's plugins were handed to
                    // the transaction through AddQueryProcessor.
                    if (_transaction == null)
                    {
                        qp.AfterCommitOrAutoCommit();
                    }
                    return ret;
                }
                catch
                {
                    qp.AfterExecuteFailed();
                    throw;
                }
                finally
                {
                    // Commits a default transaction on success and on failure alike. An explicit
                    // transaction is left to its owner.
                    CommitDefaultTransaction();
                }
            }
        }

        IDataReader IDbCommand.ExecuteReader()
        {
            return ExecuteReader();
        }

        IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SoDataReader> ExecuteReaderAsync(CancellationToken cancellationToken = default)
        {
            return await ExecuteReaderAsync(null, 0, 0, cancellationToken).ConfigureAwait(false);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SoDataReader> ExecuteReaderAsync(CommandBehavior behaviour, CancellationToken cancellationToken = default)
        {
            return await ExecuteReaderAsync(behaviour, 0, 0, cancellationToken).ConfigureAwait(false);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<SoDataReader> ExecuteReaderAsync(int pageSize, int pageWanted, CancellationToken cancellationToken = default)
        {
            return await ExecuteReaderAsync(null, pageSize, pageWanted, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// All reader overloads end here. A null behaviour selects the provider overload without
        /// CommandBehavior. A pageSize and pageWanted of 0, as the other overloads pass, are handed
        /// to SoDataReader as they are.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        private async Task<SoDataReader> ExecuteReaderAsync(CommandBehavior? behaviour, int pageSize, int pageWanted, CancellationToken cancellationToken = default)
        {
            // The timer is not disposed here: on success it is handed to SoDataReader, and on
            // failure the catch blocks end it.
            var soTimer = new SoTimer(SoTimerType.SQLExecution, nameof(ExecuteReaderAsync) + "()", new DeferredToString(nameof(ExecuteReaderAsync) + "(): ", _sqlCommand));

            if ((_connection == null) || (_connection.InnerConnection.State != ConnectionState.Open))
                throw new SoIllegalOperationException("A valid open connection is required for this operation", true);

            // Exact type checks: save commands are refused before any SQL is generated.
            if (_sqlCommand.GetType() == typeof(BatchSave))
            {
                throw new SoException("Only ExecuteNonQuery() or ExecuteReaderAsync() supports 'BatchSave'", true);
            }
            if (_sqlCommand.GetType() == typeof(PrivateSave))
            {
                throw new SoException("Only ExecuteNonQuery() or ExecuteReaderAsync() supports 'Save' operations (insert, update, delete)", true);
            }
            // Generation and default-transaction creation happen before the try block, so failures
            // there are neither wrapped nor passed to the failure hook.
            QueryProcessor qp = GenerateSingleSql();
            CreateDefaultTransaction(qp);

            TimeSpan executionTime = TimeSpan.MinValue;
            string? exceptionMessage = null;
            try
            {
                ClassFactory.CreateRequired<SoMetrics>().Count(nameof(SoCommand), nameof(ExecuteReaderAsync) + "()", "Count");

                LogCommand(_command);

                if (_transaction != null)
                {
                    _transaction.AddQueryProcessor(qp.Plugins);
                }
                qp.BeforeExecute();

                SoDataReader retVal = null;

                soTimer.Lap("Preprocessing");
                // Up to three attempts. Only errors whose message contains the full-text query
                // text are retried, after a one-second delay; other errors are rethrown at once.
                // Trace: the count goes 3→2 and the first attempt fails, then 2→1 and the second
                // fails, then 1→0 and the third failure is rethrown, so there are two delays at
                // most.
                int retriesLeft = 3;
                bool success = false;
                while (retriesLeft-- > 0 && success == false)
                {
                    try
                    {
                        if (null == behaviour)
                        {
                            // The reader takes the processor, paging values, this command and the
                            // timer, so the processor's work continues after this method returns.
                            retVal = new SoDataReader(await _command.ExecuteReaderAsync(cancellationToken).ConfigureAwait(false), qp, pageSize, pageWanted, this, soTimer);
                        }
                        else
                        {
                            retVal = new SoDataReader(await _command.ExecuteReaderAsync(behaviour.Value, cancellationToken).ConfigureAwait(false), qp, pageSize, pageWanted, this, soTimer);
                        }

                        success = true;
                    }
                    catch (Exception e)
                    {
                        if (retriesLeft == 0)
                        {
                            throw;
                        }

                        if (e.Message.Contains("An error has occurred during the full-text query"))
                        {
                            // A cancelled delay throws OperationCanceledException, which is
                            // handled by the cancellation catch below.
                            await Task.Delay(1000, cancellationToken).ConfigureAwait(false);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                // -1 is passed because the number of rows is not known until the reader is
                // consumed.
                qp.AfterExecute(-1);

                if (_transaction == null)
                {
                    qp.AfterCommitOrAutoCommit();
                }
                // On success the default transaction is left in place while the reader is open.
                // Only the failure paths in this method commit it.
                return retVal;
            }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                executionTime = soTimer.End();

                LogQueryReader(executionTime, 0, exceptionMessage ?? e.Message);
                exceptionMessage = e.Message;
                string errorMessage =
                    "Failed to execute database command: '" + _command.CommandText + "' \n" +
                    "On Database: '" + (_connection.InnerConnection.GetType()).FullName + "' \n" +
                    "With connection string: '" + DescribeConnectionString(_connection.InnerConnection.ConnectionString) + "'.' \n" +
                    "Parameters:";
                foreach (IDataParameter parameter in _command.Parameters)
                {
                    errorMessage += "\n    " + parameter.ParameterName + " (" + parameter.DbType.ToString() + ")";
                    if (parameter.Value != null)
                    {
                        errorMessage += " = '" + parameter.Value.ToString() + "'";
                    }
                }

                qp.AfterExecuteFailed();

                CommitDefaultTransaction();
                if (e is Microsoft.Data.SqlClient.SqlException psqlEx && psqlEx.Number == 229)
                {
                    throw new SoDbAccessException(errorMessage, e);
                }
                else if (e is PostgresException pgEx && pgEx.SqlState == "42501")
                {
                    throw new SoDbAccessException(errorMessage, e);
                }
                else
                {
                    throw new SoException(errorMessage, e);
                }
            }
            catch (OperationCanceledException)
            {
                soTimer.End();
                qp.AfterExecuteFailed();
                CommitDefaultTransaction();
                throw;
            }
        }

        /// <summary>
        /// Acts only on a transaction that CreateDefaultTransaction created. Commit errors are
        /// swallowed, and both fields are cleared afterwards, so a second call does nothing.
        /// </summary>
        internal void CommitDefaultTransaction()
        {
            if (_isDefaultTransaction)
            {
                if (_transaction != null)
                {
                    try
                    {
                        _transaction.Commit();
                    }
                    catch
                    {/*Already commited*/}
                }
                _transaction = null;
                _isDefaultTransaction = false;
            }
        }

        /// <summary>
        /// With no transaction set, asks the processor for a default one; a null result runs the
        /// command without a transaction and leaves the flag false. With an explicit transaction
        /// set, nothing changes: the only effect is a debug note for selects when scaffolding is on
        /// and the text does not contain "sequence" in any case.
        /// </summary>
        internal void CreateDefaultTransaction(QueryProcessor processor)
        {
            if (_transaction == null)
            {
                Transaction = processor.GetDefaultTransaction();
                _isDefaultTransaction = Transaction != null;
            }
            else
            {
                // Scaffold is used to detect some bad SQL patterns.

                // allow strings with "sequence" to bypass warning Transaction == null
                if (_sqlCommand.SqlType == SqlType.IsSelect &&
                    ConfigFile.Diagnostics.EnableScaffolding == true &&
                    _sqlCommand.ToString().IndexOf("sequence", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    SoLogger.LogDebug<SoCommand>("Explicit transaction set for Select {select}", _sqlCommand.ToString());
                }
            }
        }

        /// <summary>
        /// The sync ExecuteScalar is generated from this method. The connection and save-type
        /// checks and SQL generation run before the try block, so their exceptions are not wrapped
        /// and skip the failure hook.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<object> ExecuteScalarAsync(CancellationToken cancellationToken = default)
        {
            using (SoTimer timer = new SoTimer(SoTimerType.SQLExecution, nameof(ExecuteScalarAsync) + "()", new DeferredToString(nameof(ExecuteScalarAsync) + "(): ", _sqlCommand)))
            {
                if ((_connection == null) || (_connection.InnerConnection.State != ConnectionState.Open))
                    throw new ZenreTix.Exceptions.SoIllegalOperationException("A valid open connection is required for this operation", true);

                if (_sqlCommand.GetType() == typeof(BatchSave))
                {
                    throw new SoException("Only ExecuteNonQuery() or ExecuteNonQueryAsync() supports 'BatchSave'", true);
                }
                if (_sqlCommand.GetType() == typeof(PrivateSave))
                {
                    throw new SoException("Only ExecuteNonQuery() or ExecuteNonQueryAsync() supports 'Save' operations (insert, update, delete)", true);
                }

                ClassFactory.CreateRequired<SoMetrics>().Count(nameof(SoCommand), nameof(ExecuteScalarAsync) + "()", "Count");

                QueryProcessor qp = GenerateSingleSql();
                CreateDefaultTransaction(qp);

                TimeSpan executionTime = TimeSpan.MinValue;
                string? exceptionMessage = null;
                try
                {
                    LogCommand(_command);
                    object? obj = null;
                    if (_transaction != null)
                    {
                        _transaction.AddQueryProcessor(qp.Plugins);
                    }
                    qp.BeforeExecute();

                    // The result is converted by SqlType. A select uses the dialect's type for
                    // field 0, a function, delete or update is converted as Int, and raw SQL is
                    // returned unconverted.
                    if (_sqlCommand.SqlType == SqlType.IsSelect)
                    {
                        LogCommand(_command);
                        timer.Lap("Preprocessing");
                        Dialect.Dialect dialect = qp.CurrentDialect;
                        var queryResult = await _command.ExecuteScalarAsync(cancellationToken).ConfigureAwait(false);
                        obj = dialect.ConvertFromDbType(queryResult, qp.CurrentDialect.GetFieldDbDataType(0));
                        executionTime = timer.Lap("Executing query");
                    }
                    else if (_sqlCommand.SqlType == SqlType.IsFunction || _sqlCommand.SqlType == SqlType.IsDelete || _sqlCommand.SqlType == SqlType.IsUpdate)
                    {
                        LogCommand(_command);
                        timer.Lap("Preprocessing");
                        Dialect.Dialect dialect = qp.CurrentDialect;
                        var queryResult = await _command.ExecuteScalarAsync(cancellationToken).ConfigureAwait(false);
                        obj = dialect.ConvertFromDbType(queryResult, FieldDataType.Int);
                        executionTime = timer.Lap("Executing query");
                    }
                    else if (_sqlCommand.SqlType == SqlType.IsRaw)
                    {
                        LogCommand(_command);
                        timer.Lap("Preprocessing");
                        obj = await _command.ExecuteScalarAsync(cancellationToken).ConfigureAwait(false);
                        executionTime = timer.Lap("Executing query");
                    }
                    else
                    {
                        // Thrown inside the try block, so it reaches the catch below and is
                        // rethrown wrapped in a SoException carrying the command details.
                        throw new SoException(string.Format("The sqltype {0} is not implemented", _sqlCommand.SqlType), true);
                    }

                    qp.AfterExecute(-1);

                    if (_transaction == null)
                    {
                        qp.AfterCommitOrAutoCommit();
                    }
                    return obj;
                }
                catch (Exception e) when (e is not OperationCanceledException)
                {
                    executionTime = timer.Elapsed;
                    exceptionMessage = e.Message;
                    string errorMessage =
                        "Failed to execute database command: '" + _command.CommandText + "' \n" +
                        "On Database: '" + (_connection.InnerConnection.GetType()).FullName + "' \n" +
                        "With connection string: '" + DescribeConnectionString(_connection.InnerConnection.ConnectionString) + "'.' \n" +
                        "Parameters:";
                    foreach (IDataParameter parameter in _command.Parameters)
                    {
                        errorMessage += "\n    " + parameter.ParameterName + " (" + parameter.DbType.ToString() + ")";
                        if (parameter.Value != null)
                        {
                            errorMessage += " = '" + parameter.Value.ToString() + "'";
                        }
                    }

                    qp.AfterExecuteFailed();

                    // 229 = permission denied
                    if (e is Microsoft.Data.SqlClient.SqlException psqlEx && psqlEx.Number == 229)
                    {
                        throw new SoDbAccessException(errorMessage, e);
                    }
                    else if (e is PostgresException pgEx && pgEx.SqlState == "42501")
                    {
                        throw new SoDbAccessException(errorMessage, e);
                    }
                    else
                    {
                        throw new SoException(errorMessage, e);
                    }
                }
                finally
                {
                    CommitDefaultTransaction();

                    // The log-query functions are called with a set of parameters, which may mean the log is not written.
                    // It is fast, however and not a significant overhead to call. It is a deliberate call to the Log-methods.
                    LogQueryScalar(executionTime, 0, exceptionMessage);
                }
            }
        }

        /// <summary>
        /// Runs the processor's generation hooks and requires exactly one statement. For example, a
        /// command that yields two statements throws an exception reporting "(2)". The single
        /// statement's text and parameters are loaded into _command, and the processor is returned
        /// so the caller can run the execute hooks on it.
        /// </summary>
        private QueryProcessor GenerateSingleSql()
        {
            QueryProcessor qp = new QueryProcessor(this);
            qp.InitialTransform();
            qp.BeforeGenerate();
            List<JalvoLorParameter> list = qp.GenerateSql();
            qp.AfterGenerate();
            if (list.Count != 1)
            {
                throw new SoException("Unexpected number of sql statements (" + list.Count.ToString() + ") returned for query of type " + _sqlCommand.GetType().ToString(), true);
            }
            JalvoLorParameter spm = list[0];
            _command.CommandText = spm.Sql;
            AddParametersToCommand(spm);
            return qp;
        }

        /// <summary>
        /// Prepares the currently generated text. Every execute method generates the SQL and
        /// parameters again, replacing what was prepared.
        /// </summary>
        public void Prepare()
        {
            GenerateSingleSql();
            _command.Prepare();
        }

        /// <summary>
        /// Rebuilds the provider parameters from the generated set. Each generated parameter copies
        /// itself into a new provider parameter.
        /// </summary>
        private void AddParametersToCommand(JalvoLorParameter sql)
        {
            _command.Parameters.Clear();

            foreach (ZenreTix.Data.SQL.Parameter param in sql.ParameterCollection)
            {
                DbParameter p = _command.CreateParameter();
                param.CopyTo(p);
                // Only Npgsql parameters of type Text or Varchar are changed. Parameters from
                // other providers pass through exactly as copied.
                if (p is NpgsqlParameter npgsqlp)
                {
                    // text parameters are passed as case-insensitive text to postgres
                    if (npgsqlp.NpgsqlDbType == NpgsqlTypes.NpgsqlDbType.Text || npgsqlp.NpgsqlDbType == NpgsqlTypes.NpgsqlDbType.Varchar)
                    {
                        npgsqlp.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Citext;
                    }
                }
                _command.Parameters.Add(p);
            }
        }

        #endregion
    }
}
