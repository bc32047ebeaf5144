/*
 * Finds the user-defined list definition for table id 30002 and hands construction to a "udlist"
 * provider built from the first match. After that, this provider's history, root and heading lists
 * are the inner provider's lists. Construct must run before the item getters return anything other
 * than the empty lists set up at creation.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Pss.Collections;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  /// <summary>
  /// Forwards to the user-defined list whose ListTableId is 30002, under both the ChatService and
  /// udlist30002 names.
  /// </summary>
  [MDOProviderPlugin(ProviderName)]
  public class ChatServiceProvider : ISoListProvider
  {
    public const string ProviderName = "ChatService";

    private List<ISoListItem> _historyItems = new List<ISoListItem>();
    private List<ISoListItem> _rootItems = new List<ISoListItem>();
    private List<ISoListHeading> _headingItems = new List<ISoListHeading>();

    public HistoryInfo HistoryInfo
    {
      // Always null, even when an inner provider exists; only the three item lists are forwarded.
      get { return null; }
    }

    public List<ISoListItem> HistoryItems
    {
      get { return _historyItems; }
    }
    public List<ISoListItem> RootItems
    {
      get { return _rootItems; }
    }
    public List<ISoListHeading> HeadingItems
    {
      get { return _headingItems; }
    }

    /// <summary>
    /// Assigned only when Construct finds a definition; otherwise it stays null.
    /// </summary>
    ISoListProvider _innerList;

    /// <summary>
    /// With no matching list definition, all three item lists stay empty and are not null.
    /// </summary>
    public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
    {
      UDListDefinitionRows.CustomSearch query = new UDListDefinitionRows.CustomSearch();
      query.Restriction = query.TableInfo.ListTableId.Equal(S.Parameter(30002));

      UDListDefinitionRows udListDefinitionRows = UDListDefinitionRows.GetFromCustomSearch(query);
      if (udListDefinitionRows.Count > 0)
      {
        // If several definitions share the table id, only the first row returned is used, and the
        // search sets no ordering.
        int udListDefinitionId = udListDefinitionRows[0].UDListDefinitionId;
        // The listName, additionalInfo and searchValue arguments are not passed on to the inner
        // provider.
        _innerList = SoListProviderFactory.Create("udlist", udListDefinitionId.ToString(), historyIDs,
          onlyReadHistory, forceFlatList);

        // The item lists are taken from the inner provider after it has been created.
        _historyItems = _innerList.HistoryItems;
        _rootItems = _innerList.RootItems;
        _headingItems = _innerList.HeadingItems;
      }
    }

    #region ISoListProvider async members, run by the synchronous ones above

    Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
    {
      Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
      // All the work happens synchronously before the completed task is returned, and the
      // cancellation token is never checked.
      return Task.CompletedTask;
    }

    Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

    /// <summary>
    /// Clears whichever list is held now, which after a successful Construct is the inner
    /// provider's history list.
    /// </summary>
    void ISoList.ClearHistoryItems() => HistoryItems.Clear();

    Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

    Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

    #endregion
  }

  /// <summary>
  /// Registers the same provider under the name udlist30002.
  /// </summary>
  [MDOProviderPlugin(ProviderName)]
  public class udlist30002 : ChatServiceProvider
  {
    /// <summary>
    /// The new modifier hides the base constant, so the attribute on this class reads the
    /// udlist30002 name.
    /// </summary>
    public new const string ProviderName = "udlist30002";
  }
}
