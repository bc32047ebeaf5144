/*
 * Lists document templates from the DocTmpl table, with an option to leave out one record type.
 * Construct reads switches from the additional info and then passes a fixed table name on, so its
 * tableName argument is ignored. Both the simple query and the items-and-headings query go through
 * RestrictTemplateType. History rows are filtered separately in AcceptHistoryRow.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfo("ExcludeEmailTemplates", "Set 'ExcludeEmailTemplates=true' if no templates of type Email should be returned ", "true")]

  partial class DocumentTemplatesFiltered : MDOProviderBase
  {
    private bool excludeEmailTemplates = false;
    private bool allowAllTypes = false;

    public const string ProviderName = "DocumentTemplatesFiltered";

    public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
    {
      // This is a plain substring test. The switch counts anywhere in the string, but only in this
      // exact spelling and case.
      if(additionalInfo.Contains("ExcludeEmailTemplates=true"))
      {
        this.excludeEmailTemplates = true;
      }

      if (additionalInfo.Contains("AllowAllTypes=true"))
      {
        this.allowAllTypes = true;
      }
      base.Construct("DocTmpl", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
    }

    protected override ListTableRows.CustomSearch GetSimpleListQuery()
    {
      var result = base.GetSimpleListQuery();
      return RestrictTemplateType(result);
    }


    protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
    {
      var result = base.GetItemsAndHeadingsQuery();

      return RestrictTemplateType(result);
    }

    public override HistoryInfo HistoryInfo
    {
      get
      {
        return new HistoryInfo("DocTmpl", "DocTmpl", 0);
      }
    }

    protected override bool AcceptHistoryRow(ListTableRow row)
    {
      // With the switch on, history rows whose RECORD_TYPE is 3 are rejected before the base check
      // runs.
      if(this.excludeEmailTemplates && (short)row.GetValue("RECORD_TYPE") == 3)
      {
        return false;
      }

      return base.AcceptHistoryRow(row);
    }

    protected override string GetItemIconHint(ListTableRow row)
    {
      return "Document";
    }

    protected override string GetHeadingIconHint(ListTableRow row)
    {
      return "Document";
    }
  }
}
