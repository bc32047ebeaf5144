/*
 * Holds an in-memory list as three lists: root items, headings that group further items, and
 * history items. The async getters hand back the stored list objects inside already completed
 * tasks, so readers such as the flattening helper see and share the live lists rather than copies.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;


namespace ZenreTix.CRM.Lists
{
    [Serializable]
    public class MDOList : ISoList
    {
        private readonly List<ISoListItem> _historyItems = new List<ISoListItem>();
        private readonly List<ISoListItem> _rootItems = new List<ISoListItem>();
        private readonly List<ISoListHeading> _headingItems = new List<ISoListHeading>();

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public MDOList()
        {
            _historyItems = new List<ISoListItem>();
            _rootItems = new List<ISoListItem>();
            _headingItems = new List<ISoListHeading>();
        }

        public MDOList(List<ISoListItem> rootItems, List<ISoListHeading> headingItems, List<ISoListItem> historyItems)
        {
            // The caller's lists are kept by reference, so later changes on either side show up in
            // the other, and ClearHistoryItems also empties the caller's history list.
            _historyItems = historyItems;
            _rootItems = rootItems;
            _headingItems = headingItems;
        }

        public MDOList(List<ISoListItem> rootItems, List<ISoListHeading> headingItems)
        {
            // A fresh empty history list keeps GetHistoryItemsAsync and ClearHistoryItems working
            // when no history is supplied.
            _historyItems = new List<ISoListItem>();
            _rootItems = rootItems;
            _headingItems = headingItems;
        }


        public Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
			// The result is ready at once and the cancellation token is never checked.
			return Task.FromResult(_historyItems);
        }


        public void ClearHistoryItems()
        {
            _historyItems.Clear();
        }


        public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
			return Task.FromResult(_rootItems);
        }


        public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
			return Task.FromResult(_headingItems);
        }
    }
}
