/*
 * Runs one SQL command in reader, non-query or scalar mode, on a connection either taken from
 * ConnectionFactory or supplied by the caller, optionally inside a scope that suspends sentry
 * checks. Constructors only record the request. Execution starts on the first read of Reader,
 * RowsAffected or IsSentryIgnored, or when a static helper calls StartQuery or StartQueryAsync.
 * Both start paths open the connection, build the command, run it for the requested type and then
 * release everything through Cleanup, except in reader mode, where the helper stays alive until
 * Dispose or Close so its reader can be used. RepeatIfDeadlockAsync separately reruns a
 * caller-supplied operation when a deadlock is detected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;

using Npgsql;

using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data
{
    public sealed class QueryExecutionHelper : IDisposable
    {
        /// <summary>
        /// Live resources created during setup and released by Cleanup, which nulls each one so a
        /// repeated cleanup is harmless.
        /// </summary>
        private SoConnection _connection;
        private SoCommand _command;
        private SoDataReader _reader;
        /// <summary>
        /// Non-null only while a sentry bypass scope is active, which is exactly what
        /// IsSentryIgnored reports.
        /// </summary>
        private IgnoreSentryCheck _ignoreSentryCheck;

        /// <summary>
        /// Request settings captured by the constructors. The connection and type are not readonly
        /// because the static helpers set them after construction.
        /// </summary>
        private readonly SqlCommand _requestedCommand;
        private SoConnection _requestedConnection;
        private ExecutionType _requestedType;
        private readonly bool _requestedIgnoreSentry;
        private readonly bool _requestedUsedUnauthenticatedConnection;
        /// <summary>
        /// Set at the end of SetupConnectionAndCommand, so the property getters start the query at
        /// most once. If setup throws, it stays false and a later getter read tries the setup
        /// again.
        /// </summary>
        private bool _commandStarted;

        private int _rowsAffected;

        /// <summary>
        /// Reader is the zero value, so any constructor that takes no type leaves the helper in
        /// reader mode.
        /// </summary>
        public enum ExecutionType
        {
            Reader,
            NonQuery,
            Scalar
        }

        /// <summary>
        /// The first read starts the query. The result is null unless the requested type is Reader.
        /// Once a reader exists, the helper owns it and must be disposed to release it.
        /// </summary>
        public SoDataReader Reader
        {
            get
            {
                if (!_commandStarted)
                    StartQuery();
                return _reader;
            }
        }

        public bool IsSentryIgnored
        {
            get
            {
                if (!_commandStarted)
                    StartQuery();
                return _ignoreSentryCheck != null;
            }
        }

        /// <summary>
        /// Filled only in NonQuery mode and stays 0 otherwise. The synchronous ExecuteNonQuery
        /// overloads run their command simply by reading this getter.
        /// </summary>
        public int RowsAffected
        {
            get
            {
                if (!_commandStarted)
                    StartQuery();

                return _rowsAffected;
            }
            private set
            {
                _rowsAffected = value;
            }
        }

        /// <summary>
        /// Leaves the type at Reader with sentry checks in force. Nothing runs until a property is
        /// first read.
        /// </summary>
        public QueryExecutionHelper(SqlCommand command)
        {
            _requestedCommand = command;
        }

        public QueryExecutionHelper(SqlCommand command, SoConnection explicitConnection)
        {
            _requestedCommand = command;
            _requestedConnection = explicitConnection;
        }

        public QueryExecutionHelper(SqlCommand command, ExecutionType executionType, bool ignoreSentry)
        {
            _requestedCommand = command;
            _requestedType = executionType;
            _requestedIgnoreSentry = ignoreSentry;
        }

        public QueryExecutionHelper(SqlCommand command, ExecutionType executionType, bool ignoreSentry, SoConnection explicitConnection)
        {
            _requestedCommand = command;
            _requestedType = executionType;
            _requestedIgnoreSentry = ignoreSentry;
            _requestedConnection = explicitConnection;
        }


        public QueryExecutionHelper(SqlCommand command, bool IgnoreSentry)
        {
            _requestedCommand = command;
            _requestedIgnoreSentry = IgnoreSentry;
        }

        internal QueryExecutionHelper(SqlCommand command, bool IgnoreSentry, bool useUnauthenticatedConnection)
        {
            _requestedCommand = command;
            _requestedIgnoreSentry = IgnoreSentry;
            _requestedUsedUnauthenticatedConnection = useUnauthenticatedConnection;
        }

         /// <summary>
         /// The (command, bool) constructor leaves the type at Reader, so it is switched to Scalar
         /// before running. StartQuery has already cleaned up in scalar mode, so the Dispose at the
         /// end of the using block finds nothing left to release.
         /// </summary>
         public static object ExecuteScalar(SqlCommand command, bool ignoreSentry)
        {
            using (var qeh = new QueryExecutionHelper(command, ignoreSentry))
            {
                qeh._requestedType = ExecutionType.Scalar;
                return qeh.StartQuery();
            }
        }

        internal static object ExecuteScalar(SqlCommand command, bool ignoreSentry, bool useUnauthenticatedConnection, SoConnection explicitConnection)
        {
            using (var qeh = new QueryExecutionHelper(command, ignoreSentry, useUnauthenticatedConnection))
            {
                qeh._requestedConnection = explicitConnection;
                qeh._requestedType = ExecutionType.Scalar;
                return qeh.StartQuery();
            }
        }

        public static object ExecuteScalar(SqlCommand command)
        {
            return ExecuteScalar(command, false);
        }

        public static ReturnType ExecuteTypedScalar<ReturnType>(SqlCommand command)
        {
            return ExecuteTypedScalar<ReturnType>(command, ignoreSentry: false, (SoConnection)null);
        }

        public static ReturnType ExecuteTypedScalar<ReturnType>(SqlCommand command, bool ignoreSentry)
        {
            return ExecuteTypedScalar<ReturnType>(command, ignoreSentry, (SoConnection)null);
        }

        /// <summary>
        /// Null and DBNull become default(ReturnType), for example 0 for int. Other values are cast
        /// directly, and unboxing needs an exact type match: a boxed long read as int throws
        /// InvalidCastException.
        /// </summary>
        private static ReturnType ExecuteTypedScalar<ReturnType>(SqlCommand command, bool ignoreSentry, SoConnection explicitConnection)
        {
            var value = ExecuteScalar(command, ignoreSentry, useUnauthenticatedConnection: false, explicitConnection);
            if (value == null || value.GetType() == typeof(DBNull))
            {
                return default(ReturnType);
            }

            return (ReturnType)value;
        }

        /// <summary>
        /// Reading RowsAffected triggers StartQuery, which runs the non-query and cleans up before
        /// the count is returned.
        /// </summary>
        public static int ExecuteNonQuery(SqlCommand command, bool ignoreSentry)
        {
            using (var qeh = new QueryExecutionHelper(command, ExecutionType.NonQuery, ignoreSentry))
            {
                return qeh.RowsAffected;
            }
        }

        public static int ExecuteNonQuery(SqlCommand command)
        {
            return ExecuteNonQuery(command, false);
        }


        public static ReturnType ExecuteTypedScalar<ReturnType>(SqlCommand command, SoConnection explicitConnection)
        {
            return ExecuteTypedScalar<ReturnType>(command, false, explicitConnection);
        }

        public static int ExecuteNonQuery(SqlCommand command, bool ignoreSentry, SoConnection explicitConnection)
        {
            using (var qeh = new QueryExecutionHelper(command, ExecutionType.NonQuery, ignoreSentry, explicitConnection))
            {
                return qeh.RowsAffected;
            }
        }

        /// <summary>
        /// Uses the private four-argument constructor so that a caller-owned connection can be
        /// passed in; that connection stays open afterwards.
        /// </summary>
        public static async Task<object> ExecuteScalarAsync(SqlCommand command, bool ignoreSentry = false, bool useUnauthenticatedConnection = false, SoConnection explicitConnection = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using (var qeh = new QueryExecutionHelper(command, ignoreSentry, useUnauthenticatedConnection, explicitConnection))
            {
                qeh._requestedType = ExecutionType.Scalar;
                return await qeh.StartQueryAsync(cancellationToken).ConfigureAwait(false);
            }
        }


        public static async Task<ReturnType> ExecuteTypedScalarAsync<ReturnType>(SqlCommand command, bool ignoreSentry = false, bool useUnauthenticatedConnection = false, SoConnection explicitConnection = null, System.Threading.CancellationToken cancellationToken = default)
        {
            var value = await ExecuteScalarAsync(command, ignoreSentry, useUnauthenticatedConnection, explicitConnection, cancellationToken).ConfigureAwait(false);
            if (value == null || value.GetType() == typeof(DBNull))
            {
                return default(ReturnType);
            }

            return (ReturnType)value;
        }

        public static async Task<int> ExecuteNonQueryAsync(SqlCommand command, bool ignoreSentry = false, SoConnection explicitConnection = null, System.Threading.CancellationToken cancellationToken = default)
        {
            using (var qeh = new QueryExecutionHelper(command, ignoreSentry, useUnauthenticatedConnection: false, explicitConnection))
            {
                qeh._requestedType = ExecutionType.NonQuery;

                // StartQueryAsync has already set _commandStarted, so the RowsAffected getter
                // below returns the stored count without running the command again.
                await qeh.StartQueryAsync(cancellationToken).ConfigureAwait(false);
                return qeh.RowsAffected;
            }
        }

        public static async Task<QueryExecutionHelper> ExecuteReaderAsync(SqlCommand command, bool ignoreSentry = false, bool useUnauthenticatedConnection = false, SoConnection explicitConnection = null, System.Threading.CancellationToken cancellationToken = default)
        {
            var qeh = new QueryExecutionHelper(command, ignoreSentry, useUnauthenticatedConnection, explicitConnection);
            qeh._requestedType = ExecutionType.Reader;

            // If starting fails, StartQueryAsync has already run Cleanup, so the exception leaves
            // nothing open and no helper is returned.
            await qeh.StartQueryAsync(cancellationToken).ConfigureAwait(false);
            return qeh; // oh my. this could be a bit problematic unless the caller knows they need to call dispose around the usage of the reader.
        }

        /// <summary>
        /// Runs the operation up to five times. A failure counts as a deadlock when any exception
        /// in its inner chain is a SqlException with number 1205, has a message containing DEADLOCK
        /// VICTIM or ORA-00060, or is a PostgresException with SQLSTATE 40001 (serialization
        /// failure); such failures wait 100 ms and retry. Any other failure is rethrown, or, when
        /// throwOnOtherException is false, logged before the method returns.
        /// </summary>
        public static async Task RepeatIfDeadlockAsync(Func<Task> a, bool throwOnUnresolvedDeadlock = true, bool throwOnOtherException = true)
        {
            Exception lastException = null;

            for (var retryCount = 5; retryCount > 0; retryCount--)
            {
                try
                {
                    await a();
                    return;
                }
                catch (Exception ex)
                {
                    var exceptions = new List<Exception>();
                    for (var inner = ex; inner != null; inner = inner.InnerException)
                        exceptions.Add(inner);
                    // Keeps the innermost exception of the chain, which is what gets thrown or
                    // logged once the retries run out.
                    lastException = exceptions.Last();

                    if (exceptions.OfType<Microsoft.Data.SqlClient.SqlException>().Any(e => e.Number == 1205) // sql server
                        || exceptions.Any(e => e.Message.ToUpperInvariant().Contains("DEADLOCK VICTIM")) // sql server
                        || exceptions.Any(e => e.Message.ToUpperInvariant().Contains("ORA-00060")) // oracle
                        || exceptions.OfType<PostgresException>().Any(e => e.SqlState == "40001")) // postgres
                    {
                        // manageable exception, go retry the operation (up to 5 times)

                    }
                    else
                    {
                        // this really is an exception we need to deal with
                        if (throwOnOtherException)
                            throw;
                        SoLogger.LogError<QueryExecutionHelper>($"Sql Exception, suppressed within deadlock check\n{string.Join("\n\t", exceptions.Select(e => $"{e.Message}\n\t{e.StackTrace}"))}");
                        return;
                    }
                }

                await Task.Delay(100);
            }

            // Reached only after five deadlock failures in a row.
            if (throwOnUnresolvedDeadlock)
                throw lastException;
            SoLogger.LogError<QueryExecutionHelper>("Repeating deadlock, suppressed\n {message} \n\t {stackTrace}", lastException.Message, lastException.StackTrace);
        }

        private QueryExecutionHelper(SqlCommand command, bool ignoreSentry, bool useUnauthenticatedConnection, SoConnection explicitConnection)
        {
            _requestedCommand = command;
            _requestedIgnoreSentry = ignoreSentry;
            _requestedUsedUnauthenticatedConnection = useUnauthenticatedConnection;
            _requestedConnection = explicitConnection;
        }

        private QueryExecutionHelper()
        { }

        /// <summary>
        /// Uses the caller's connection when one was given, opening it only if it is not already
        /// open. Otherwise it opens a new connection from ConnectionFactory, unauthenticated when
        /// requested. The sentry-ignore scope begins only if it was requested and the command has a
        /// sentry collection.
        /// </summary>
        private void SetupConnectionAndCommand()
        {
            if (_requestedConnection == null)
            {
                if (_requestedUsedUnauthenticatedConnection)
                    _connection = ConnectionFactory.GetUnauthenticatedConnection();
                else
                    _connection = ConnectionFactory.GetConnection();
                _connection.Open();
            }
            else
            {
                _connection = _requestedConnection;
                if (_connection.InnerConnection.State != System.Data.ConnectionState.Open)
                {
                    _connection.Open();
                }
            }

            _command = _connection.CreateCommand();
            _command.SqlCommand = _requestedCommand;
            if (_requestedIgnoreSentry && _command.Sentries != null)
                _ignoreSentryCheck = _command.Sentries.BeginIgnoreSentryCheck();

            _commandStarted = true;
        }

        /// <summary>
        /// Returns the value in Scalar mode and null otherwise. A non-query count goes to
        /// RowsAffected and a reader to _reader.
        /// </summary>
        private object StartQuery()
        {
            try
            {
                SetupConnectionAndCommand();
            }
            catch
            {
                // If SetupConnectionAndCommand fails, we have to clean up here,
                // or we will lose the connection.
                Cleanup();
                throw;
            }

            try
            {
                object retval = null;

                switch (_requestedType)
                {
                    case ExecutionType.Scalar:
                        retval = _command.ExecuteScalar();
                        break;
                    case ExecutionType.NonQuery:
                        RowsAffected = _command.ExecuteNonQuery();
                        break;
                    case ExecutionType.Reader:
                        _reader = _command.ExecuteReader();
                        break;
                }
                return retval;
            }
            catch
            {
                // On failure Cleanup runs here and, outside reader mode, again in finally. The
                // second call finds every field null and does nothing, and in reader mode this
                // call alone releases everything.
                Cleanup();
                throw;
            }
            finally
            {
                //for Reader case, the caller takes ownership of the reader and will clean up
                //so we cannot dispose the connection
                if (_requestedType != ExecutionType.Reader)
                    Cleanup();
            }
        }

        /// <summary>
        /// Follows the same sequence as StartQuery but uses the asynchronous command calls. Setup,
        /// including opening the connection, still runs synchronously.
        /// </summary>
        private async Task<object> StartQueryAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            try
            {
                SetupConnectionAndCommand();
            }
            catch
            {
                Cleanup();
                throw;
            }

            try
            {
                object retval = null;

                switch (_requestedType)
                {
                    case ExecutionType.Scalar:
                        retval = await _command.ExecuteScalarAsync(cancellationToken);
                        break;
                    case ExecutionType.NonQuery:
                        RowsAffected = await _command.ExecuteNonQueryAsync(cancellationToken);
                        break;
                    case ExecutionType.Reader:
                        _reader = await _command.ExecuteReaderAsync(cancellationToken);
                        break;
                }
                return retval;
            }
            catch
            {
                Cleanup();
                throw;
            }
            finally
            {
                if (_requestedType != ExecutionType.Reader)
                {
                    Cleanup();
                }
            }
        }

        public void Dispose()
        {
            Cleanup();
        }

        /// <summary>
        /// Closes the reader with its command and connection, as Dispose does.
        /// </summary>
        public void Close()
        {
            Cleanup();
        }

        /// <summary>
        /// Releases the sentry scope, reader and command before the connection they run on. A
        /// connection supplied by the caller equals _requestedConnection, so it is neither disposed
        /// nor cleared and stays open for the caller.
        /// </summary>
        private void Cleanup()
        {
            if (_ignoreSentryCheck != null)
            {
                _ignoreSentryCheck.Dispose();
                _ignoreSentryCheck = null;
            }

            if (_reader != null)
            {
                _reader.Dispose();
                _reader = null;
            }

            if (_command != null)
            {
                _command.Dispose();
                _command = null;
            }

            if (_connection != null && _connection != _requestedConnection)
            {
                _connection.Dispose();
                _connection = null;
            }
        }


    }
}
