/*
 * Document template list narrowed by quote document type. Construct reads "DocTmplQuoteType" from
 * additionalInfo, then hands off to the base provider on the "DocTmpl" table. Both the simple list
 * query and the items-and-headings query pass through RestrictTemplateType, which ANDs a
 * QuoteDocType equality with the parsed type. Item and heading icons are both "Document", and
 * history is recorded under this provider's name.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DbExpression.Entities;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("QuoteTemplate")]
    [MDOAdditionalInfo("DocTmplQuoteType", "DocTmplQuoteType enum value", "MainDocument")]
    public class QuoteTemplateProvider : MDOProviderBase
    {
        public const string ProviderName = "QuoteTemplate";

        /// <summary>
        /// Parsed in Construct; stays at its default value when parsing fails.
        /// </summary>
        private DocTmplQuoteType _quoteType;

        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            string quoteType = CollectionOps.GetNamedValue(additionalInfo, "DocTmplQuoteType");

            try
            {
                // Enum.Parse accepts a member name or a numeric string. A missing value (null) or
                // an unknown name throws, and the catch below swallows it.
                _quoteType = (DocTmplQuoteType)System.Enum.Parse(typeof(DocTmplQuoteType), quoteType);
            }
            catch
            {
                // Nothing - let it just be 0 (None) then.
            }

            // The caller's tableName is replaced by "DocTmpl", and _quoteType is already set when
            // the base is constructed.
            base.Construct("DocTmpl", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            ListTableRows.CustomSearch customSearch = base.GetSimpleListQuery();
            return RestrictTemplateType(customSearch);
        }

        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
        {
            ListTableRows.CustomSearch customSearch = base.GetItemsAndHeadingsQuery();
            return RestrictTemplateType(customSearch);
        }

        private ListTableRows.CustomSearch RestrictTemplateType(ListTableRows.CustomSearch query)
        {
            // The list table must be a DocTmplTableInfo. Otherwise the as-cast yields null and the
            // next line throws NullReferenceException.
            DocTmplTableInfo table = query.TableInfo.Definition.MDOListInfo.ListTable as DocTmplTableInfo;

            if (_quoteType == DocTmplQuoteType.None)
            {
                // Document is not to be used for quotes. So only pick templates that aren't designated for quotes
                query.RestrictionAnd(table.QuoteDocType.Equal(S.Parameter(_quoteType)));
            }
            else
            {
                // Only return templates that are designated for this type of quote
                query.RestrictionAnd(table.QuoteDocType.Equal(S.Parameter(_quoteType)));
            }
            // The same query object it was given is returned, now carrying the extra restriction.
            return query;
        }

        public override HistoryInfo HistoryInfo
        {
            // A new HistoryInfo is created on every read, keyed by the provider name and the
            // "DocTmpl" table.
            get { return new HistoryInfo(ProviderName, "DocTmpl", 1); }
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
