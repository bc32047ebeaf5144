/*
 * Runs free text search over sales and turns the results into ranked list items. GetMainQuery
 * builds a sale query with left outer joins to contact, person and project. The normal and fuzzy
 * search overrides ask FreetextMatchCalculator for matching primary keys per table number.
 * ProcessMatches then turns those keys into OR'ed IN restrictions on the sale's own columns.
 * OnReadSale scores each row and stores that score in the item's Color, because SortItemsByScore
 * orders by Color. SortItemsByScore then removes duplicate ids, assigns ranks from 1 and keeps at
 * most 500 ranks.
 */
namespace ZenreTix.CRM.Lists
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.CRM.ArchiveLists;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Diagnostics.Logging;
    using ZenreTix.Util;

    /// <summary>
    /// Free text search of sales 
    /// </summary>
    [MDOProviderPlugin("sale_freetextsearch")]
    internal class SaleListFreetextSearchProvider : FreetextSearchProviderBase
    {
        #region Constructors

        /// <summary>
        /// Provider name.
        /// </summary>
        public const string ProviderName = "sale_freetextsearch";

        public SaleListFreetextSearchProvider() : base()
        {
            
        }

        #endregion

        #region ListProviderBase overrides

        /// <summary>
        /// Called after construct, use this instead of the constructor.
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// Builds the sale query joined with contact, person and project
        /// </summary>
        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("SaleListFreetextProvider");

            SaleTableInfo sti = AddSaleFields(sql);
            // Stores the sale table info in the inherited _mainTable field.
            _mainTable = sti;

            ContactTableInfo contactJoinInfo = AddContactFields(sql);
            // The joins are left outer joins, so a sale without a contact, person or project still
            // appears, and the missing columns come back empty.
            sql.JoinRestriction.LeftOuterJoin(sti.ContactId.Equal(contactJoinInfo.ContactId));

            PersonTableInfo personJoinInfo = AddPersonFieldsTo(sql);
            sql.JoinRestriction.LeftOuterJoin(sti.PersonId.Equal(personJoinInfo.PersonId));

            ProjectTableInfo projectJoinInfo = AddProjectFields(sql);
            sql.JoinRestriction.LeftOuterJoin(sti.ProjectId.Equal(projectJoinInfo.ProjectId));

            // Look up setting in personal
            if (SoPreference.GetBool("Sale", "SkipCompletedSales", false))
                sql.RestrictionAnd(sti.Done.UnEqual(S.Parameter(SaleDone.Done)));

            // Each joined table is registered with AddIgnoreAutoSentryTableInfo. OnReadSale
            // performs its own read-right check on the sale id and heading.
            sql.AddIgnoreAutoSentryTableInfo(contactJoinInfo);
            sql.AddIgnoreAutoSentryTableInfo(personJoinInfo);
            sql.AddIgnoreAutoSentryTableInfo(projectJoinInfo);

            return sql;
        }

        /// <summary>
        /// normal search - single term with no *
        /// </summary>
        /// <param name="sql"></param>
        protected override void SetNormalSearchRestriction(Select sql)
        {
            SaleTableInfo saleTable = GetSaleTableInfo(sql);

            int maxWordsPositions = 2;
            int bucketSize = GetBucketSize(_searchTerms);
            // Normal search looks for matches in all four tables, while fuzzy search only looks in
            // "sale".
            string[] tables = { "sale", "contact", "person", "project" };

            // Special handling of single term with no *
            if (_searchTerms.Length == 1 && _searchTerms[0].Length == 1)
            {
                sql.RestrictionAnd(saleTable.Heading.Like(_searchTerms[0] + "%"));
                return;
            }

            // Normal search
            Dictionary<int, List<int>> matches = new Dictionary<int, List<int>>();
            // The result maps a table number to the list of matched primary keys in that table.
            matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, tables, maxWordsPositions, bucketSize, false);
            SoLogger.LogDebug<SaleListFreetextSearchProvider>("Normal Q={q} matches={matchesCount} {matchesLength}", _searchValue, matches.Count, matches.FirstOrDefault().Value?.Count ?? 0);

            Restriction r = ProcessMatches(sql, saleTable, matches);
            // With no matches, ProcessMatches returns SaleId = 0, and that restriction is replaced
            // by the heading LIKE. Terms ["big","deal"] give "big%deal%".
            if (matches.Count == 0)
            {
                // For normal we can safely use a like on the searchValue
                r = saleTable.Heading.Like(string.Join("%", _searchTerms) + "%");
            }
            else
            {
                // With matches, sales whose heading contains the terms in order are added with OR,
                // alongside the key matches.
                r = r.Or(saleTable.Heading.Like(string.Join("%", _searchTerms) + "%"));
            }

            sql.RestrictionAnd(r);
        }

        /// <summary>
        /// used by fuzzy and soundex
        /// </summary>
        /// <param name="sql"></param>
        protected override void SetFuzzySearchRestriction(Select sql)
        {
            SaleTableInfo saleTable = GetSaleTableInfo(sql);

            int bucketSize = GetBucketSize(_searchTerms);
            string[] tables = { "sale" };
            // Match calculation only runs when GetFuzzySearchOperator returns a positive value.
            // Otherwise matches stays empty and the restriction that matches nothing is applied.
            int fuzzyOperator = GetFuzzySearchOperator(_searchTerms);
            Dictionary<int, List<int>> matches = new Dictionary<int, List<int>>();
            if (fuzzyOperator > 0)
            {
                matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, tables, fuzzyOperator, bucketSize, false);
                SoLogger.LogDebug<SaleListFreetextSearchProvider>("Fuzzy Q={q} matches={matchesCount} {matchesLength}", _searchValue, matches.Count, matches.FirstOrDefault().Value?.Count ?? 0);
            }

            // When fuzzy matching finds nothing and ShouldSoundexSearch agrees, the search is
            // retried on "sale" only, with operator 2 and the final flag set to true.
            if (fuzzyOperator > 0 && matches.Count == 0 && ShouldSoundexSearch(_searchTerms))
            {
                fuzzyOperator = 2;
                matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new[] { "sale" }, fuzzyOperator, bucketSize, true);
                SoLogger.LogDebug<SaleListFreetextSearchProvider>("Soundex Q={q} matches={matchesCount} {matchesLength}", _searchValue, matches.Count, matches.FirstOrDefault().Value?.Count ?? 0);
            }

            Restriction r = ProcessMatches(sql, saleTable, matches);
            if (matches.Count == 0)
            {
                // No match, use bogus restriction
                r = saleTable.SaleId.Equal(Int32.MinValue);
            }
            sql.RestrictionAnd(r);
        }

        /// <summary>
        /// takes output of freetext matching and converts to a sql restriction
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="saleTable"></param>
        /// <param name="matches"></param>
        private Restriction ProcessMatches(Select sql, SaleTableInfo saleTable, Dictionary<int, List<int>> matches)
        {
            ContactTableInfo contactTable = GetContactTableInfo(sql);
            PersonTableInfo personTable = GetPersonTableInfo(sql);
            ProjectTableInfo projectTable = GetProjectTableInfo(sql);

            // Table numbers are the keys that FreetextMatchCalculator uses in its result
            // dictionary.
            int sale = saleTable.Definition.TableNumber;
            int contact = contactTable.Definition.TableNumber;
            int person = personTable.Definition.TableNumber;
            int project = projectTable.Definition.TableNumber;

            Restriction r = null;
            List<int> matchedPKs;
            // Each table that has matches adds an IN on the matching foreign key in the sale
            // table, joined by OR. For example, contact keys [5,7] become sale.ContactId IN (5,7).
            if (matches.TryGetValue(sale, out matchedPKs))
            {
                r = OrRestriction(r, saleTable.SaleId.In(matchedPKs.ToArray()));
            }
            if (matches.TryGetValue(contact, out matchedPKs))
            {
                r = OrRestriction(r, saleTable.ContactId.In(matchedPKs.ToArray()));
            }
            if (matches.TryGetValue(person, out matchedPKs))
            {
                r = OrRestriction(r, saleTable.PersonId.In(matchedPKs.ToArray()));
            }
            if (matches.TryGetValue(project, out matchedPKs))
            {
                r = OrRestriction(r, saleTable.ProjectId.In(matchedPKs.ToArray()));
            }
            // If no table matched, the result is SaleId = 0, which callers either replace or keep.
            return r ?? saleTable.SaleId.Equal(0);
        }

        /// <summary>
        /// Starts the OR chain with the first restriction, so there is no need for a dummy starting
        /// term.
        /// </summary>
        private Restriction OrRestriction(Restriction curRestriction, Restriction restriction)
        {
            if (curRestriction == null)
            {
                return restriction;
            }
            return curRestriction.Or(restriction);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            return OnReadSale(reader, lastRank);
        }

        protected ISoListItem OnReadSale(SoDataReader reader, short lastRank)
        {
            // The project and person table infos may come back null. Their values then default to
            // empty strings, while the contact table is used without a check.
            SaleTableInfo saleTable = GetTableInfo(reader, "sale") as SaleTableInfo;
            ProjectTableInfo projectTable = GetTableInfo(reader, "project") as ProjectTableInfo;
            ContactTableInfo contactTable = GetContactTable(reader);
            PersonTableInfo personTable = GetPersonTable(reader);

            // check sentry info too
            if (!reader.Sentries.CanFieldDo(saleTable.SaleId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(saleTable.Heading, EFieldRight.Read))
                return null;

            // Fetch the values from the reader
            int saleId = reader.GetInt32(saleTable.SaleId);
            string saleHeading = reader.GetString(saleTable.Heading);
            string saleNumber1 = reader.GetString(saleTable.Number1);
            string contactName = reader.GetString(contactTable.Name);
            string contactDepartment = reader.GetString(contactTable.Department);
            string projectName = projectTable == null ? "" : reader.GetString(projectTable.Name);
            string personFirstname = personTable == null ? "" : reader.GetString(personTable.Firstname);
            string personLastname = personTable == null ? "" : reader.GetString(personTable.Lastname);
            short saleDone = reader.GetInt16(saleTable.Done);
            SaleStatus saleStatus = reader.GetEnum<SaleStatus>(saleTable.Status);
            DateTime saleSaleDate = reader.GetDateTime(saleTable.Saledate);
            int saleAssociateId = reader.GetInt32(saleTable.AssociateId);
            DateTime registered = reader.GetDateTime(saleTable.Registered);
            DateTime updated = reader.GetDateTime(saleTable.Updated);

            // isProject defaults to true, so without search terms the target name is the contact
            // name.
            short score = 0;
            int color = 0;
            bool isProject = true;
            
            if (_searchTerms != null)
            {
                // ScoreSale also sets color and isProject through its out arguments. Color is then
                // overwritten with the score, because SortItemsByScore compares Color.
                score = SearchScoreHelper.ScoreSale(_searchTerms, saleHeading, saleNumber1, saleAssociateId, 0, 0, registered, updated, personFirstname, personLastname, contactName, contactDepartment, projectName, out color, out isProject);
                color = score; // hack! 
            }
            else
            {
                // Without search terms, each item ranks one above the previous row's rank, in read
                // order.
                score = ++lastRank;
                color = score; 
            }

            // If no heading, use sale number.
            if (String.IsNullOrWhiteSpace(saleHeading))
                saleHeading = saleNumber1;

            // It needs a default heading
            if (string.IsNullOrWhiteSpace(saleHeading))
                saleHeading = CultureDataFormatter.LocalFormatDate(saleSaleDate);

            // this is the target name or description
            string targetName = isProject ? ContactNameFormatter.GetFullName(contactName, contactDepartment) : projectName;
            // Appends the person's full name after ": " when both the target name and a person
            // name are present. The result is "Heading (target: person)".
            if (!global::ZenreTix.StringExtensions.IsNullOrEmpty(personFirstname) || !global::ZenreTix.StringExtensions.IsNullOrEmpty(personLastname))
            {
                if (!global::ZenreTix.StringExtensions.IsNullOrEmpty(targetName)) targetName += ": ";
                targetName += PersonNameFormatter.GetFullName(personFirstname, "", personLastname);
            }

            // this is the displayed name in the sale list
            string name = String.Format("{0} ({1})", saleHeading, targetName);

            // Produces an attribute text such as "{sale_id=42}" for sale 42.
            string colAttributes = "{sale_id=" + saleId + "}";

            // A Done value of 2 wins over the status classes. Otherwise the first matching status
            // of Lost, Sold or Stalled sets the class.
            string cssClasses = saleDone == 2 ? "deleted_item" : "";
            if (cssClasses == "" && saleStatus == SaleStatus.Lost) cssClasses = "lost";
            if (cssClasses == "" && saleStatus == SaleStatus.Sold) cssClasses = "sold";
            if (cssClasses == "" && saleStatus == SaleStatus.Stalled) cssClasses = "stalled";

            return new SoListItem(
                saleId, // id
                name, // name
                colAttributes, // col2 - action attribute
                score, // rank
                false, // isGroup
                "Sale", // type
                color, // result colour
                string.Empty, // no listitem action to follow
                cssClasses, // CSS classes
                saleHeading, // column value
                "");
        }

        /// <summary>
        /// With search terms, items are sorted by score, highest first, with ties broken by name.
        /// The first item for each id then gets the next rank and its Color reset to 0. Later
        /// duplicates get rank 0 and are removed. The list is then trimmed to ranks up to 500.
        /// </summary>
        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            HashSet<int> seenIds = new HashSet<int>();
            // remove dupes...

            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                items.Sort((x, y) => CompareProjectsNameScore(x, y));
                short rank = 1;
                foreach(ISoListItem item in items)
                {
                    if (seenIds.Contains(item.Id) == false)
                    {
                        item.Rank = rank++;
                        item.Color = 0;
                        seenIds.Add(item.Id);
                    }
                    else
                    {
                        item.Rank = 0;
                    }
                }
                items.RemoveAll(x => x.Rank == 0);
            }

            if (items.Count > 500)
            {
                items.RemoveAll(x => x.Rank > 500);
            }
        }

        /// <summary>
        /// Orders by Color descending. For example, scores 10 and 4 return -1, so the 10 comes
        /// first, and equal scores fall back to name order.
        /// </summary>
        int CompareProjectsNameScore(ISoListItem x, ISoListItem y)
        {
            int xscore = x.Color;
            int yscore = y.Color;
            if (xscore == yscore) return String.Compare(x.Name, y.Name);
            return (xscore < yscore) ? 1 : -1;
        }

        /// <summary>
        /// Applies the same descending ordering to Rank instead of Color, with ties broken by name.
        /// </summary>
        int CompareProjectsGeneralScore(ISoListItem x, ISoListItem y)
        {
            int xscore = x.Rank;
            int yscore = y.Rank;
            if (xscore == yscore) return String.Compare(x.Name, y.Name);
            return (xscore < yscore) ? 1 : -1;
        }

        #endregion
    }

}
