/*
 * Lists outgoing email document templates, narrowed by flags read from the additional-info string.
 * Construct sets the flags and then runs the base construction. Both base queries
 * (items-and-headings and simple list) pass through RestrictEmailTemplates, which turns the flags
 * into SQL restrictions. GetItemType then re-checks each row against the same flags and returns an
 * empty type for any row it rejects. An empty type never equals "doctmpl", which the root,
 * sub-item and history hooks require before adding an item.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("MailHtmlTemplate")]
    class MailHtmlTemplateProvider : MDOProviderBase
    {
        /// <summary>
        /// Serves as the list name, the history key and, lowercased, the key for the grouping
        /// preference.
        /// </summary>
        string ProviderName = "MailHtmlTemplate";
        /// <summary>
        /// Each of the six flags below is set only in Construct and is true when its own name
        /// appears anywhere in additionalInfo.
        /// </summary>
        bool onlySoMail = false;
        bool onlyHtml = false;
        bool allNormal = false;
        bool allHtmlSoMail = false;
        bool bothDirections = false;
        /// <summary>
        /// When set, the query adds no filename restriction, and GetItemType handles names without
        /// a dot in a separate branch.
        /// </summary>
        bool ignoreFileExtention = false;
        DocTmplTableInfo _docTmplTableInfo;

        internal MailHtmlTemplateProvider()
        {
            _docTmplTableInfo = TablesInfo.GetDocTmplTableInfo();
        }

        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            _docTmplTableInfo = TablesInfo.GetDocTmplTableInfo();
            // The caller's table name is always replaced, so this provider reads only the template
            // table.
            tableName = "doctmpl";
            // The flags are found by substring search, so additionalInfo must not be null and
            // several flags can be combined in one string. For example,
            // "onlySoMail;bothDirections" sets two flags.
            onlyHtml = additionalInfo.IndexOf("onlyHtml") >= 0;
            onlySoMail = additionalInfo.IndexOf("onlySoMail") >= 0;
            allNormal = additionalInfo.IndexOf("allNormal") >= 0;
            allHtmlSoMail = additionalInfo.IndexOf("allHtmlSoMail") >= 0;
            bothDirections = additionalInfo.IndexOf("bothDirections") >= 0;
            ignoreFileExtention = additionalInfo.IndexOf("ignoreFileExtention") >= 0;
            // The flags are set before the base construction so that any query or row check it
            // triggers sees them.
            base.Construct(tableName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            // Replaces whatever list name the base set with "mailhtmltemplate".
            _listName = ProviderName.ToLower();
        }

        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
        {
            ListTableRows.CustomSearch q = base.GetItemsAndHeadingsQuery();
            return RestrictEmailTemplates(q);
        }

        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            ListTableRows.CustomSearch q = base.GetSimpleListQuery();
            return RestrictEmailTemplates(q);
        }

        private ListTableRows.CustomSearch RestrictEmailTemplates(ListTableRows.CustomSearch query)
        {
            // The list table must be a DocTmplTableInfo for the column restrictions below to be
            // built.
            DocTmplTableInfo table = query.TableInfo.Definition.MDOListInfo.ListTable as DocTmplTableInfo;
            query.RestrictionAnd(table.RecordType.Equal(S.Parameter(DocTmplType.Email)));
            if (!bothDirections)
            {
                query.RestrictionAnd(table.Direction.Equal(S.Parameter(DocTmplDirection.Outgoing)));
            }
            // onlyHtml takes precedence over onlySoMail. If neither flag is set and allNormal is
            // off, either extension is accepted. For example, "onlySoMail allNormal" still gives
            // the LIKE '%.somail%' filter, and allNormal alone adds no filename filter.
            // ignoreFileExtention skips all three branches.
            if (onlyHtml && !ignoreFileExtention)
            {
                query.RestrictionAnd(table.Filename.Like(S.Parameter("%.htm%")));
            }
            else if (onlySoMail && !ignoreFileExtention)
            {
                query.RestrictionAnd(table.Filename.Like(S.Parameter("%.somail%")));
            }
            else if (!allNormal && !ignoreFileExtention)
            {
                query.RestrictionAnd(table.Filename.Like(S.Parameter("%.htm%")).Or(table.Filename.Like(S.Parameter("%.somail%"))));
            }
            // Unless allHtmlSoMail is set, only templates whose quote and privacy doc types are
            // both 0 are kept.
            if (!allHtmlSoMail)
            {
                query.RestrictionAnd(table.QuoteDocType.Equal(S.Parameter(0)));
                query.RestrictionAnd(table.PrivacyDocType.Equal(S.Parameter(0)));
            }
            // Deleted templates are excluded whatever the flags are.
            query.RestrictionAnd(table.Deleted.Equal(S.Parameter(0)));
            return query;
        }

        protected override void OnAddRootElementToCollection(SoListItem item)
        {
            if (item.Type == "doctmpl")
            {
                _rootCollection.Add(item);
            }
        }

        protected override void OnAddSubItemToCollection(SoListItem item, List<ISoListItem> headingItemsCollection)
        {
            if (item.Type == "doctmpl")
            {
                base.OnAddSubItemToCollection(item, headingItemsCollection);
            }
        }

        protected override string GetItemType(ListTableRow row)
        {
            DocTmplType docTmplType = (DocTmplType)row.GetValue("RECORDTYPE");
            if (docTmplType != DocTmplType.Email)
            {
                return "";
            }

            DocTmplDirection docTmplDirection = (DocTmplDirection)row.GetValue("DIRECTION");
            if (docTmplDirection != DocTmplDirection.Outgoing && !bothDirections)
            {
                return "";
            }

            string fileName = (string)row.GetValue("FILENAME");
            // Both doc-type columns are unboxed as short, so the row values must be stored as
            // short.
            short quoteDocType = (short)row.GetValue("QUOTEDOCTYPE");
            short privacyDocType = (short)row.GetValue("PRIVACYDOCTYPE");

            // A null filename skips every extension check, so such a row is judged only by type,
            // direction and the doc-type checks.
            if (fileName != null)
            {
                // Upper-casing makes the extension checks case-insensitive, so "Mail.HTML" counts
                // as ".HTM".
                string fileNameUpper = fileName.ToUpper();
                // This branch applies only when extensions are ignored and the name has no dot.
                // Under onlyHtml it rejects plain templates, and under onlySoMail it rejects quote
                // or privacy ones.
                if (ignoreFileExtention && !fileNameUpper.Contains("."))
                {
                    // No file extention, no html/somail files
                    if (onlyHtml && quoteDocType == 0 && privacyDocType == 0)
                    {
                        return "";
                    }
                    else if (onlySoMail)
                    {
                        if (quoteDocType != 0 || privacyDocType != 0)
                        {
                            return "";
                        }
                    }
                }
                else
                {
                    // Look for file extentions
                    if (!fileNameUpper.Contains(".HTM") && !fileNameUpper.Contains(".SOMAIL") && !allNormal)
                    {
                        return "";
                    }

                    if (!fileNameUpper.Contains(".HTM") && onlyHtml)
                    {
                        return "";
                    }
                    else if (!fileNameUpper.Contains(".SOMAIL") && onlySoMail)
                    {
                        return "";
                    }
                }
            }

            // Applies even to rows that passed the no-dot branch, so without allHtmlSoMail any
            // nonzero quote or privacy doc type rejects the row.
            if (!allHtmlSoMail)
            {
                if (quoteDocType != 0)
                {
                    return "";
                }
                if (privacyDocType != 0)
                {
                    return "";
                }
            }

            return base.GetItemType(row);
        }

        protected override void OnAddHistoryElementToCollection(SoListItem item)
        {
            if (item.Type == "doctmpl")
            {
                _historyCollection.Add(item);
            }
        }

        protected override string GetItemIconHint(ListTableRow row)
        {
            return "Document";
        }

        protected override string GetHeadingIconHint(ListTableRow row)
        {
            return "Document";
        }

        protected override string GetItemExtraInfo(ListTableRow row)
        {
            // The email subject column is shown as the item's extra information.
            return (string)row.GetValue("EMAILSUBJECT");
        }

        public override HistoryInfo HistoryInfo
        {
            get
            {
                // History for this list is recorded against the template table with extra id 1.
                return new HistoryInfo(ProviderName, _docTmplTableInfo.TableName, 1);
            }
        }

        protected override bool GetGroupingAllowedForList()
        {
            // The grouping preference is looked up under the lowercased provider name, the same
            // value Construct uses as the list name.
            return ZenreTix.CRM.Cache.MDOPreferenceCache.GetCurrent().IsGroupingAllowed(ProviderName.ToLower());
        }
    }
}
