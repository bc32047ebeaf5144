#nullable enable
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRMServer.Entities.Utils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// Base class for objects that represent one row in a ZenreTix database table.
/// </summary>
public abstract class EntityBase : NestedPersist, ITableRowLoadHandler
{
    protected GetRelatedObjects? _onGetRelatedObjects;

    #region Abstract API

    public abstract bool IsNew { get; }

    public abstract Task DeleteAsync();
    protected abstract Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default);
    protected abstract void ForceEntityUpdate();

    protected abstract TableRowBase MainRow { get; }


    protected abstract void OnRowLoad(SoDataReader reader, TableRowBase row);
    protected abstract void OnRowLoaded();

    public abstract Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// The synchronous forms of DeleteAsync and ValidateAsync, for the callers that are not async.
    /// </summary>
    public void Delete() => DeleteAsync().GetAwaiter().GetResult();

    public Dictionary<string, string> Validate() => ValidateAsync().GetAwaiter().GetResult();

    #endregion

    #region Public methods

    public override bool IsDirty
    {
        get
        {
            // Blocks on the async lookup without a lazy fetch, so only related objects already
            // loaded count toward dirtiness; the entity's own main row is not checked here.
            var relatedObjects = SafeBlockingTasks.SafeBlock(async () => await GetRelatedNestedPersistAsync(false));
            return relatedObjects.Any(o => o.IsDirty);
        }
    }

    private async Task<List<INestedPersist>> GetRelatedNestedPersistAsync(bool lacyFetchIfNeeded = true, CancellationToken cancellationToken = default)
    {
        List<INestedPersist> retVal = [];
        await GetRelatedNestedPersistAsync(retVal, lacyFetchIfNeeded, cancellationToken);
        // Subscribers to OnGetRelatedObjects can append extra objects after the subclass has
        // filled the list, so every cascade below includes them too.
        _onGetRelatedObjects?.Invoke(retVal);
        return retVal;
    }

    protected async Task GetAdditionalRelatedNestedPersistViaBaseClassAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
    {
        await GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
    }

    /// <summary>
    /// Overrides the subclasses one. This will show data from Detail and UDEF, but not from ZenreTix.Entities.
    /// Use the visitor pattern if you want to access data in subclasses from ZenreTix.Entities
    /// </summary>
    /// <param name="relatedObjects">Objects to fill</param>
    /// <param name="lacyFetchIfNeeded">fetch it if needed</param>
    /// <param name="cancellationToken">To cancel the call</param>
    protected virtual Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
    {
        return Task.CompletedTask;
    }

    public event GetRelatedObjects? OnGetRelatedObjects
    {
        add { _onGetRelatedObjects += value; }
        remove { _onGetRelatedObjects -= value; }
    }

    protected override async Task OnPreIdUpdateAsync()
    {
        // Passes false so cascading does not load related objects that were never fetched;
        // unloaded objects have nothing to save.
        var relatedObjects = await GetRelatedNestedPersistAsync(false);
        bool relatedDirty = false;
        foreach (var related in relatedObjects)
        {
            await related.OnPreIdUpdateAsync();
            // Stops checking once one related object is dirty, but every related object still
            // receives the pre-id update.
            if (relatedDirty == false)
                relatedDirty = related.IsDirty;
        }

        // Runs after all related objects have had their pre-id update, so subclass logic sees
        // their state after that step.
        await OnPreIdUpdateImplementationAsync();

        // An existing entity whose main row is clean would not be written, so it is forced into
        // the update when only related objects or details changed; new entities are written
        // anyway.
        if (IsNew == false && MainRow.IsDirty == false && (IsDirty || relatedDirty))
            ForceEntityUpdate();
    }

    protected override async Task OnPrimaryKeyRequestAsync(PKContainer pkContainer)
    {
        var related = await GetRelatedNestedPersistAsync(false);

        foreach (var o in related)
        {
            await o.OnPrimaryKeyRequestAsync(pkContainer);
        }
    }

    protected override async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
    {
        var relatedObjects = await GetRelatedNestedPersistAsync(false);
        foreach (var nestedPersist in relatedObjects)
            await nestedPersist.OnPrimaryKeyUpdateAsync(pkContainer);
    }

    protected override async Task OnIdUpdateAsync()
    {
        var relatedObjects = await GetRelatedNestedPersistAsync(false);
        foreach (var nestedPersist in relatedObjects)
            await nestedPersist.OnIdUpdateAsync();

        // Runs after the related objects have taken the new ids, so subclass logic can rely on
        // them.
        OnIdUpdateImplementation();
    }


    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        var related = await GetRelatedNestedPersistAsync(false);
        foreach (var o in related)
        {
            await o.OnSaveAsync(batchSave);
        }

        // One entity asking for no travel transaction log turns it off for the whole batch save.
        if (MainRow.DoNotWriteTraveltransactionLog)
            batchSave.OverrideTransactionLogging = BatchSave.TravelTransactionLogging.ForceOff;
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        var related = await GetRelatedNestedPersistAsync(false);
        foreach (var o in related)
        {
            await o.OnSavedAsync(bSucceeded);
        }

        // Related objects are told of the outcome before the base class handles it for this
        // entity.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Mark associated entities for deletion
    /// </summary>
    protected virtual void SetMarkedForDeleteOnRelatedObjects(bool isMarkedForDelete)
    {
        //override in classes that have links to attached objects
        //for example: You must override this in campaign (campaignlist and campaignresponselist entities)
        //             or when deleting Person entity, marketing project listresults must also be deleted.
    }

    #region ITableRowLoadHandler Members

    void ITableRowLoadHandler.OnRowLoad(SoDataReader reader, TableRowBase row)
    {
        OnRowLoad(reader, row);
    }

    void ITableRowLoadHandler.OnRowLoaded()
    {
        OnRowLoaded();
    }
    #endregion

    protected virtual Task OnPreIdUpdateImplementationAsync()
    {
        return Task.CompletedTask;
    }

    protected virtual void OnIdUpdateImplementation()
    { }

    #endregion

    #region Private methods

    /// <summary>
    /// Update the sentry related table instance to the new instance, to fix XTableInfo and optimize query order
    /// </summary>
    protected void UpdateSentryRelatedTableInfoInstance<MainTableInfoType>(SentryCollection sentries, TableInfo newInstance)
        where MainTableInfoType : TableInfo
    {
        // Does nothing when no sentry covers the table or when the same instance is already in
        // place.
        var sentry = sentries.GetSentryForTable(newInstance);
        if (sentry != null)
        {
            var qInfo = (SentryQueryInfo<MainTableInfoType>)sentry.InternalCoveredTables;
            var infoToReplace = qInfo.Where(t => t.IsSameTable(newInstance)).FirstOrDefault();
            if (infoToReplace != null && infoToReplace != newInstance)
            {
                qInfo.ReplaceRelatedTableInstance(infoToReplace, newInstance);
                // Assigned back so the sentry takes up the replaced table info.
                sentry.InternalCoveredTables = qInfo;
            }
        }
    }

    #endregion
}
