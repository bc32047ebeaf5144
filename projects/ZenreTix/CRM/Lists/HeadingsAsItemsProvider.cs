/*
 * Wraps another list provider, named by this list's name minus the Headings suffix, and presents
 * that list's headings as its own root items. Construct must run first, since HistoryInfo and
 * RootItems read the wrapped provider; this provider's own history and heading lists stay empty.
 * SupportedLists advertises a suffixed name for every provider the factory knows. The async
 * interface members return the synchronous results as completed tasks.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
  [DynamicMDOProviderPlugin("HeadingsToItemsConverter", int.MaxValue - 20)]
  public class HeadingsAsItemsProvider : IDynamicMDOProvider
  {
    [AllowedMultitenantStatic]
    public static string Suffix => "Headings";

    private ISoListProvider _innerList = null;
    private List<ISoListItem> _historyItems = new List<ISoListItem>(0);
    private List<ISoListHeading> _headingItems = new List<ISoListHeading>(0);
    private List<ISoListItem> _rootItems;

    #region IDynamicMDOProvider Members

    public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
    {
      // The name must be longer than the suffix and end with it, in any case. projectHeadings
      // wraps project, while a bare Headings or any other name throws.
      if (listName.Length > Suffix.Length && listName.ToLowerInvariant().EndsWith(Suffix.ToLowerInvariant()))
      {
        string realListName = listName.Substring(0, listName.Length - Suffix.Length);
        // A search value picks the search overload; otherwise the history ids and the history-only
        // and flat-list flags are passed on.
        if (!string.IsNullOrEmpty(searchValue))
        {
          _innerList = SoListProviderFactory.Create(realListName, additionalInfo, searchValue);
        }
        else
        {
          _innerList = SoListProviderFactory.Create(realListName, additionalInfo, historyIDs, onlyReadHistory, forceFlatList);
        }
      }
      else
      {
        throw new SoIllegalOperationException(
              $"List name ending with {Suffix} expected, but was {listName}."
            + " Factory problem, or bad director construction."
            + " Please use the factory to construct list providers.");
      }
    }

    public HistoryInfo HistoryInfo
    {
      get { return _innerList.HistoryInfo; }
    }

    public List<ISoListItem> HistoryItems
    {
      get { return _historyItems; }
    }

    public List<ISoListItem> RootItems
    {
      get
      {
        // Built once on first read and cached, so headings the wrapped list gains later are not
        // reflected.
        if (_rootItems == null)
        {
          _rootItems = new List<ISoListItem>(_innerList.HeadingItems.Count);
          foreach (ISoListHeading heading in _innerList.HeadingItems)
          {
            _rootItems.Add(heading.Heading);
          }
        }
        return _rootItems;
      }
    }

    public List<ISoListHeading> HeadingItems
    {
      get { return _headingItems; }
    }

    public HistoryInfo[] SupportedLists
    {
      get
      {
        var knownProviders = Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().KnownSoListProviders;
        var knownHistoryInfos = Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().KnownHistoryInfos;
        HistoryInfo[] ret = new HistoryInfo[knownProviders.Count];

        int index = 0;
        foreach (var name in knownProviders.Keys)
        {
          HistoryInfo histInfo;
          HistoryInfo result;
          // Providers with known history keep their table name and extra id under the suffixed
          // list name; the others get an empty table name and 0.
          if (knownHistoryInfos.TryGetValue(name, out histInfo)) 
          {
            result = new HistoryInfo(histInfo.ListName + Suffix, histInfo.HistoryTableName, histInfo.HistoryExtraId); 
          }
          else 
          {
            result = new HistoryInfo(name + Suffix, string.Empty, 0); 
          }
          ret[index++] = result;
        }
        return ret;
      }
    }
    #endregion

    #region ISoListProvider async members, run by the synchronous ones above

    /// <summary>
    /// Runs Construct synchronously; the cancellation token is not consulted here or in the other
    /// async members.
    /// </summary>
    Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
    {
      Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
      return Task.CompletedTask;
    }

    Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

    /// <summary>
    /// Clears only this provider's own history list, which nothing here fills.
    /// </summary>
    void ISoList.ClearHistoryItems() => HistoryItems.Clear();

    Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

    Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

    #endregion
  }
}
