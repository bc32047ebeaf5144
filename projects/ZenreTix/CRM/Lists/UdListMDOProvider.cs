/*
 * Lists the rows of one user-defined list, whose definition id arrives as additionalInfo.
 * Construct must store that id before the base class runs, because both query hooks append an
 * equality on UDListDefinitionId and the grouping check compares against it.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("udlist")]
  [MDOAdditionalInfoAttribute("UD List id", 1234)]
  public class UdListMDOProvider : MDOProviderBase
  {
    public const string ProviderName = "udlist";

    int _udListId;

    public override HistoryInfo HistoryInfo
    {
      get
      {
        return new HistoryInfo(_declaredListName, _declaredListName, _udListId);
      }
    }

    public UdListMDOProvider()
    {
    }

    public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
    {
      // int.Parse throws on a missing or non-numeric id, so "1234" works but an empty
      // additionalInfo fails before any query is built.
      _udListId = int.Parse(additionalInfo);
      base.Construct(tableName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
    }

    protected override bool GetGroupingAllowedForList()
    {
      int personalFilterUDListId;
      {
        var rows = S.NewSelect<UDListDefinitionTableInfo>(t => t.ListTableId.Equal(30002))
                  .Records(t => t.UDListDefinitionId);

        // Takes the first definition whose ListTableId is 30002. FirstOrDefault gives 0 when none
        // exists, so grouping is then refused only for a list whose id is 0.
        personalFilterUDListId = rows.Select(r => r.Table.UDListDefinitionId[r]).FirstOrDefault();
      }

      if (_udListId == personalFilterUDListId)
        return false;

      return base.GetGroupingAllowedForList();
    }

    protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery(bool bFlattened, params int[] selectedIds)
    {
      ListTableRows.CustomSearch query = base.GetItemsAndHeadingsQuery(bFlattened, selectedIds);
      AddRestrictions(query);
      return query;
    }

    protected override ListTableRows.CustomSearch GetSimpleListQuery()
    {
      ListTableRows.CustomSearch query = base.GetSimpleListQuery();
      AddRestrictions(query);
      return query;
    }


    private void AddRestrictions(ListTableRows.CustomSearch query)
    {
      var ti = _listInfo.ListTable as UDListTableInfo;
      if (ti == null)
        throw new ZenreTix.Exceptions.SoIllegalOperationException(string.Format("Table {0} is not udlist??", _listInfo.ListTable.TableName));
      // ANDs onto the restriction the base query already has, narrowing it to rows of this list
      // only.
      query.Restriction = query.Restriction.And(ti.UDListDefinitionId.Equal(S.Parameter(_udListId)));
    }
  }
}
