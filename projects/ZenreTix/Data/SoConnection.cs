/*
 * Wraps a provider database connection chosen through the class factory, builds its connection
 * string from the current database configuration and a dialect, and keeps a process-wide registry
 * of open connections for diagnostics. The constructor resolves the dialect, the connection string
 * and the inner connection. Open then retries on connection-limit errors, runs the dialect's
 * startup commands and, when periodic reporting is active or the build-server flag is set, records
 * a ConnectionInfo keyed by a tracking id. Close and Dispose remove that entry, and a periodic
 * reporter callback publishes per-context open counts and peaks from the shared dictionaries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.SqlClient;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CentralServices;
using ZenreTix.Configuration;
using ZenreTix.Data.Dialect;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ArgumentException = System.ArgumentException;
using Debug = System.Diagnostics.Debug;
using static System.Environment;

namespace ZenreTix.Data;

/// <summary>
/// Each instance owns one inner connection, and most IDbConnection members forward to it;
/// transactions and commands come back wrapped in SoTransaction and SoCommand bound to this
/// wrapper.
/// </summary>
public sealed class SoConnection : IDbConnection
{
    /// <summary>
    /// When set, Open puts this value in front of the recorded location info, so tracked
    /// connections can be tied to a running test.
    /// </summary>
    public static string? CurrentTest { get; set; }

    /// <summary>
    /// Last tracking id handed out; it equals the number of SoConnection instances constructed so
    /// far, since each constructor increments it once.
    /// </summary>
    public static long ConnectionTrackingIdSource
    {
        get { return _connectionTrackingIdSource; }
    }

    [NotNull]
    private readonly IDbConnection _connection;

    private readonly Dialect.Dialect _dialect;

    private readonly static string? _lastKnownGood = null;

    /// <summary>
    /// Key of this connection in _openConnections; unique per instance because it comes from an
    /// atomic increment.
    /// </summary>
    private readonly long _connectionTrackingId;

    /// <summary>
    /// Reporter that invokes LogToGrafana on its schedule; its LoggingIsActive flag also decides
    /// whether Open tracks connections.
    /// </summary>
    private readonly static SimplePeriodicGrafanaReporter _grafanaReporter = new(60, LogToGrafana);

    /// <summary>
    /// Optional extra text appended to the diagnostic dump thrown when no database is configured.
    /// </summary>
    public static StringBuilder DigContextTrace = null;

    /// <summary>
    /// Comments attach only if Open registered this connection; otherwise the call does nothing.
    /// </summary>
    public void AddTrackingComment(string comment)
    {
        if (_openConnections.TryGetValue(_connectionTrackingId, out ConnectionInfo info))
        {
            if (info.Comments == null)
                info.Comments = new List<string>();
            info.Comments.Add(comment);
        }
    }

    /// <summary>
    /// Open connections by tracking id; Open fills it only when tracking is on, and Close and
    /// Dispose empty it.
    /// </summary>
    internal static ConcurrentDictionary<long, ConnectionInfo> _openConnections = new();

    /// <summary>
    /// Sorted by database context, then creation time, so one context's connections appear
    /// together, oldest first.
    /// </summary>
    public static ConnectionInfo[] OpenByCustAndAge
    {
        get
        {
            return _openConnections.Values
                .OrderBy(v => v.DbContext)
                .ThenBy(v => v.Created)
                .ToArray();
        }
    }

    /// <summary>
    /// Highest count of simultaneously tracked connections seen per database context during the
    /// process lifetime.
    /// </summary>
    internal static ConcurrentDictionary<string, int> _maxOpenConnectionsPerTenant = new();
    /// <summary>
    /// Peak per context since the last report; LogToGrafana clears it after publishing.
    /// </summary>
    internal static ConcurrentDictionary<string, int> _periodicMaxOpenConnectionsPerTenant = new();
    private static long _connectionTrackingIdSource = 0;

    /// <summary>
    /// Set by the first constructed instance and read by Open to force tracking, with call stacks
    /// and request parameters.
    /// </summary>
    private static bool _runningOnBuildServer;

    /// <summary>
    /// Groups tracked connections by context and reports each group's size as CurrentOpen, then
    /// reports and clears the periodic peaks as MaxOpen. Example: three entries for context A and
    /// one for B give samples 3 and 1.
    /// </summary>
    private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object _)
    {
        foreach (var openConnectionsByTenant in _openConnections.GroupBy(dc => dc.Value.DbContext))
        {
            int max = openConnectionsByTenant.Count();
            reporter.ReportMaxSample("DbConnections", "CurrentOpen", openConnectionsByTenant.Key, max);
        }
        foreach (var kvp in _periodicMaxOpenConnectionsPerTenant)
            reporter.ReportMaxSample("DbConnections", "MaxOpen", kvp.Key, kvp.Value);
        _periodicMaxOpenConnectionsPerTenant.Clear();
    }

    public class ConnectionInfo
    {
        public string DbContext;
        public DateTime Created;
        public string LocationInfo;
        public List<string> Comments;
        /// <summary>
        /// Renders the context, the creation time with milliseconds and the comments joined by " |
        /// ", then the captured location on its own line.
        /// </summary>
        public override string ToString()
        {
            return $"{DbContext} at {Created:yyyy-MM-dd HH\\:mm\\:ss.fff} {(Comments != null ? string.Join(" | ", Comments) : "")} \n{LocationInfo}\n";
        }
    }
    /// <summary>
    /// Uses the credentials of the current database configuration.
    /// </summary>
    internal SoConnection() : this(QuadaDor.GetCurrent().DBUser, QuadaDor.GetCurrent().DbPassword) {}

    internal SoConnection(string userName, string password)
    {
        QuadaDor quadaDor = QuadaDor.GetCurrent();

        string dbName = quadaDor.Database;
        string serverName = quadaDor.Server;
        string connectionString = quadaDor.ConnectionString;

        // The increment is atomic, so concurrent constructors get distinct ids; only the instance
        // that gets id 1 evaluates the build-server environment.
        _connectionTrackingId = Interlocked.Increment(ref _connectionTrackingIdSource);
        if (_connectionTrackingId == 1)
        {
            _runningOnBuildServer = !System.Environment.GetEnvironmentVariable("Agent.Name").IsNullOrEmpty();
            _runningOnBuildServer |= System.Environment.MachineName.StartsWith("TFS-", StringComparison.OrdinalIgnoreCase);
        }

        // With no database, server or connection string there is nothing to connect to, so a
        // diagnostic dump is thrown instead. It covers the principal, the machine and the known
        // contexts, and the connection string in the message has its password keys stripped.
        if (string.IsNullOrEmpty(dbName) && string.IsNullOrEmpty(serverName) && string.IsNullOrEmpty(connectionString))
        {
            string digdata = "DbcDebug02\n";
            if (DigContextTrace != null) digdata += DigContextTrace + "\n";
            // The principal lookup is skipped while the class factory is still initializing.
            if (!ClassFactoryState.Initializing)
            {
                var p = SoContext.CurrentPrincipal;
                if (p == null) digdata += "SoContext.CurrentPrincipal is null";
                else digdata += $"SoContext.CurrentPrincipal is {p.GetAssociate()} ({p.GetAssociateId()}); DB: {p.GetContextIdentifier()}";
            }
            digdata += "\nMachine: " + MachineName + "\n";
            var container = InstanceContainerManager.GetCurrent().GetContainer(ClassFactory.ServiceProvider, "Database");
            if (container != null)
            {
                digdata += $"\nCurrent container: {container}";
                digdata += "\nCurrent database context: " + QuadaDorContext.GetCurrent().ContextIdentifier;
                digdata += "\nKnown database contexts: " + String.Join(", ", QuadaDorContext.GetAllContextIdentifiers());
            }
            if (_lastKnownGood != null)
                digdata += "\n\n*** Last known good call\n" + _lastKnownGood;
            throw new SoException(string.Format("\n{0}There is no database configured to log on to, {1}.{2} {3}\n*** Error site stacktrace: \n{4}\n\n*************** Debug info ************* \n{5}\n**************** END of debug info **************",
                                                StackTracer.GetThreadDomainId(), serverName, dbName, BuildSecureConnectionString(connectionString, new[] {"pwd", "password"}), StackTracer.GetToLastZenreTix(),
                                                digdata.Replace("\n", "\n   ")), true);
        }

        string major = quadaDor.DatabaseMajor;
        string minor = quadaDor.DatabaseMinor;

        // The dialect is picked by database major and minor version; it supplies the default
        // connection string, the startup commands and the isolation-level mapping.
        _dialect = (Dialect.Dialect)ClassFactory.Create(typeof(Dialect.Dialect), new object[] { major, minor });
        if (_dialect == null)
            throw new SoException("Missing dialect for database Major: '" + major + "', Minor: '" + minor + "'.", true);

        if (string.IsNullOrEmpty(connectionString))
            connectionString = _dialect.DefaultConnectionString;

        // Fills placeholders in the template. Example: "Server=[@Server];Database=[@Database]"
        // with server S and database D gives "Server=S;Database=D".
        connectionString = connectionString
            .Replace("[@User]", userName)
            .Replace("[@Password]", password)
            .Replace("[@Database]", dbName)
            .Replace("[@Server]", serverName);

        Debug.Assert(!string.IsNullOrEmpty(connectionString),"No connection string");

        // The provider connection is also resolved by major and minor version, so a dialect and a
        // provider must both be registered for the same pair.
        _connection = (DbConnection)ClassFactory.Create(typeof(IDbConnection), new object[] { major, minor });
        if (_connection == null)
            throw new Exception(StackTracer.GetThreadDomainId()+"There is no supported provider for the database; " + "major " + major + " minor " + minor + "; dialect is " + _dialect.GetType().Name);

        // For SQL Server connections, the connection string goes through the provider helper that
        // handles the Encrypt value before it is assigned.
        if (_connection is SqlConnection)
            connectionString = DbConnectionProvider.EnsureEncryptValueInConnectionString(connectionString);

        _connection.ConnectionString = connectionString;
    }


    /// <summary>
    /// Any failure, including exhausted retries, is logged with a password-stripped connection
    /// string and rethrown as SoDbAccessException, with the original exception as inner.
    /// </summary>
    [ExcludeFromGuardianPerformanceCheck("As database problems are always a reason for a deep look, we do not need to pay attention to frequency (Jdoe, 02.11.2023 )")]
    public void Open()
    {
        try
        {
            bool success = false;
            // Only the exact connection-limit message is retried, with a one-second sleep per
            // attempt. After 60 retries the loop gives up, and any other error ends it at once.
            int retryCount = 60;
            while (!success)
            {
                try
                {
                    new DatabaseImpersonationContext().Execute(delegate
                    { _connection.Open(); });
                    success = true;
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Database server connection limit exceeded")
                    {
                        if (retryCount > 0)
                        {
                            Thread.Sleep(1000);
                            retryCount--;
                        }
                        else
                        {
                            throw new SoException("Exhausted available connections; waiting and retrying did not help", ex);
                        }
                    }
                    else
                        throw;
                }
            }

            // Each dialect startup command runs on the freshly opened connection; a failing
            // command is ignored, so the remaining commands still run and Open still succeeds.
            string[] commands = _dialect.GetConnectionOpenCommands();
            if (commands != null && commands.Length > 0)
            {
                foreach (string command in commands)
                {
                    using (IDbCommand cmd = _connection.CreateCommand())
                    {
                        cmd.CommandText = command;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        { }
                    }
                }
            }

            // Tracking costs a dictionary insert and a count over all entries, so it happens only
            // when reporting is active or on the build server.
            if (_grafanaReporter.LoggingIsActive || _runningOnBuildServer)
            {
                var dbContext = QuadaDorContext.GetCurrent().ContextIdentifier;
                var locationInfo = String.Empty;
                // Call stacks are captured only when the CollectSoConnectionStack setting is on or
                // on the build server; otherwise the location info stays empty.
                if (VersionProperties.GetBoolSetting("CollectSoConnectionStack", false) || _runningOnBuildServer)
                {
                    locationInfo = StackTracer.GetSanitizedCallstack("\n");

                    // Enhance callstack for selected API calls to include the call parameters.
                    // This is useful to get more diagnostic details about those.
                    var specialCallStackRequest = VersionProperties.GetSetting("CollectSoConnectionParamsForRequest", "");
                    // Parameters are added on the build server, or when the configured request
                    // text occurs in the captured stack; an empty setting disables the match.
                    if (_runningOnBuildServer || (specialCallStackRequest != string.Empty && locationInfo.Contains(specialCallStackRequest)))
                    {
                        try
                        {
                            var serviceCall = ClassFactory.CreateRequired<ISoRequestItemsAccessor>().Get<ServiceCall>();
                            if (serviceCall is not null)
                            {
                                // Same formatting as ServiceCallsDiagnosticSnapshot to ensure unified formatting for enhanced callstacks 
                                var convertedParameters = String.Join(", ", serviceCall.Parameters
                                    .Select(p => $"{p.Item1}: {ServiceCallsDiagnosticSnapshot.FormatArgument(p.Item2)}"));
                                locationInfo = $"{serviceCall.Agent}.{serviceCall.Method}{NewLine}{convertedParameters}{NewLine}{NewLine}{locationInfo}";
                            }
                        }
                        catch
                        {
                            // catching all as this is for diagnostic purposes only
                        }
                    }

                    if (!string.IsNullOrEmpty(CurrentTest))
                        locationInfo = CurrentTest + NewLine + locationInfo;
                }
                // Registers only after a successful open; if Open runs again for the same id,
                // TryAdd leaves the existing entry untouched.
                _openConnections.TryAdd(_connectionTrackingId, new ConnectionInfo{DbContext = dbContext, LocationInfo = locationInfo, Created = DateTime.Now});
                var currentCount = _openConnections.Count(oc => oc.Value.DbContext == dbContext);
                // Example: a stored max of 2 with 3 now open gives a new max of 3. The periodic
                // peak gets the greater of the previously stored max (0 if none) and the current
                // count.
                if (!_maxOpenConnectionsPerTenant.TryGetValue(dbContext, out var maxOpenConnections) || currentCount > maxOpenConnections)
                    _maxOpenConnectionsPerTenant[dbContext] = currentCount;
                _periodicMaxOpenConnectionsPerTenant[dbContext] = Math.Max(maxOpenConnections, currentCount);
            }
        }
        catch (Exception ex)
        {
            // Uses the inner connection's string, in which the placeholders are already filled.
            string secureConnectionString = BuildSecureConnectionString(_connection.ConnectionString, new[] { "pwd", "password" });
            SoLogger.LogError<string>("Could not connect to database", "Unable to open ADO.NET database connection. Connection string: {secureConnectionString}", secureConnectionString);
            throw new SoDbAccessException("Could not connect to database. An event has been logged", ex);
        }
    }

    /// <summary>
    /// Each key is matched case-insensitively together with its value and trailing semicolon.
    /// Example: "Server=a;Password=x;Database=b" stripped of pwd and password becomes
    /// "Server=a;Database=b". Empty or whitespace input yields an empty string.
    /// </summary>
    private string BuildSecureConnectionString(string connectionString, params string[] stripParams)
    {
        // Strips the given parameters (such as the password) from the connection string
        // before logging.
        if (string.IsNullOrWhiteSpace(connectionString))
        {
            return string.Empty;
        }
        foreach (var param in stripParams)
        {
            var exp = new Regex(param + "=([^;]*);?", RegexOptions.IgnoreCase);
            connectionString = exp.Replace(connectionString, "");
        }
        return connectionString;
    }

    /// <summary>
    /// Removing an id that is not present does nothing, so calling Close and then Dispose is
    /// harmless.
    /// </summary>
    public void Close()
    {
        _connection.Close();
        _openConnections.TryRemove(_connectionTrackingId, out _);
    }

    public override string ToString()
    {
        if (_connection == null)
            return "";
        return _connection.ConnectionString;
    }


    IDbTransaction IDbConnection.BeginTransaction()
    {
        return BeginTransaction();
    }

    public SoTransaction BeginTransaction()
    {
        return new SoTransaction(this, _connection.BeginTransaction());
    }

    IDbTransaction IDbConnection.BeginTransaction(IsolationLevel isolationLevel)
    {
        return BeginTransaction(_dialect.GetIsolationLevel(isolationLevel));
    }

    /// <summary>
    /// The requested level is translated through the dialect before it reaches the provider.
    /// </summary>
    public SoTransaction BeginTransaction(IsolationLevel isolationLevel)
    {
        return new SoTransaction(this, _connection.BeginTransaction(_dialect.GetIsolationLevel(isolationLevel)));
    }

    IDbCommand IDbConnection.CreateCommand()
    {
        return CreateCommand();
    }

    /// <summary>
    /// The class factory builds the inner command for the raw inner connection, and the result must
    /// derive from DbCommand; a null result raises SoException.
    /// </summary>
    public SoCommand CreateCommand()
    {
        var IDbCommand = (DbCommand)ClassFactory.Create(typeof(IDbCommand), new object[] { _connection });
        if (IDbCommand == null)
            throw new SoException("Failed to create inner command for SoCommand", true);
        return new SoCommand(this, IDbCommand);
    }

    /// <summary>
    /// Disposes the inner connection and removes the tracking entry, matching Close.
    /// </summary>
    public void Dispose()
    {
        _connection.Dispose();
        _openConnections.TryRemove(_connectionTrackingId, out _);
    }

    void IDbConnection.ChangeDatabase(string databaseName)
    {
        _connection.ChangeDatabase(databaseName);
    }

    string IDbConnection.ConnectionString
    {
        get
        {
            return _connection.ConnectionString;
        }
        set
        {
            _connection.ConnectionString = value;
        }
    }

    int IDbConnection.ConnectionTimeout
    {
        get { return _connection.ConnectionTimeout; }
    }

    string IDbConnection.Database
    {
        get { return _connection.Database; }
    }

    ConnectionState IDbConnection.State
    {
        get { return _connection.State; }
    }

    /// <summary>
    /// Exposes the provider connection; closing or disposing it directly does not remove the
    /// tracking entry.
    /// </summary>
    public IDbConnection InnerConnection
    {
        get { return _connection; }
    }
}
