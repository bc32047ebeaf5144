using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Private;
using ZenreTix.Data.Private.TicketLogging;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;

/*
 * The QueryProcessor is the queue that a query must pass through before sql can be generated.
 * This is where many tasks that adds functionality to many operations are implemented.
 * All updates should go through the queryprocessor so that functionality could be achieved
 * on the generated sql statement.
 * 
 * Attach to an SoCommand.
 * Fetch all QueryProcessorPlugins that are relevant for the query.
 * 
 *      Initial transform        
 *      foreach plugin;    
 * 
 *      Before generate     
 *      foreach plugin;
 * 
 *      Generate Sql     
 *      foreach plugin;
 * 
 *      After generate       
 *      foreach plugin;
 * 
 *      Before execute    
 *      foreach plugin;
 * 
 *      Execute sql                 /////////////
 * 
 *      After Execute                       /
 *      foreach plugin; /////////////////////* 
 *      Read
 *      foreach plugin;
 *         
 * 
 *      return;
 */
namespace ZenreTix.Data;
/// <summary>
/// Runs a command through an ordered list of plugins at each stage of its life. Plugins see both
/// the untouched original command and the working copy, and they run in the order they were added.
/// </summary>
internal sealed class QueryProcessor
{
    private readonly SqlCommand _orgCommand; // the basic input command, never touched.
    private SqlCommand _sqlCommand; // Copy of the input query, this query is the one that is "compiled", modified, optimized etc...
    private readonly List<IQueryProcessorPlugin> _plugins;
    private readonly SentryCollection _sentries;
    private readonly Dialect.Dialect _currentDialect;
    private readonly SoCommand _parentSoCommand;
    /// <summary>
    /// The plugin list stays empty when there is no initialized database, for raw SQL, for queries
    /// that touch only temp tables, and, apart from the security hash plugin, for unauthenticated
    /// principals. All the stage methods then do nothing.
    /// </summary>
    public QueryProcessor(SoCommand theCommand)
    {
        _parentSoCommand = theCommand;
        _orgCommand = theCommand.SqlCommand;
        _sqlCommand = _orgCommand;
        _sentries = theCommand.Sentries;
        _plugins = [];

        var database = QuadaDor.GetCurrent();
        if (database is not null && database.IsInitialized)
        {
            // Plugins may rewrite the working copy, so it is cloned first to keep the original
            // intact. Without an initialized database the working copy and the original are the
            // same object.
            _sqlCommand = CopyQuery(_orgCommand);
            if (_sqlCommand is not RawSqlCommand) // Don't attach QueryProcessorPlugins to raw Sql.
            {
                // Query only towards temp table(s), this should not go through the query processor
                var tablesInfo = _sqlCommand.GetTableInfos();
                // Plugins are skipped only when there is at least one table and every table is a
                // temp table. A query with no table infos still gets plugins.
                if (!(tablesInfo.Length != 0 && tablesInfo.All(t => t.Definition.Kind == SoTable.TableKind.TempTable)))
                {
                    _plugins.Add(new SecurityHashProcessor()); // Has to be first of processors, since this plugin calculates a security hash which require certain fields to be present
                    if (SoContext.CurrentPrincipal?.GetClaimsIdentity()?.IsAuthenticated == true)
                    {// Only attach query processors for non-anonymous connections.
                        _plugins.Add(new SoundexUpdater());
                        _plugins.Add(new RegisteredUpdater());
                        _plugins.Add(new StringTrimmerUpdater());
                        _plugins.Add(new GuidGenerationInterceptor());  // This should remain last of the plugins that doesn't deal with permissions
                        _plugins.Add(new TimeZoneQueryProcessor());
                        _plugins.Add(new VisibleForDenormalizer());
                        _plugins.Add(new MainContactInterceptor());
                        // Sentry filtering is added when the collection is null or not marked as
                        // ignored. The updater also receives the parent command.
                        if (_sentries == null || !_sentries.IsSentryIgnored)
                        {
                            _plugins.Add(new ZenreTix.CRM.Security.SentryQueryUpdater(theCommand));
                        }
                        _plugins.Add(new SoftDeleteInterceptor());
                        _plugins.Add(new AssociateDeletePlugin());
                        // The two loggers come before the soft trigger, cache and index plugins,
                        // so their work happens before those plugins react to the update.
                        _plugins.Add(new TravelTransactionLogger()); // Travel transaction logging should be before other plugins that fire events on Updated(Im)
                        _plugins.Add(new TicketLogger()); // Ticket logging should be before other plugins that fire events on Updated(Im), since TicketLogger may want to update tickets.
                        _plugins.Add(new SoftTriggerInterceptor());
                        _plugins.Add(new CacheTablesUpdater());
                        _plugins.Add(new SaintInvalidator());
                        if (database.ShouldFreetextIndex)
                        {
                            _plugins.Add(new FreetextIndexer());
                        }
                        _plugins.Add(new ListValueLengthExtender());
                        if (FeatureToggle.IsOn<ExtendedLogging>())
                        {
                            _plugins.Add(new ExtendedLogger());
                        }
                    }
                }
            }
        }

        // The dialect is resolved even when no plugins were attached. This assumes a current
        // database exists, because the earlier null check does not guard this line. A null result
        // is only reported when SQL is generated.
        _currentDialect = (Dialect.Dialect)ClassFactory.Create(typeof(Dialect.Dialect), [QuadaDor.GetCurrent().DatabaseMajor, QuadaDor.GetCurrent().DatabaseMinor]);
    }

    /// <summary>
    /// Returns one generated statement with parameters per part. A batch save yields one entry per
    /// contained query, and any other command yields exactly one.
    /// </summary>
    public List<JalvoLorParameter> GenerateSql()
    {
        List<JalvoLorParameter> retVal = [];
        if (_sqlCommand.GetType() == typeof(BatchSave))
        {
            foreach (var queryPart in (BatchSave)_sqlCommand)
            {
                // A new dialect instance is created for every part of the batch, and a null
                // dialect is checked on each pass.
                var dialect = (Dialect.Dialect)ClassFactory.Create(typeof(Dialect.Dialect), [QuadaDor.GetCurrent().DatabaseMajor, QuadaDor.GetCurrent().DatabaseMinor]);
                if (dialect is null)
                    throw new SoException($"Missing dialect for database Major: '{QuadaDor.GetCurrent().DatabaseMajor}', Minor: '{QuadaDor.GetCurrent().DatabaseMinor}'.");
                retVal.Add(dialect.GenerateSql(queryPart));
            }
        }
        else
        {
            if (_currentDialect is null)
                throw new SoException($"Missing dialect for database Major: '{QuadaDor.GetCurrent().DatabaseMajor}', Minor: '{QuadaDor.GetCurrent().DatabaseMinor}'.");

            // Parameters are cleared so that regenerating the same command does not add to the
            // parameters left over from an earlier generation.
            _sqlCommand.ParameterCollection.Clear();
            retVal.Add(_currentDialect.GenerateSql(_sqlCommand));
        }
        return retVal;
    }

    /// <summary>
    /// Only InitialTransform passes the working copy by reference, so a plugin can replace it
    /// entirely. Later plugins and later stages then work on the replacement.
    /// </summary>
    public void InitialTransform() { foreach (var p in _plugins) p.InitialTransform(_orgCommand, ref _sqlCommand); }
    public void BeforeGenerate() { foreach (var p in _plugins) p.BeforeGenerate(_orgCommand, _sqlCommand); }
    public void AfterGenerate() { foreach (var p in _plugins) p.AfterGenerate(_orgCommand, _sqlCommand); }
    public void BeforeExecute() { foreach (var p in _plugins) p.BeforeExecute(_orgCommand, _sqlCommand); }
    public void AfterExecute(int rowsAffected) { foreach (var p in _plugins) p.AfterExecute(_orgCommand, _sqlCommand, rowsAffected); }
    /// <summary>
    /// This stage passes the caller's command instead of the stored original and working copy. Any
    /// plugin can set skipRow, and later plugins still run and see the flag.
    /// </summary>
    public void AfterRead(SoDataReader reader, SoCommand command, ref bool skipRow) { foreach (var p in _plugins) p.AfterRead(command, reader, ref skipRow); }
    public void AfterExecuteFailed() { foreach (var p in _plugins) p.AfterExecuteFailed(_orgCommand, _sqlCommand); }
    public void AfterCommitOrAutoCommit() { foreach (var p in _plugins) p.AfterCommitOrAutoCommit(); }

    internal SqlCommand ExecutedCommand { get { return _sqlCommand; } }
    public SentryCollection Sentries { get { return _sentries; } }
    public Dialect.Dialect CurrentDialect { get { return _currentDialect; } }
    internal List<IQueryProcessorPlugin> Plugins { get { return _plugins; } }

    /// <summary>
    /// Creates a deep copy of a Sql command.
    /// </summary>
    /// <returns></returns>
    private SqlCommand CopyQuery(SqlCommand command)
    {
        // Command types not listed below are returned as the same instance, not copied.
        var retval = command;

        if (command is PrivateSelect)
            retval = (PrivateSelect)((PrivateSelect)command).Clone();
        else if (command is PrivateSave)
            retval = ((PrivateSave)command).CloneToBasicUpdatingQuery();
        else if (command is Union)
            retval = (Union)((Union)command).Clone();
        else if (command is Intersect)
            retval = (Intersect)((Intersect)command).Clone();
        else if (command is Difference)
            retval = (Difference)((Difference)command).Clone();
        else if (command is BatchSave)
            retval = (BatchSave)((BatchSave)command).Clone();

        // Origin is copied because the clone methods may not carry it over.
        retval.Origin = command.Origin;
        return retval;
    }

    internal SoTransaction GetDefaultTransaction()
    {
        return _currentDialect?.GetDefaultTransaction(_parentSoCommand.Connection, _sqlCommand);
    }
}
