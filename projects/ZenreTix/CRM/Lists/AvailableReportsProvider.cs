/*
 * Lists published reports by joining templates to their publish records. The category comes from
 * AdditionalInfo. Category 9 returns only reports published by the current associate. Any other
 * category limits rows to that template subject and to publish owners 0 or int.MaxValue. Rows
 * owned by the current associate are tagged "IsFavorite", unless the report criteria helper marks
 * them as temporary favorites, in which case null is returned instead of an item.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("AvailableReports")]
  [MDOAdditionalInfo("Report category enum value. Contact=2, Sale reports=4, etc", 2)]
  public class AvailableReportsProvider : AnyTableListProviderBase
  {
    public const string ProviderName = "AvailableReports";

    private SORTemplateTableInfo _templateInfo;
    private SORPublishTableInfo _publishInfo;

    protected override void Init()
    {
      _templateInfo = TablesInfo.GetSORTemplateTableInfo();
      _publishInfo = TablesInfo.GetSORPublishTableInfo();
    }

    protected override Select GetMainQuery()
    {
      Select sql = S.NewSelect();
      sql.JoinRestriction.InnerJoin(
        _templateInfo.SORTemplateId.Equal(_publishInfo.SORTemplateId));

      int reportCategory;
      // A null or non-integer AdditionalInfo fails here, before any query runs.
      if (!int.TryParse(AdditionalInfo, out reportCategory))
        throw new SoIllegalOperationException("AdditionalInfo must be report category enum value (integer), got " + AdditionalInfo);

      sql.RestrictionAnd(_templateInfo.Published.Equal(S.Parameter(1)));
      if (reportCategory != 9)
      {
        sql.RestrictionAnd(_templateInfo.Subject.Equal(S.Parameter(reportCategory)));
        // Outside the personal branch, only these two owner values pass. Reports published for a
        // specific associate are never listed under a category.
        sql.RestrictionAnd(_publishInfo.AssociateId.In(S.Parameter(int.MaxValue), S.Parameter(0)));
      }
      else // Personal reports
      {
        sql.RestrictionAnd(_publishInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
      }

      sql.ReturnFields.Add(_publishInfo.SORPublishId);
      sql.ReturnFields.Add(_publishInfo.Name);
      sql.ReturnFields.Add(_publishInfo.AssociateId);
      sql.ReturnFields.Add(_templateInfo.Subject);

      sql.OrderBy.Add(_publishInfo.Name);

      return sql;
    }

    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
      // This is a prefix match bound as a parameter, so "Sal" becomes the pattern "Sal%".
      if (!string.IsNullOrEmpty(searchValue))
        sql.RestrictionAnd(_publishInfo.Name.Like(S.Parameter(searchValue + "%")));
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      int sorPublishId = reader.GetInt32(_publishInfo.SORPublishId);
      string name = reader.GetString(_publishInfo.Name);
      int assocId = reader.GetInt32(_publishInfo.AssociateId);

      string argument = string.Empty;


      // Only rows owned by the current associate reach the favorite check. In the personal
      // category that is every row.
      if (assocId == SoContext.CurrentPrincipal.AssociateId)
      {
        ReportCriteriaHelper reportCriteriaHelper = ClassFactory.Create<ReportCriteriaHelper>();
        if (reportCriteriaHelper.IsTemporaryFavorite(sorPublishId))
          return null;
        argument = "IsFavorite";
      }

      // The argument slot is empty for shared reports and "IsFavorite" for the current associate's
      // own reports.
      return new SoListItem(sorPublishId, name, string.Empty, ++lastRank, false, string.Empty, 0, string.Empty, string.Empty, argument, "");
    }

    protected override TableInfo TableInfo
    {
      get { return _publishInfo; }
    }
  }
}
