/*
 * Runs freetext search over user-type selections. GetMainQuery builds the base query on selections
 * with their text left-joined. The normal or fuzzy restriction method then narrows it using index
 * hits from FreetextMatchCalculator, falling back to a name pattern or a metaphone pattern.
 * OnReadSelection turns each row into a list item that carries its name score in Color.
 * SortItemsByScore then orders items by that score, drops duplicate ids and renumbers ranks,
 * reading the inherited _searchTerms just as the other methods do.
 */
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess;
using T = ZenreTix.Data.TablesInfo;
using SC = ZenreTix.SoContext;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(SelectionListFreetextSearchProvider.ProviderName)]
    internal class SelectionListFreetextSearchProvider : FreetextSearchProviderBase
    {
        public const string ProviderName = "selection_freetextsearch";

        public SelectionListFreetextSearchProvider()
        {
        }

        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("SelectionListFreetextProvider");
            SelectionTableInfo selecionTi = T.GetSelectionTableInfo();

            var textTi = T.GetTextTableInfo();

            // _mainTable refers to the selection table only once the main query has been built.
            _mainTable = selecionTi;
            sql.ReturnFields.Add(selecionTi.SelectionId, selecionTi.Name, selecionTi.AssociateId, selecionTi.SearchCatId, selecionTi.Seltype, selecionTi.TargetTableNumber, selecionTi.Registered, selecionTi.RegisteredAssociateId, selecionTi.Updated, selecionTi.UpdatedAssociateId, textTi.Text);
            sql.OrderBy.Add(selecionTi.Name);
            sql.JoinRestriction.LeftOuterJoin(selecionTi.TextId.Equal(textTi.TextId));
            // Only selections whose SystemType is User are listed.
            sql.RestrictionAnd(selecionTi.SystemType.Equal(SelectionSystemType.User));

            // Reads the same user preference as SelectionProvider; when it is true, selections
            // with Done equal to 1 are excluded.
            if (SoPreference.GetBool(SelectionProvider.SelectionUserPrefCategory, SelectionProvider.SelectionSkipCompletedSelectionsKey, false))
            {
                sql.RestrictionAnd(selecionTi.Done.UnEqual(S.Parameter(1)));
            }

            return sql;
        }

        protected override void SetNormalSearchRestriction(Select sql)
        {
            SelectionTableInfo selTi = GetSelectionTableInfo(sql);
            int TableNumber = selTi.Definition.TableNumber;

            int MinCount = 2;
            int BucketSize = GetBucketSize(_searchTerms);

            // One letter, just sort alphabetically
            if (_searchTerms.Length == 1 && _searchTerms[0].Length == 1)
            {
                // A single one-letter term becomes a name prefix match, e.g. "a" gives a%, and the
                // index lookup below is skipped.
                sql.RestrictionAnd(selTi.Name.Like(S.Parameter(_searchTerms[0] + "%")));
                return;
            }

            Dictionary<int, List<int>> TableID2PKMatches = new Dictionary<int, List<int>>();

            // Calculate Matches
            TableID2PKMatches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "selection" }, MinCount, BucketSize);

            List<int> ArchiveKeys;
            // Matches are keyed by table number, and only the id list for the selection table is
            // used.
            if (TableID2PKMatches.TryGetValue(TableNumber, out ArchiveKeys))
            {
                // With index hits, results are limited to the matched selection ids; the name
                // pattern is ORed with them, so name matches still show up.
                sql.RestrictionAnd(selTi.SelectionId.In(ArchiveKeys.ToArray()).Or(selTi.Name.Like(S.Parameter(string.Join("%", _searchTerms) + "%"))));
            }

            // Without index hits for the selection table, the terms are joined with %. For
            // example, "big" and "deal" give big%deal%, so both must appear in that order from the
            // start of the name.
            if (!TableID2PKMatches.ContainsKey(TableNumber))
            {
                sql.RestrictionAnd(selTi.Name.Like(S.Parameter(string.Join("%", _searchTerms) + "%")));
            }
        }


        protected override void SetFuzzySearchRestriction(Select sql)
        {
            SelectionTableInfo selTi = GetSelectionTableInfo(sql);
            int TableNumber = selTi.Definition.TableNumber;

            int BucketSize = GetBucketSize(_searchTerms);
            int FuzzySearchOperator = GetFuzzySearchOperator(_searchTerms);
            Dictionary<int, List<int>> TableID2PKMatches = new Dictionary<int, List<int>>();

            // A non-positive operator skips the index lookup entirely, which leaves the map empty
            // and lets the metaphone fallback below apply.
            if (FuzzySearchOperator > 0)
            {
                TableID2PKMatches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "selection" }, FuzzySearchOperator, BucketSize);
            }

            if (FuzzySearchOperator > 0 && TableID2PKMatches.Count == 0)
            {
                // When the first lookup finds nothing, a second lookup with operator 2 and the
                // extra true flag is tried, but only if ShouldSoundexSearch allows it.
                if (ShouldSoundexSearch(_searchTerms))
                {
                    FuzzySearchOperator = 2;
                    TableID2PKMatches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "selection" }, FuzzySearchOperator, BucketSize, true);
                }
            }


            if (TableID2PKMatches.TryGetValue(TableNumber, out List<int> ArchiveKeys))
            {
                // Fuzzy hits restrict the result strictly to the matched ids; unlike the normal
                // search, no name pattern is ORed in.
                sql.RestrictionAnd(selTi.SelectionId.In(ArchiveKeys.ToArray()));
            }

            if (!TableID2PKMatches.ContainsKey(TableNumber))
            {
                // Fallback: the metaphone code of the whole raw search value is matched as a
                // prefix against the SoundEx column.
                sql.RestrictionAnd(selTi.SoundEx.Like(S.Parameter(Metaphone.GetMetaphone(_searchValue) + "%")));
            }
        }


        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            return OnReadSelection(reader, lastRank);
        }

        protected ISoListItem OnReadSelection(SoDataReader reader, short lastRank)
        {
            // The table info is found by name through the reader, and the row is skipped (null)
            // unless both id and name are readable.
            SelectionTableInfo selecionTi = GetTableInfo(reader, "selection") as SelectionTableInfo;

            if (!reader.Sentries.CanFieldDo(selecionTi.SelectionId, EFieldRight.Read) || !reader.Sentries.CanFieldDo(selecionTi.Name, EFieldRight.Read))
            {
                return null;
            }

            int id = (int)reader[selecionTi.SelectionId];
            string name = (string)reader[selecionTi.Name];
            // Rows with an empty name are skipped as well.
            if (string.IsNullOrEmpty(name))
                return null;

            int associateId = reader.GetInt32(selecionTi.AssociateId);
            int registeredAssociateId = reader.GetInt32(selecionTi.RegisteredAssociateId);
            int updatedAssociateId = reader.GetInt32(selecionTi.UpdatedAssociateId);
            System.DateTime registered = reader.GetDateTime(selecionTi.Registered);
            System.DateTime updated = reader.GetDateTime(selecionTi.Updated);

            // TextContent stays empty, so the text field the query fetches plays no part in
            // scoring.
            string TextContent = "";
            string subtitle = "{selection_id=" + id.ToString() + "}";
            int color = 0;

            // With search terms, the name score from ScoreSelection is placed in color. Without
            // them, color falls back to the incremented rank.
            if (_searchTerms != null)
            {
                SearchScoreHelper.ScoreSelection(_searchTerms, name, "", "", associateId, registeredAssociateId, updatedAssociateId, registered, updated, 0, 0, TextContent, out color);
            }
            else
            {
                //default to rank order. 
                color = lastRank += 1;
            }




            bool favorite = false;
            // The icon is the main heading for the selection's type and target table.
            string icon = SelectionTypeManager.GetSelectionMainHeading((short)selecionTi.Seltype[reader], selecionTi.TargetTableNumber[reader]);
            string address = string.Empty;

            // Only Static is labelled static; every other type, Combined included, is labelled
            // dynamic.
            string longTitle = reader.GetInt32(selecionTi.Seltype) == (int)SelectionType.Static ? "static" : "dynamic";

            return new SoListItem(id, name, subtitle, (short)(lastRank + 1), favorite, icon, color, address, string.Empty, longTitle);
        }


        #region Custom sorting
        /// <summary>
        /// Give search result score and sort them into columns. 
        /// </summary>
        /// <param name="items"></param>
        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            // Holds ids already ranked, so after sorting only the first occurrence of each id is
            // kept.
            HashSet<int> uniqueResults = new HashSet<int>();

            // See if awesome combinations are found, before returning the
            // same words in the fullname column causing false results
            if (_searchTerms != null && _searchTerms.Length != 0)
            {
                // If any item has a positive name score, items scoring 0 are removed and the rest
                // sorted by score, highest first, ties by name. Otherwise items are sorted by
                // Rank, highest first, ties by name.
                if (items.Count(x => x.Color > 0) > 0)
                {
                    // use the column sorting based on match with full name. 
                    items.RemoveAll(x => x.Color == 0);
                    items.Sort(delegate (ISoListItem x, ISoListItem y)
                    {
                        return CompareProjectsNameScore(x, y);
                    });
                }
                else
                {
                    items.Sort(delegate (ISoListItem x, ISoListItem y)
                    {
                        return CompareProjectsGeneralScore(x, y);
                    });
                }

                // Distinct ids are renumbered 1, 2, 3 in sorted order. For example, ids 7, 3, 7
                // get ranks 1, 2, 0, and the third item is then removed.
                short rank = 1;
                // remove duplicates
                foreach (var item in items)
                {
                    if (!uniqueResults.Contains(item.Id))
                    {
                        item.Rank = rank++;
                        // Color is reset to 0 once its score has been used for sorting.
                        item.Color = 0; // was used to transfer name search score. 
                        uniqueResults.Add(item.Id);
                    }
                    else
                    {
                        item.Rank = 0; // mark for removal
                    }
                }

                items.RemoveAll(x => x.Rank == 0);// remove duplicates                
            }

            // Items with a rank above 500 are dropped; when search terms were given, ranks are
            // consecutive after renumbering, so this keeps the first 500 items.
            if (items.Count > 500)
            {
                items.RemoveAll(x => x.Rank > 500);// cut down on results for performance
            }
        }


        /// <summary>
        /// Sorts by Color, highest first: it returns 1 when x scores lower, which puts x after y,
        /// so scores 5 and 9 sort as 9, 5. Equal scores fall back to a name comparison.
        /// </summary>
        private int CompareProjectsNameScore(ISoListItem x, ISoListItem y)
        {
            int xs = x.Color;
            int ys = y.Color;


            if (xs == ys)
                return string.Compare(x.Name, y.Name);

            // swapped order
            if (xs < ys)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same descending order as CompareProjectsNameScore, but applied to Rank.
        /// </summary>
        private int CompareProjectsGeneralScore(ISoListItem x, ISoListItem y)
        {
            int xs = x.Rank;
            int ys = y.Rank;

            if (xs == ys)
                return string.Compare(x.Name, y.Name);

            // swapped order
            if (xs < ys)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        #endregion
    }
}
