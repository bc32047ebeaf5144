/*
 * Declares an interest helper that loads root and heading items asynchronously and exposes the
 * currently selected ones as lists. It raises OnActiveInterestsChanged with an int, and
 * IsItemSelected checks a single interest id. ConstructAsync and RefreshAsync are asynchronous and
 * take an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.Entities;

public interface IInterestHelper
{
    HistoryInfo HistoryInfo { get; }
    Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default);
    Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default);
    List<ISoListHeading> SelectedHeadingItems { get; }
    List<ISoListItem> SelectedRootItems { get; }
    event ActiveInterestsChanged OnActiveInterestsChanged;
    bool IsItemSelected(int interestId);
    Task RefreshAsync(CancellationToken cancellationToken = default);
    Task SetItemSelectionAsync(int interestId, bool isSelected, CancellationToken cancellationToken = default);
    /// <summary>
    /// Of the five overloads, only the id form takes an explicit isSelected flag; the item, ISoList
    /// and list forms pass no flag.
    /// </summary>
    Task SetItemSelectionAsync(ISelectableListItem item, CancellationToken cancellationToken = default);
    Task SetItemSelectionAsync(ISoList list, CancellationToken cancellationToken = default);
    Task SetItemSelectionAsync(List<ISelectableListItem> items, CancellationToken cancellationToken = default);
    Task SetItemSelectionAsync(List<ISoListItem> selectableItems, CancellationToken cancellationToken = default);
    Task ConstructAsync(CancellationToken cancellationToken = default);
}
