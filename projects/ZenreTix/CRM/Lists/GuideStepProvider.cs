/*
 * Abstract base for guide step lists that have no history. Subclasses supply the rank field, which
 * orders both the simple list query and the flattened rows, and each item's extra info reports
 * IsDeleted from the DeletedAlias column.
 */
using System;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
  public abstract class GuideStepProvider : MDOProviderBase
  {
    public override HistoryInfo HistoryInfo { get { return null; } }

    protected override void ResortFlattenedList()
    {
      _tableRows.SortByRank();
    }

    protected override void AddSimpleListOrderBy(ListTableRows.CustomSearch query)
    {
      query.InternalOrderBy.Add(GetRankField());
    }

    protected override string GetItemExtraInfo(ListTableRow row)
    {
      bool isDeleted = false;
      // A null DeletedAlias counts as not deleted, giving IsDeleted=False.
      object deleted = row.GetValue("DeletedAlias");
      if (deleted != null)
        isDeleted = Convert.ToBoolean(deleted);

      return string.Format("{0}={1}", "IsDeleted", isDeleted);
    }

    protected abstract FieldInfo GetRankField();
  }
}
