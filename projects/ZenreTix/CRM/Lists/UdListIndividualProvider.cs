using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
  [DynamicMDOProviderPlugin("udlistIndividual")]
  class UdListIndividualProvider : IDynamicMDOProvider
  {
    ISoListProvider _innerList;

    /// <summary>
    /// Fill this with those lists it implements.
    /// This allows the Extender 'canBeExtendedTo' method to look up
    /// the SupportedLists method. The Extender is also a dynamic provider. 
    /// </summary>
    public HistoryInfo[] SupportedLists
    {
      // One entry per list definition stored in the UDList table, named "udlist" plus its id, e.g.
      // "udlist17".
      get
      {
        {
          int lithDef = QuadaDor.GetCurrent().Dictionary["UDList"].TableNumber;
          var search = new UDListDefinitionRows.CustomSearch();
          search.Restriction = search.TableInfo.ListTableId.Equal(S.Parameter(lithDef));
          var rows = UDListDefinitionRows.GetFromCustomSearch(search);

          HistoryInfo[] historyInfoArray = new HistoryInfo[rows.Count];
          int index = 0;
          foreach (UDListDefinitionRow row in rows)
            historyInfoArray[index++] = new HistoryInfo("udlist" + row.UDListDefinitionId.ToString(), row.TableInfo.TableName, row.UDListDefinitionId);

          return historyInfoArray;
        }
      }
    }

    /// <summary>
    /// Called when the listname matches one supported by this plugin.
    /// This is a chance to hook up the inner lists.
    /// </summary>
    /// <param name="listName">The name just matched by script, hereby handed to you as objects.</param>
    /// <param name="additionalInfo">the list info.</param>
    /// <param name="historyIDs">array of saved items to mark in bold</param>
    /// <param name="onlyReadHistory">load from script or list parameters, ignore user history</param>
    /// <param name="searchValue">search string typed in the list by the user</param>
    /// <param name="forceFlatList">ignore grouping etc. also blocks from changing group/sort settings</param>
    public void Construct(string listName,
                          string additionalInfo,
                          int[] historyIDs,
                          bool onlyReadHistory,
                          string searchValue,
                          bool forceFlatList)
    {
      // Collects the trailing digits of the list name, e.g. "udlist17" gives "17", which becomes
      // the definition id for the inner list.
      string trailingNumbers = string.Empty;
      for (int i = listName.Length - 1; i >= 0; i--)
      {
        if (listName[i] < '0' || listName[i] > '9')
          break;
        trailingNumbers = new string(listName[i], 1) + trailingNumbers;
      }

      // A name without trailing digits cannot name a list definition.
      if (trailingNumbers.Length == 0)
        throw new ZenreTix.Exceptions.SoIllegalOperationException("List name " + listName + " should not have been processed here??");

      // With a search value, history ids and flat-list flags are not passed on.
      if (string.IsNullOrEmpty(searchValue))
        _innerList = SoListProviderFactory.Create(
          UdListMDOProvider.ProviderName,
          trailingNumbers,
          historyIDs,
          onlyReadHistory,
          forceFlatList);
      else
        _innerList = SoListProviderFactory.Create(
          UdListMDOProvider.ProviderName,
          trailingNumbers,
          searchValue);
    }

    #region ISoListProvider implementation

    public HistoryInfo HistoryInfo
    {
      // Returns null; history comes from the inner list's items instead.
      get { return null; }
    }

    public List<ISoListItem> HistoryItems
    {
      get { return _innerList.HistoryItems; }
    }

    public List<ISoListItem> RootItems
    {
      get { return _innerList.RootItems; }
    }

    public List<ISoListHeading> HeadingItems
    {
      get { return _innerList.HeadingItems; }
    }
    #endregion

    #region ISoListProvider async members, run by the synchronous ones above

    Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
    {
      Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
      return Task.CompletedTask;
    }

    Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

    void ISoList.ClearHistoryItems() => HistoryItems.Clear();

    Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

    Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

    #endregion
  }
}
