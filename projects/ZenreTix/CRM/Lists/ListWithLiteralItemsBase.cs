using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Factory;


namespace ZenreTix.CRM.Lists;

/// <summary>
/// Base class for the list provider to have static items at the root of the tree.
/// </summary>
public abstract class ListWithLiteralItemsBase : ISoListProvider, ISoList, IPlugin
{
    private ISoListProvider _innerList;
    private List<ISoListItem> _rootItems;
    /// <summary>
    /// Empty means no filtering; it is only set when ConstructAsync gets a non-empty search value.
    /// </summary>
    private string _searchValue = string.Empty;

    /// <summary>
    /// Get
    /// </summary>
    protected ISoListProvider InnerList
    {
        get { return _innerList; }
    }

    protected abstract string GetInnerListProviderName(string outerListname);

    /// <summary>
    /// Override this to add additional info to the innerlist constructor
    /// Special use case: seeing an embedded project in a project list
    /// </summary>
    protected virtual string GetInnerListAdditionalInfo(string additionalInfo)
    {
        return additionalInfo;
    }

    /// <summary>
    /// Creates the inner list
    /// </summary>
    public async Task ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
    {
        var innerListName = GetInnerListProviderName(listName);
        string innerListAdditionalInfo = GetInnerListAdditionalInfo(additionalInfo);

        // A search value selects the search overload of the factory; history IDs, onlyReadHistory
        // and forceFlatList are then not passed to it.
        if (!string.IsNullOrEmpty(searchValue))
        {
            _innerList = await ClassFactory.CreateRequired<ISoListProviderFactory>().CreateAsync(innerListName, innerListAdditionalInfo, searchValue, cancellationToken);
            _searchValue = searchValue;
        }
        else
        {
            _innerList = await ClassFactory.CreateRequired<ISoListProviderFactory>().CreateAsync(innerListName, innerListAdditionalInfo, historyIDs, onlyReadHistory, forceFlatList, cancellationToken);
        }

        var leadingItems = new List<ISoListItem>();
        var trailingItems = new List<ISoListItem>();
        await GetLeadingRootItemsAsync(leadingItems, cancellationToken);
        GetTrailingRootItems(trailingItems);

        var innerRootItems = await _innerList.GetRootItemsAsync(cancellationToken);
        // Capacity covers all three sources, so filtering can only leave unused space and never
        // causes a resize.
        _rootItems = new List<ISoListItem>(innerRootItems.Count + leadingItems.Count + trailingItems.Count);
        // Only the literal items are filtered here; inner root items are added as they come, since
        // the inner list got the search value itself.
        _rootItems.AddRange(FilterBySearchValue(leadingItems));
        foreach (var item in innerRootItems)
            _rootItems.Add(item);
        _rootItems.AddRange(FilterBySearchValue(trailingItems));

        // History items are processed before ProcessItem runs, so overrides of
        // ProcessHistoryItemAsync see items before ProcessItem has touched them.
        var historyItems = await GetHistoryItemsAsync(cancellationToken);
        foreach (var historyItem in historyItems)
        {
            await ProcessHistoryItemAsync(historyItem, cancellationToken);
        }

        // Runs last so ProcessItem sees the leading and trailing items as well as the heading
        // items.
        await foreach (var item in GetAllItemsAsync(cancellationToken))
        {
            ProcessItem(item);
        }
    }


    /// <summary>
    /// Override this to add items to the beginning of the root list.
    /// </summary>
    protected virtual Task GetLeadingRootItemsAsync(List<ISoListItem> leadingItems, CancellationToken cancellationToken = default)
    {
        GetLeadingRootItems(leadingItems);
        return Task.CompletedTask;
    }

    protected virtual void GetLeadingRootItems(List<ISoListItem> leadingItems)
    {
    }

    /// <summary>
    /// Override this to add items to the end of the root list.
    /// </summary>
    protected virtual void GetTrailingRootItems(List<ISoListItem> trailingItems)
    {
    }

    /// <summary>
    /// Override this to manipulate items in the list
    /// This applies to all items in the list, even literal items
    /// from GetLeadingRootItems and GetTrailingRootItems.
    /// </summary>
    protected virtual void ProcessItem(ISoListItem item)
    {
    }

    /// <summary>
    /// Override this to manipulate history items in the list
    /// This applies only to the GetHistoryItems method and only for those
    /// items that were not already processed via GetAllItems
    /// </summary>
    protected virtual Task ProcessHistoryItemAsync(ISoListItem item, CancellationToken cancellationToken = default)
    {
        ProcessHistoryItem(item);
        return Task.CompletedTask;
    }

    protected virtual void ProcessHistoryItem(ISoListItem item)
    {
    }

    public IEnumerable<ISoListItem> FilterBySearchValue(IEnumerable<ISoListItem> items)
    {
        foreach (var item in items)
        {
            // The match is a case-insensitive prefix match, so "pro" matches "Project".
            if (String.IsNullOrEmpty(_searchValue) || item.Name.StartsWith(_searchValue, true, CultureInfo.InvariantCulture))
            {
                yield return item;
            }
        }
    }

    public async IAsyncEnumerable<ISoListItem> GetAllItemsAsync([System.Runtime.CompilerServices.EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        // Null until ConstructAsync has run, so enumerating before then throws.
        foreach (var item in _rootItems)
        {
            yield return item;
        }

        // Heading items are fetched from the inner list on every enumeration and come after all
        // root items.
        foreach (var heading in await GetHeadingItemsAsync(cancellationToken))
        {
            foreach (var item in heading.Items)
                yield return item;
        }
    }

    public HistoryInfo HistoryInfo
    {
        get { return null; }
    }

    /// <summary>The root items built by ConstructAsync (the live list).</summary>
    protected List<ISoListItem> RootItems => _rootItems;

    /// <summary>The inner list's history items (the live list, where the inner list keeps one).</summary>
    protected List<ISoListItem> HistoryItems => GetHistoryItemsAsync().GetAwaiter().GetResult();

    public async Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
    {
        return await this._innerList.GetHistoryItemsAsync(cancellationToken);
    }

    public void ClearHistoryItems()
    {
        _innerList.ClearHistoryItems();
    }

    public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
    {
        // Returns the internal list itself, so changes made by callers change this provider's root
        // items.
        return Task.FromResult(_rootItems);
    }

    public async Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
    {
        return await this._innerList.GetHeadingItemsAsync(cancellationToken);
    }
}
