using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  partial class DocumentTemplatesFiltered
  {
    /// <summary>
    /// Email templates (record type 3) are left out when ExcludeEmailTemplates is set; unless
    /// AllowAllTypes is set, only ordinary templates are kept, not those made for quotes, privacy
    /// mails or invitations.
    /// </summary>
    private ListTableRows.CustomSearch RestrictTemplateType(ListTableRows.CustomSearch query)
    {
      DocTmplTableInfo table = query.TableInfo.Definition.MDOListInfo.ListTable as DocTmplTableInfo;

      if (this.excludeEmailTemplates)
      {
        query.RestrictionAnd(table.RecordType.UnEqual(S.Parameter(DocTmplType.Email)));
      }

      if (!this.allowAllTypes)
      {
        query.RestrictionAnd(table.QuoteDocType.Equal(S.Parameter(DocTmplQuoteType.None))
          .And(table.PrivacyDocType.Equal(S.Parameter(DocTmplPrivacyType.None)))
          .And(table.InvitationDocType.Equal(S.Parameter(DocTmplInvitationType.None))));
      }

      return query;
    }
  }
}
