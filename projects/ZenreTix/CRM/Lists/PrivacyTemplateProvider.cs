/*
 * Lists document templates whose privacy type is PersonRegistered, all shown with the "Document"
 * icon hint. Construct forces the DocTmpl table and a flat list, whatever table and flat-list flag
 * the caller passes. The simple query and the items-and-headings query come from the base class,
 * and RestrictTemplateType narrows each of them the same way.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo(
        "DocTmplPrivacyType", "DocTmplPrivacyType enum value",
        "MainDocument")]
    public class PrivacyTemplateProvider : MDOProviderBase
    {
        public const string ProviderName = "PrivacyTemplate";

        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // The tableName argument is ignored, and forceFlatList is always true.
            base.Construct("DocTmpl", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList: true);
        }

        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            ListTableRows.CustomSearch query = base.GetSimpleListQuery();
            return RestrictTemplateType(query);
        }


        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
        {
            ListTableRows.CustomSearch query = base.GetItemsAndHeadingsQuery();
            return RestrictTemplateType(query);
        }

        private ListTableRows.CustomSearch RestrictTemplateType(ListTableRows.CustomSearch query)
        {
            // The table info is taken from the query's own list definition, so the condition
            // refers to the table the base query reads.
            var docTmplTable = query.TableInfo.Definition.MDOListInfo.ListTable as DocTmplTableInfo;
            query.RestrictionAnd(docTmplTable.PrivacyDocType.Equal(S.Parameter(DocTmplPrivacyType.PersonRegistered)));
            return query;
        }

        public override HistoryInfo HistoryInfo
        {
            // History entries are keyed by this provider's name and the DocTmpl table.
            get { return new HistoryInfo(ProviderName, "DocTmpl", (int)HistoryType.List); }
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
