/*
 * Lists merge-draft documents by narrowing the base document list. GetMainQuery joins each
 * document to its appointment and keeps only MergeDraft appointments. OnRead gives untitled items
 * a placeholder name. SetHistoryRestriction limits rows either to the given ids or to the current
 * associate's history entries with extra id 7, the same id HistoryInfo reports.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  public class MergeDocumentListProvider : DocumentListProvider
  {
    public const string ProviderName = "mergedocument";

    protected override Select GetMainQuery()
    {
      Select returnValue = base.GetMainQuery();

      AppointmentTableInfo appTable = TablesInfo.GetAppointmentTableInfo();
      returnValue.JoinRestriction.InnerJoin(appTable.AppointmentId.Equal(_documentTableInfo.AppointmentId));

      // The restriction is assigned, not ANDed, so any restriction the base query set is replaced
      // by the appointment-type test.
      returnValue.Restriction = appTable.Type.Equal(S.Parameter(AppointmentType.MergeDraft));

      return returnValue;
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      ISoListItem item = base.OnRead(reader, lastRank);
      if(string.IsNullOrEmpty(item.Name))
      {
        item.Name = "[SR_MAILMERGE_DOCUMENT_NO_TITLE]";
      }
      return item;
    }

    protected override void SetHistoryRestriction(Select sql)
    {
      FieldInfo recordIdFieldInfo = TableInfo.All[0];

      if(HistoryIDs != null)
      {
        Restriction argument;
        // Ids are matched against the table's first field. [4, 9] gives IN (4, 9), and an empty
        // array becomes a test for 0.
        if(HistoryIDs.Length > 0)
        {
          Argument[] arguments = new Argument[HistoryIDs.Length];
          for(int i = 0; i < HistoryIDs.Length; i++)
          {
            arguments[i] = ZenreTix.Data.S.Parameter(HistoryIDs[i]);
          }

          argument = recordIdFieldInfo.In(arguments);
        }
        else
        {
          argument = recordIdFieldInfo.Equal(ZenreTix.Data.S.Parameter(0));
        }

        if(sql.Restriction != null)
        {
          sql.Restriction = sql.Restriction.And(argument);
        }
        else
        {
          sql.Restriction = argument;
        }
      }
      else
      {
        HistoryTableInfo history = TablesInfo.GetHistoryTableInfo();
        // Without ids, rows come from the history table joined on record id and are ordered by
        // history rank.
        sql.JoinRestriction.InnerJoin(recordIdFieldInfo.Equal(history.RecordId),
          history.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId))
          .And(history.TableId.Equal(S.Parameter(TableInfo.Definition.TableNumber)))
          .And(history.ExtraId.Equal(S.Parameter(7))));

        sql.OrderBy.Add(history.Rank);
      }
    }

    public override HistoryInfo HistoryInfo
    {
      get { return new HistoryInfo(ProviderName, DocumentListProvider.ProviderName, 7); }
    }
  }
}
