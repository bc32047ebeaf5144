/*
 * A list provider is both an ISoList and a plugin; ConstructAsync takes the list name, history
 * ids, a search value and flat-list and history-only flags.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists;

public interface ISoListProvider : ISoList, ZenreTix.Factory.IPlugin
{
    Task ConstructAsync(String listName, String additionalInfo, int[] historyIDs, bool onlyReadHistory, String searchValue,
        bool forceFlatList, CancellationToken cancellationToken = default);
    HistoryInfo HistoryInfo { get; }
}
