/*
 * Wraps a caller-supplied async sequence of items as a list provider that has no history and no
 * headings. The constructor only stores the populate function. ConstructAsync runs it once,
 * appends the results to the root list, and then drops the function. GetRootItemsAsync hands back
 * that same list instance on every call, so it stays empty until ConstructAsync has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// ExternallyPopulatedList is an implementation of ISoListProvider that you can throw any list of SoListItems into.
    /// </summary>
    public sealed class ExternallyPopulatedList
    : ISoListProvider
    , ISoList
    {
        Func<CancellationToken, IAsyncEnumerable<SoListItem>> _populateFunc;
        string _listName;

        readonly List<ISoListItem> _rootItems = new List<ISoListItem>();

        public ExternallyPopulatedList(string listName, Func<CancellationToken, IAsyncEnumerable<SoListItem>> populateFunction)
        {
            _populateFunc = populateFunction;
            _listName = listName;
        }

        public async Task ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            if (_populateFunc is not null)
            {
                // A null listName keeps the name given to the constructor, and this branch runs
                // only on the first ConstructAsync.
                _listName = listName ?? _listName;
                var items = _populateFunc.Invoke(cancellationToken);
                // The whole sequence is buffered into an array before anything is appended, and
                // the token is passed through so cancellation can stop the enumeration.
                _rootItems.AddRange(await items.Select(i => (ISoListItem)i).ToArrayAsync(cancellationToken));
                // Clearing the function turns later ConstructAsync calls into no-ops, so the items
                // are never appended twice.
                _populateFunc = null;
            }
        }

        public HistoryInfo HistoryInfo
        {
            // A new instance is built on every read, with an empty history table name and an extra
            // id of 0.
            get { return new HistoryInfo(_listName, string.Empty, 0); }
        }

        public Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
        {
            // A fresh empty list is returned each time, which is why ClearHistoryItems has nothing
            // to clear.
            return Task.FromResult(new List<ISoListItem>());
        }

        public void ClearHistoryItems()
        {
        }

        public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_rootItems);
        }

        public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new List<ISoListHeading>());
        }
    }
}
