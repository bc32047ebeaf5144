using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Plugins;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Base class for implementing lists with only literal items.
    /// This class provides common functionality for adding, managing, and retrieving list items,
    /// with support for both enum-based items and custom literal items.
    /// </summary>
    /// <remarks>
    /// Derived classes should implement <see cref="AddItemsAsync"/> to populate the list with items.
    /// This class handles search filtering, history lists, heading groups, and flat list conversion.
    /// </remarks>
    /// <example>
    /// <code>
    /// public class MyCustomList : LiteralsOnlyBase
    /// {
    ///     protected override async Task AddItemsAsync(CancellationToken cancellationToken = default)
    ///     {
    ///         AddRawRootEnum(MyEnum.Value1, "First Value");
    ///         AddRawRootEnum(MyEnum.Value2, "Second Value");
    ///         await Task.CompletedTask;
    ///     }
    /// }
    /// </code>
    /// </example>
    public abstract partial class LiteralsOnlyBase : ISoListProvider
    {
        private HistoryInfo _historyInfo;
        private string _listName;
        private string _extraInfo;
        private bool _forceFlatList;
        private List<ISoListItem> _rootItems;
        private List<ISoListHeading> _headingItems;
        private List<ISoListItem> _historyItems;
        private List<ISoListItem> _rawRootItems;
        private List<ISoListHeading> _rawHeadingItems;
        private List<ISoListItem> _rawHistoryItems;

        /// <summary>
        /// When implemented in a derived class, adds items to the list.
        /// Override this method to populate the list with your custom items.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the operation.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        protected virtual Task AddItemsAsync(CancellationToken cancellationToken = default)
        {
            AddItems();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds the items to the list; the derived lists override this (called by <see cref="AddItemsAsync"/>).
        /// </summary>
        protected virtual void AddItems()
        {
        }

        /// <summary>
        /// Lists override the sync twin (Construct), so the interface runs that one.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets the name of the list as passed to <see cref="ConstructAsync"/>.
        /// </summary>
        protected string ListName => _listName;

        /// <summary>
        /// Gets the additional information passed to <see cref="ConstructAsync"/>.
        /// </summary>
        protected string ExtraInfo => _extraInfo;

        /// <summary>
        /// Gets or sets the search value used to filter list items.
        /// Filtering is case-insensitive and matches items containing the search string.
        /// </summary>
        protected string SearchValue { get; set; }

        /// <summary>
        /// Gets whether the list is a flat list (no groups).
        /// </summary>
        protected bool ForceFlatList => _forceFlatList;

        /// <summary>
        /// Gets the raw root items list for direct manipulation.
        /// Use this in <see cref="AddItemsAsync"/> to add items that appear at the root level.
        /// </summary>
        protected List<ISoListItem> RawRootItems => _rawRootItems;

        /// <summary>
        /// Gets the raw heading items list for direct manipulation.
        /// Use this in <see cref="AddItemsAsync"/> to add items grouped under headings.
        /// </summary>
        protected List<ISoListHeading> RawHeadingItems => _rawHeadingItems;

        /// <summary>
        /// Gets the raw history items list for direct manipulation.
        /// </summary>
        protected List<ISoListItem> RawHistoryItems => _rawHistoryItems;

        /// <summary>
        /// Adds an enum-based item to the root items.
        /// This is a convenience method that lets you add enum values without having to create
        /// SoListItem objects manually.
        /// </summary>
        /// <typeparam name="TEnum">The enum type.</typeparam>
        /// <param name="enumValue">The enum value to add.</param>
        /// <param name="name">The name to display for this item.</param>
        /// <param name="deleted">Whether the item is marked as deleted.</param>
        /// <example>
        /// <code>
        /// AddRawRootEnum(MyEnum.Value1, "First Value");
        /// AddRawRootEnum(MyEnum.Value2, "Second Value", deleted: true);
        /// </code>
        /// </example>
        protected void AddRawRootEnum<TEnum>(TEnum enumValue, string name, bool deleted = false)
            where TEnum : Enum
        {
            // The Id is the enum's numeric value, e.g. a member declared as 5 gives Id 5. An enum
            // backed by long or ulong throws OverflowException when a value is outside the int
            // range. ToString gives the member name, or the number if the value has no name.
            SoListItem addIt = new SoListItem(Convert.ToInt32(enumValue), name, string.Empty, enumValue.ToString()) { Deleted = deleted };
            RawRootItems.Add(addIt);
        }

        /// <summary>
        /// Gets the history IDs that were expanded in the list control.
        /// </summary>
        protected int[] HistoryIds { get; private set; }

        /// <summary>
        /// Gets a value indicating whether only history items should be displayed.
        /// </summary>
        protected bool OnlyReadHistory { get; private set; }

        /// <summary>
        /// Yields root items first, then each heading's children in heading order. History items
        /// are never included, and the raw lists must not change while this is being enumerated.
        /// </summary>
        private IEnumerable<ISoListItem> RawItems
        {
            get
            {
                foreach (ISoListItem item in _rawRootItems)
                {
                    yield return item;
                }

                foreach (ISoListHeading heading in _rawHeadingItems)
                {
                    foreach (ISoListItem item in heading.Items)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Constructs the list with specified parameters.
        /// This method processes the list items and prepares them for display.
        /// It handles search filtering, history lists, and flat list conversion.
        /// </summary>
        /// <param name="listName">The name of the list to construct.</param>
        /// <param name="additionalInfo">Additional information for the list construction.</param>
        /// <param name="historyIDs">Expanded items IDs in the list control.</param>
        /// <param name="onlyReadHistory">Whether to include only the history list.</param>
        /// <param name="searchValue">The search value to filter the list items.</param>
        /// <param name="forceFlatList">True to flatten the list, false otherwise.</param>
        /// <param name="cancellationToken">Token to cancel the operation.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public virtual async Task ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            _listName = listName;
            _extraInfo = additionalInfo;
            _historyInfo = new HistoryInfo(_listName, string.Empty, 0);
            _forceFlatList = forceFlatList;
            SearchValue = searchValue;
            _rawRootItems = new List<ISoListItem>();
            _rawHeadingItems = new List<ISoListHeading>();
            _rawHistoryItems = new List<ISoListItem>();
            HistoryIds = historyIDs;
            OnlyReadHistory = onlyReadHistory;

            // Runs after every field is reset, so the derived class sees this call's ListName,
            // ExtraInfo, SearchValue and HistoryIds, and fills empty raw lists.
            await AddItemsAsync(cancellationToken);

            // History-only mode takes precedence over a search value.
            if (onlyReadHistory)
            {
                _rootItems = new List<ISoListItem>();
                _headingItems = new List<ISoListHeading>();

                if (historyIDs != null)
                {
                    // Find by historyIDs order
                    foreach (int id in historyIDs)
                    {
                        // IDs are matched in historyIDs order. An id with no matching item is
                        // skipped, and a repeated id adds its item again. When several items share
                        // an id, the first one found wins: root items first, then headings in
                        // order.
                        foreach (ISoListItem item in RawItems)
                        {
                            if (item.Id == id)
                            {
                                _rootItems.Add(item);
                                break;
                            }
                        }
                    }
                }
                else if (_rawHistoryItems != null)
                {
                    _rootItems.AddRange(_rawHistoryItems);
                }
            }
            else if (!string.IsNullOrEmpty(SearchValue))
            {
                _rootItems = new List<ISoListItem>();
                _headingItems = new List<ISoListHeading>();
                // Matching ignores case through invariant lowering. Whitespace-only text still
                // filters, because only null or empty skips the search. Results are always flat,
                // with no headings and no history entries, and deleted items can still match.
                string searchValLower = SearchValue.ToLowerInvariant();
                foreach (ISoListItem item in RawItems)
                {
                    // Every item needs a non-null Name here, or this throws.
                    if (item.Name.ToLowerInvariant().Contains(searchValLower))
                    {
                        _rootItems.Add(item);
                    }
                }
            }
            else
            {
                _rootItems = new List<ISoListItem>();

                if (_rawHistoryItems != null)
                {
                    _rootItems.AddRange(_rawHistoryItems);
                    if (_rawHistoryItems.Count > 0)
                    {
                        // An empty entry with Id int.MinValue goes between the history entries and
                        // the rest. It is added only when there is at least one history entry, so
                        // the list never starts with it.
                        _rootItems.Add(new SoListItem(int.MinValue, "", "", ""));
                    }
                }

                // Flattened order is history entries, the int.MinValue entry, root items, then
                // each heading's children. The headings themselves are dropped.
                if (forceFlatList)
                {
                    _headingItems = new List<ISoListHeading>();
                    foreach (ISoListItem item in RawItems)
                    {
                        _rootItems.Add(item);
                    }
                }
                else
                {
                    if (_rawRootItems != null)
                    {
                        _rootItems.AddRange(_rawRootItems);
                    }

                    // The same list object is handed out, so changes made through RawHeadingItems
                    // appear in GetHeadingItemsAsync.
                    _headingItems = _rawHeadingItems;
                }
            }

            // The history list is always empty after construction, because raw history entries are
            // placed among the root items instead.
            _historyItems = new List<ISoListItem>();
        }

        /// <summary>
        /// Gets the history information for this list.
        /// </summary>
        public HistoryInfo HistoryInfo
        {
            get { return _historyInfo; }
        }

        /// <summary>
        /// Gets the history items for this list.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the operation.</param>
        /// <returns>A task that returns the list of history items.</returns>
        public Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_historyItems);
        }

        /// <summary>
        /// Clears the history items. Can be used to clear history when all items are removed from the history list.
        /// </summary>
        public void ClearHistoryItems()
        {
            // Throws if called before ConstructAsync. It clears the same list object a caller got
            // from GetHistoryItemsAsync.
            _historyItems.Clear();
        }

        /// <summary>
        /// Gets the root items for the list.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the operation.</param>
        /// <returns>A task that returns the list of root items.</returns>
        public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
        {
            // Returns the internal list itself, and null before the first ConstructAsync.
            return Task.FromResult(_rootItems);
        }

        /// <summary>
        /// Gets the heading items for the list.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the operation.</param>
        /// <returns>A task that returns the list of heading items.</returns>
        public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
        {
            // Null before the first ConstructAsync. Otherwise it is a fresh list, or the raw
            // heading list in the grouped case.
            return Task.FromResult(_headingItems);
        }
    }
}
