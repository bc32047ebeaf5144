/*
 * Provides list content in three parts: history items, root items, and headings that each carry
 * their own items. The three reads are asynchronous and take an optional cancellation token, while
 * clearing the history is synchronous.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists
{
    public interface ISoList
    {
        Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default);

        void ClearHistoryItems();

        Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default);

        Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default);
    }
}
