/*
 * Builds the item lists that several list plugins return. The two image providers query binary
 * objects of one conceptual type and keep the rows whose description starts with the search text.
 * The two project providers add search restrictions to a select, score each row as it is read,
 * then sort the items, keep one item per id and trim to 500. The project status and project type
 * providers read their options from the additional info and change the base query or the extra
 * info of each item. The remaining providers either reformat comma-separated member names or list
 * the alternatives of one quote version, flagging the likely one.
 */
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Datawell;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Archive.Datawell;
using ZenreTix.Globalization;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.RecordServices;
using ZenreTix.CRM.Searching;
using ZenreTix.CRM.ArchiveLists.Computed;
using ZenreTix.CRM.ArchiveLists.Computed.FreetextSearch;
using ZenreTix.CRM.Lists.Items;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// No AdditionalInfo Needed
    /// </summary>
    [MDOProviderPluginAttribute("ProductImage")]
    public class ProductImageProvider : ISoListProvider
    {
        /// <summary>
        /// Construct never adds to this list, so the history list stays empty unless a caller fills
        /// it through the property.
        /// </summary>
        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        public HistoryInfo HistoryInfo
        {
            get
            {
                return _historyInfo;
            }
        }

        /// <summary>
        /// Construct appends to this list and never clears it, so a second call on the same
        /// instance adds the same rows again.
        /// </summary>
        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        public List<ISoListItem> HistoryItems
        {
            get
            {
                return _historyItems;
            }
        }

        public List<ISoListItem> RootItems
        {
            get
            {
                return _rootItems;
            }
        }

        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();
        public List<ISoListHeading> HeadingItems
        {
            get
            {
                return _headingItems;
            }
        }

        /// <summary>
        /// Fixed history description for this provider: its own list name, an empty string and 0.
        /// </summary>
        private HistoryInfo _historyInfo = new HistoryInfo("ProductImage", string.Empty, 0);

        /// <summary>
        /// Only onlyReadHistory and searchValue change the result. The list name, additional info,
        /// history ids and the flat-list flag are accepted and ignored.
        /// </summary>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // A history-only request returns before any query runs, so RootItems stays empty.
            if (onlyReadHistory)
            {
                return;
            }

            Select sql = S.NewSelect();

            BinaryObjectTableInfo binaryObject = TablesInfo.GetBinaryObjectTableInfo();
            sql.ReturnFields.Add(binaryObject.BinaryObjectId);
            sql.ReturnFields.Add(binaryObject.Description);
            // Only binary objects whose conceptual type matches this provider's name are listed.
            // Ordering by description makes the ranks follow alphabetical order.
            sql.Restriction = binaryObject.ConceptualType.Like(S.Parameter("ProductImage"));
            sql.OrderBy.Add(binaryObject.Description);

            // The rank counts every row read, including rows the search later drops. Ranks of kept
            // items can therefore have gaps: for Apple, Avocado and Banana with search "b", Banana
            // is kept with rank 3.
            short j = 1;
            // The search text is lowercased once with the invariant culture. Each name is
            // lowercased the same way before comparing, which makes the match case-insensitive.
            // Null or empty means no filter.
            string sSearchVal = string.IsNullOrEmpty(searchValue) ? string.Empty : searchValue.ToLowerInvariant();

            // The using blocks dispose the reader, command and connection in that order, even when
            // reading throws.
            using (SoConnection cnn = ConnectionFactory.GetConnection())
            {
                cnn.Open();
                using (SoCommand cmd = cnn.CreateCommand())
                {
                    cmd.SqlCommand = sql;
                    using (SoDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int pkValue = reader.GetInt32(binaryObject.BinaryObjectId);
                            string itemName = reader.GetString(binaryObject.Description);

                            // A row with an empty description still gets a visible name: id 42
                            // shows as "42".
                            if (itemName.IsNullOrEmpty())
                                itemName = pkValue.ToString();

                            // This is a prefix match, not a contains match. "log" keeps "Logo
                            // large" but not "Big logo".
                            if (sSearchVal == string.Empty || itemName.ToLowerInvariant().StartsWith(sSearchVal))
                                this._rootItems.Add(new SoListItem(pkValue, itemName, itemName, j, false, string.Empty, 0, string.Empty, string.Empty, string.Empty));

                            j++;
                        }
                    }
                }
            }
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs the whole query synchronously on the calling thread and ignores the token. The
        /// returned task is already complete when the caller receives it.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Wraps the provider's own list instance, so a caller that changes the result changes this
        /// provider's state.
        /// </summary>
        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        /// <summary>
        /// Empties the same list that HistoryItems and GetHistoryItemsAsync return.
        /// </summary>
        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }

    /// <summary>
    /// No Additional Info Needed
    /// </summary>
    [MDOProviderPluginAttribute("ProjectImage")]
    public class ProjectImageProvider : ISoListProvider
    {
        private List<ISoListItem> _historyItems = new List<ISoListItem>();
        public HistoryInfo HistoryInfo
        {
            get
            {
                return _historyInfo;
            }
        }

        private List<ISoListItem> _rootItems = new List<ISoListItem>();
        public List<ISoListItem> HistoryItems
        {
            get
            {
                return _historyItems;
            }
        }

        public List<ISoListItem> RootItems
        {
            get
            {
                return _rootItems;
            }
        }

        private List<ISoListHeading> _headingItems = new List<ISoListHeading>();
        public List<ISoListHeading> HeadingItems
        {
            get
            {
                return _headingItems;
            }
        }

        private HistoryInfo _historyInfo = new HistoryInfo("ProjectImage", string.Empty, 0);

        /// <summary>
        /// Builds the same query as the product image provider but for the ProjectImage conceptual
        /// type. A description is used as read, with no fallback to the id.
        /// </summary>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            if (onlyReadHistory)
            {
                return;
            }

            Select sql = S.NewSelect();

            BinaryObjectTableInfo binaryObject = TablesInfo.GetBinaryObjectTableInfo();
            sql.ReturnFields.Add(binaryObject.BinaryObjectId);
            sql.ReturnFields.Add(binaryObject.Description);
            sql.Restriction = binaryObject.ConceptualType.Like(S.Parameter("ProjectImage"));
            sql.OrderBy.Add(binaryObject.Description);

            short j = 1;
            string sSearchVal = string.IsNullOrEmpty(searchValue) ? string.Empty : searchValue.ToLowerInvariant();

            using (SoConnection cnn = ConnectionFactory.GetConnection())
            {
                cnn.Open();
                using (SoCommand cmd = cnn.CreateCommand())
                {
                    cmd.SqlCommand = sql;
                    using (SoDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int pkValue = reader.GetInt32(binaryObject.BinaryObjectId);
                            string itemName = reader.GetString(binaryObject.Description);

                            // Case-insensitive prefix match, as in the product image provider.
                            // Rank j still advances for rows that are skipped.
                            if (sSearchVal == string.Empty || itemName.ToLowerInvariant().StartsWith(sSearchVal))
                                this._rootItems.Add(new SoListItem(pkValue, itemName, itemName, j, false, string.Empty, 0, string.Empty, string.Empty, string.Empty));

                            j++;
                        }
                    }
                }
            }
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Synchronous wrapper: the query finishes before the completed task is returned, and the
        /// token is not checked.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }

    [MDOProviderPluginAttribute(ProviderName)]
    class ProjectListFreetextSearchProvider : FreetextSearchProviderBase
    {
        public const string ProviderName = "project_freetextsearch";

        public ProjectListFreetextSearchProvider() : base()
        {
        }

        protected override void Init()
        {
        }

        /// <summary>
        /// Builds a named select with the project fields and keeps the project table in the
        /// inherited _mainTable field. The SkipCompletedProjects preference defaults to false; when
        /// it is set, only rows with Done equal to 0 are kept.
        /// </summary>
        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect("ProjectListFreetextProvider");

            var projectTable = AddProjectFields(sql);

            _mainTable = projectTable;

            if (SoPreference.GetBool("Project", "SkipCompletedProjects", false))
            {
                sql.RestrictionAnd(projectTable.Done.Equal(0));
            }
           
            return sql;
        }

        /// <summary>
        /// The table number of the project table is the key that CalculateMatches uses for this
        /// table's matching ids.
        /// </summary>
        protected override void SetNormalSearchRestriction(Select sql)
        {
            var projectTable = GetProjectTableInfo(sql);
            var tn = projectTable.Definition.TableNumber;
            var terms = _searchTerms;
            var limiter = 2;
            var bucketSize = GetBucketSize(terms);

            // A single one-character term skips match calculation. "a" becomes Name LIKE 'a%'.
            if (_searchTerms.Length == 1 && _searchTerms[0].Length == 1)
            {
                sql.RestrictionAnd(projectTable.Name.Like(_searchTerms[0] + '%'));
                return;
            }

            var matches = new Dictionary<int, List<int>>();

            // Replaces the empty dictionary created just above.
            matches = FreetextMatchCalculator.CalculateMatches(terms, new[] { "project" }, limiter, bucketSize, false);

            List<int> values;
            // values stays null when the table has no entry. It is only used in the branch where
            // the key is present.
            matches.TryGetValue(tn, out values);

            // With no matches, the name pattern is ANDed in. For terms "big" and "job" it becomes
            // Name LIKE 'big%job%'. With matches, the same pattern is ORed with the id list, so a
            // name hit is found even when the id list misses it.
            if (!matches.ContainsKey(tn))
            {
                sql.RestrictionAnd(projectTable.Name.Like(string.Join("%", terms) + '%'));
            }
            else
            {
                sql.RestrictionAnd(projectTable.ProjectId.In(values.ToArray()).Or(projectTable.Name.Like(string.Join("%", terms) + '%')));
            }
        }

        /// <summary>
        /// The fuzzy path matches in two ways. Ids come from CalculateMatches run with the fuzzy
        /// operator. The fallback is a prefix match on the SoundEx column, using the metaphone of
        /// the whole search value rather than of single terms.
        /// </summary>
        protected override void SetFuzzySearchRestriction(Select sql)
        {
            var projectTable = GetProjectTableInfo(sql);
            var fuzzyTn = projectTable.Definition.TableNumber;

            var terms = _searchTerms;
            var bucketSize = GetBucketSize(terms);
            var metaphone = Globalization.Metaphone.GetMetaphone(_searchValue);
            int fuzzyType = GetFuzzySearchOperator(_searchTerms);
            // Perform a Soundex match on the search terms
            var fuzzyMatches = new System.Collections.Generic.Dictionary<int, List<int>>();
            // When the operator is 0 or less, no match calculation runs and the dictionary stays
            // empty. Only the SoundEx restriction below is then applied.
            if (fuzzyType > 0)
            {
                fuzzyMatches = FreetextMatchCalculator.CalculateMatches(terms, new[] { "project" }, fuzzyType, bucketSize, false);
            }

            // No match - do a sounds like search
            if (fuzzyType > 0 && fuzzyMatches.Count == 0 && ShouldSoundexSearch(terms))
            {
                //lets do a sounds like search and hope there is a element that is some what similar
                fuzzyType = 2;
                // Second attempt, made only when the first found nothing and ShouldSoundexSearch
                // approves the terms. It uses operator 2 and passes true as the last argument.
                fuzzyMatches = FreetextMatchCalculator.CalculateMatches(terms, new[] { "project" }, fuzzyType, bucketSize, true);
            }

            List<int> values;
            // The two checks are complementary, so exactly one restriction is added: the id list
            // when ids were found, otherwise the SoundEx prefix pattern.
            if (fuzzyMatches.TryGetValue(fuzzyTn, out values))
            {
                sql.RestrictionAnd(projectTable.ProjectId.In(values.ToArray()));
            }

            if (!fuzzyMatches.ContainsKey(fuzzyTn))
            {
                sql.RestrictionAnd(projectTable.SoundEx.Like(metaphone + '%'));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            return OnReadProject(reader, lastRank);
        }

        
        /// <summary>
        /// Returns null instead of an item when the current user may not read the project id or
        /// name. All other fields are read only after that check.
        /// </summary>
        protected ISoListItem OnReadProject(SoDataReader reader, short lastRank)
        {
            var projectInfo = GetTableInfo(reader, "project") as ProjectTableInfo;

            if (
                !reader.Sentries.CanFieldDo(projectInfo.ProjectId, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(projectInfo.Name, EFieldRight.Read)
                )
                return null;

            int projectId = (int)reader[projectInfo.ProjectId];
            string projectName = (string)reader[projectInfo.Name];
            string projectNr = (string)reader[projectInfo.ProjectNumber];
            string projectName_soundex = (string)reader[projectInfo.SoundEx];
            Int16 done = reader.GetInt16(projectInfo.Done);
            int associatedId = reader.GetInt32(projectInfo.AssociateId);
            int createdByAssociateId = reader.GetInt32(projectInfo.RegisteredAssociateId);
            int changedByAssociateId = reader.GetInt32(projectInfo.UpdatedAssociateId);
            DateTime createdDate = reader.GetDateTime(projectInfo.Registered);
            DateTime changedDate = reader.GetDateTime(projectInfo.Updated);

            //Counters not relevant for this provider
            int regs = 0;
            int regsInPeriod = 0;
            string notes = "";

            // Link text used as the item's second string, for example "{project_id=17}" for id 17.
            string aliasIdLink = "{project_id=" + projectId.ToString() + "}";


            short rank = 0;
            int color = 0;

            if (_searchTerms != null)
            {
                // The color written by ScoreProject is overwritten with the rank on the next line.
                // SortItemsByScore sorts on Color, so in this provider it orders items by their
                // score rank.
                rank = SearchScoreHelper.ScoreProject(_searchTerms, projectName, projectName_soundex, projectNr, associatedId, createdByAssociateId, changedByAssociateId, createdDate, changedDate, regs, regsInPeriod, notes, out color);
                color = rank;
            }
            else
            {
                // Without search terms, items are numbered in read order, starting one above
                // lastRank.
                rank = (short)(lastRank + 1);
                lastRank = rank;
                color = rank;
            }

            bool isInListQuery = false;
            string EntityTypeName = "Project";
            string description = String.Empty;
            // A nonzero Done value gives the item the "deleted_item" CSS class. A value of 0 gives
            // no class.
            string cssClass = (done == 0 ? "" : "deleted_item");

            return new SoListItem(projectId, projectName, aliasIdLink, rank, isInListQuery, EntityTypeName, color, description, cssClass, projectId.ToString(), string.Empty);
        }

        /// <summary>
        /// Applies only when there are search terms. Items are sorted by Color, highest first, then
        /// by name. Ranks are renumbered from 1, and the first item of each id keeps its place with
        /// Color reset to 0. For ids 5, 3, 5 after sorting, the ranks become 1 and 2, and the
        /// second 5 is removed.
        /// </summary>
        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            var ids = new HashSet<int>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                items.Sort(delegate(ISoListItem x, ISoListItem y)
                {
                    return CompareProjectsNameScore(x, y);
                });

                var nextRank = 1;
                foreach (ISoListItem item in items)
                {
                    if (!ids.Contains(item.Id))
                    {
                        item.Rank = (short)(nextRank++);
                        item.Color = 0;
                        ids.Add(item.Id);
                    }
                    else
                    {
                        item.Rank = (short)0; // To be removed in a later step
                    }
                }

                // Remove double entries
                items.RemoveAll(delegate (ISoListItem x) { return x.Rank == 0; });
            }

            // The list is trimmed only when it has more than 500 items. It keeps ranks 1 to 500,
            // which are the first 500 after renumbering.
            if (items.Count > 500)
            {
                items.RemoveAll(delegate (ISoListItem x) { return x.Rank > 500; });
            }
        }

        private int CompareProjectsNameScore(ISoListItem x, ISoListItem y)
        {
            //10 x
            //2 y
            //-1

            //1 x
            //10 y
            //1

            var xScore = x.Color;
            var yScore = y.Color;

            if (xScore == yScore)
            {
                // Equal scores fall back to String.Compare on the names, which is
                // culture-sensitive, so ties come out alphabetically.
                return String.Compare(x.Name, y.Name);
            }
            else if (xScore < yScore)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Orders items by Rank in the same way CompareProjectsNameScore orders them by Color:
        /// higher first, ties by name.
        /// </summary>
        private int CompareProjectsGeneralScore(ISoListItem x, ISoListItem y)
        {
            //10 x
            //2 y
            //-1

            //1 x
            //10 y
            //1

            var xScore = x.Rank;
            var yScore = y.Rank;

            if (xScore == yScore)
            {
                return String.Compare(x.Name, y.Name);
            }
            else if (xScore < yScore)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
    }
    
    /// <summary>
    /// No Additional info needed
    /// </summary>
    [MDOProviderPluginAttribute(ProviderName)]
    class ProjectListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "project_new";

        private TextTableInfo _textTable;
        private CounterValueTableInfo _counterValueTable;
        /// <summary>
        /// Null until SetSearchRestriction runs, and an empty array when the search value is blank.
        /// OnRead tests only for null, so an empty array still sends rows through scoring.
        /// ExecuteReader and OnPostGetRootItems test Length.
        /// </summary>
        protected string[] _searchTerms;
        protected bool _hasWildcard;

        /// <summary>
        /// Each instance gets its own table info. The query, the reader and the TableInfo property
        /// all use this one object.
        /// </summary>
        ProjectTableInfo _projectTable = TablesInfo.GetProjectTableInfo();
        public ProjectListProvider()
            : base()
        {
        }

        protected override void Init()
        {
        }

        /// <summary>
        /// OnRead reads every field added here. A field removed from this list would no longer be
        /// in the result that OnRead reads.
        /// </summary>
        protected override Select GetMainQuery()
        {
            Select mainQuery = S.NewSelect();

            mainQuery.ReturnFields.Add(_projectTable.ProjectId);
            mainQuery.ReturnFields.Add(_projectTable.Name);
            mainQuery.ReturnFields.Add(_projectTable.SoundEx);
            mainQuery.ReturnFields.Add(_projectTable.ProjectNumber);
            mainQuery.ReturnFields.Add(_projectTable.AssociateId);
            mainQuery.ReturnFields.Add(_projectTable.Registered);
            mainQuery.ReturnFields.Add(_projectTable.RegisteredAssociateId);
            mainQuery.ReturnFields.Add(_projectTable.Updated);
            mainQuery.ReturnFields.Add(_projectTable.UpdatedAssociateId);
            mainQuery.ReturnFields.Add(_projectTable.Done);

            if (SoPreference.GetBool("Project", "SkipCompletedProjects", false))
            {
                mainQuery.RestrictionAnd(_projectTable.Done.Equal(S.Parameter(0)));
            }

            return mainQuery;
        }

        /// <summary>
        /// Adds the counter join only when QuadaDor.GetCurrent().Saint is true, and returns null
        /// otherwise so callers can tell that no counter columns were added. The left outer join
        /// keeps projects that have no matching counter row.
        /// </summary>
        internal static CounterValueTableInfo AddSaintToProjectQuery(Select sql, ProjectTableInfo project)
        {
            if (ZenreTix.Data.QuadaDor.GetCurrent().Saint)
            {
                CounterValueTableInfo counterValue = TablesInfo.GetCounterValueTableInfo();
                // Only the general counter rows (all record types, all directions, intent 0) are
                // joined, so each project matches a single counter row.
                Restriction jr = counterValue.RecordType.Equal(S.Parameter((int)TaskType.SaintAll))
                                  .And(counterValue.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll)))
                                  .And(counterValue.IntentId.Equal(S.Parameter(0)));
                sql.JoinRestriction.LeftOuterJoin(project.ProjectId.Equal(counterValue.ProjectId), jr);
                sql.ReturnFields.Add(counterValue.TotalReg);
                sql.ReturnFields.Add(counterValue.TotalRegInPeriod);
                return counterValue;
            }
            return null;
        }

        /// <summary>
        /// Splits the search value on spaces, '%' and tabs and drops empty pieces. "big  job%"
        /// gives the terms big and job.
        /// </summary>
        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            List<string> searchTerms = new List<string>();

            // Check if searchValue is not empty and not only spaces
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {

                // Taken from the whole search value before splitting, so it still reflects a '%'
                // that the split removes.
                _hasWildcard = SearchScoreHelper.HasWildcard(searchValue);

                // Split the query up in words
                foreach (string term in searchValue.Split(new char[] { ' ', '%', '\t' }))
                {
                    if (!string.IsNullOrWhiteSpace(term))
                        searchTerms.Add(term);
                }

                foreach (var term in searchTerms)
                {
                    // Chooses a contains pattern or a prefix pattern. A lone term "abc" without a
                    // wildcard gives 'abc%'. "abcd", any term when there are several, or any
                    // search with a wildcard gives '%term%'.
                    Parameter p = _hasWildcard || searchTerms.Count > 1 || term.Length > 3
                        ? S.Parameter(string.Concat("%", term, "%"))
                        : S.Parameter(term + "%");

                    Restriction restriction = _projectTable.Name.Like(p);

                    // Terms longer than two characters can also match on the metaphone prefix of
                    // the SoundEx column. An empty code is skipped because it would make the
                    // pattern a bare '%'.
                    if (term.Length > 2)
                    {
                        string tmpSoundex = Globalization.Metaphone.GetMetaphone(term);
                        if (!tmpSoundex.IsNullOrEmpty())
                            restriction = restriction.Or(_projectTable.SoundEx.Like(tmpSoundex + '%'));
                    }


                    // Each term's restriction is ANDed to what is already there, such as Done = 0.
                    // Every term must match by name or by sound.
                    if (sql.Restriction != null)
                        sql.Restriction = sql.Restriction.And(restriction);
                    else
                        sql.Restriction = restriction;
                }
            }

            // Always assigned, so after this call the field is never null.
            _searchTerms = searchTerms.ToArray();
        }


        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            if (!reader.Sentries.CanFieldDo(_projectTable.ProjectId, EFieldRight.Read)
                || !reader.Sentries.CanFieldDo(_projectTable.Name, EFieldRight.Read))
                return null;

            int projectId = (int)reader[_projectTable.ProjectId];
            string projectName = (string)reader[_projectTable.Name];
            string projectNr = (string)reader[_projectTable.ProjectNumber];
            string projectName_soundex = (string)reader[_projectTable.SoundEx];
            Int16 done = reader.GetInt16(_projectTable.Done);
            int associatedId = reader.GetInt32(_projectTable.AssociateId);
            int createdByAssociateId = reader.GetInt32(_projectTable.RegisteredAssociateId);
            int changedByAssociateId = reader.GetInt32(_projectTable.UpdatedAssociateId);
            DateTime createdDate = reader.GetDateTime(_projectTable.Registered);
            DateTime changedDate = reader.GetDateTime(_projectTable.Updated);
            // When no counter table is set, the registration counts score as 0 and the notes as an
            // empty string.
            int regs = _counterValueTable == null ? 0 : reader.GetInt32(_counterValueTable.TotalReg);
            int regsInPeriod = _counterValueTable == null ? 0 : reader.GetInt32(_counterValueTable.TotalRegInPeriod);
            string notes = _textTable != null ? reader.GetString(_textTable.Text) ?? "" : "";

            string aliasIdLink = "{project_id=" + projectId.ToString() + "}";

            short rank = 0;
            int color = 0;

            if (_searchTerms != null)
            {
                // Here the color from ScoreProject is kept, unlike in the freetext provider.
                // OnPostGetRootItems depends on it to tell scored name hits from the rest.
                rank = SearchScoreHelper.ScoreProject(_searchTerms, projectName, projectName_soundex, projectNr, associatedId, 0, 0, createdDate, changedDate, regs, regsInPeriod, notes, out color);
            }
            else
            {
                rank = (short)(lastRank + 1);
                lastRank = rank;
                color = rank;
            }

            // A row that scores 0 is dropped here and never reaches the post-processing step.
            if (rank == 0)
                return null;


            bool isInListQuery = false;
            string EntityTypeName = "Project";
            string description = String.Empty;
            string cssClass = (done == 0 ? "" : "deleted_item");

            return new SoListItem(projectId, projectName, aliasIdLink, rank, isInListQuery, EntityTypeName, color, description, cssClass, projectId.ToString(), string.Empty);
        }

        /// <summary>
        /// When some items have a positive color and the search had no wildcard, only those items
        /// are kept and sorted by color. Otherwise all items are sorted by rank. With colors 3, 0
        /// and 1, the item with color 0 is removed.
        /// </summary>
        protected override void OnPostGetRootItems(List<ISoListItem> items)
        {
            var ids = new HashSet<int>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                if (items.Count(x => x.Color > 0) > 0 && !_hasWildcard)
                {
                    items.RemoveAll(delegate (ISoListItem x) { return x.Color == 0; });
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

                // Renumbers ranks from 1 in sorted order and resets Color to 0. Later items with
                // an id already seen get rank 0 and are removed below.
                var nextRank = 1;
                foreach (ISoListItem item in items)
                {
                    if (!ids.Contains(item.Id))
                    {
                        item.Rank = (short)(nextRank++);
                        item.Color = 0;
                        ids.Add(item.Id);
                    }
                    else
                    {
                        item.Rank = (short)0; // To be removed in a later step
                    }
                }

                // Remove double entries
                items.RemoveAll(delegate (ISoListItem x) { return x.Rank == 0; });
            }

            // Trims to the first 500 ranks, matching the 500 passed to ExecuteReader when there
            // are no search terms.
            if (items.Count > 500)
            {
                items.RemoveAll(delegate (ISoListItem x) { return x.Rank > 500; });
            }
        }

        private int CompareProjectsNameScore(ISoListItem x, ISoListItem y)
        {
            //10 x
            //2 y
            //-1

            //1 x
            //10 y
            //1

            var xScore = x.Color;
            var yScore = y.Color;

            if (xScore == yScore)
            {
                return String.Compare(x.Name, y.Name);
            }
            else if (xScore < yScore)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        private int CompareProjectsGeneralScore(ISoListItem x, ISoListItem y)
        {
            //10 x
            //2 y
            //-1

            //1 x
            //10 y
            //1

            var xScore = x.Rank;
            var yScore = y.Rank;

            if (xScore == yScore)
            {
                return String.Compare(x.Name, y.Name);
            }
            else if (xScore < yScore)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Exposes the project table as this provider's table.
        /// </summary>
        protected override TableInfo TableInfo
        {
            get
            {
                return _projectTable;
            }
        }

        /// <summary>
        /// Without search terms the overload taking 500 and 0 is used. With search terms the plain
        /// overload is used, and trimming to 500 happens after scoring in OnPostGetRootItems.
        /// </summary>
        protected override SoDataReader ExecuteReader(SoCommand cmd)
        {
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                return cmd.ExecuteReader();
            }
            else
            {
                return cmd.ExecuteReader(500, 0);
            }
        }
    }
    /// <summary>
    /// No additional info needed
    /// </summary>
    [MDOProviderPluginAttribute("projectmemberwithmail")]
    class ProjectMemberWithMailListProvider : ListWithLiteralItemsBase
    {
        /// <summary>
        /// Joins every comma-separated part except the last with spaces and wraps the last part in
        /// angle brackets. "A, B, C" becomes "A B &lt;C&gt;". A name without a comma is left
        /// unchanged.
        /// </summary>
        protected override void ProcessItem(ISoListItem item)
        {
            string[] names = item.Name.Split(',');
            if (names.Length > 1)
            {
                string sName = string.Empty;
                for (int i = 0; i < names.Length - 1; ++i)
                {
                    sName = sName + names[i].Trim() + " ";
                }
                sName = sName + "<" + names[names.Length - 1].Trim() + ">";
                item.Name = sName;
            }
        }

        /// <summary>
        /// History items are reformatted in the same way as root items.
        /// </summary>
        protected override void ProcessHistoryItem(ISoListItem item)
        {
            ProcessItem(item);
        }

        /// <summary>
        /// The inner provider is fixed, whatever the outer list name is.
        /// </summary>
        protected override string GetInnerListProviderName(string outerListname)
        {
            return "archiveRows:projectmember";
        }

        protected override string GetInnerListAdditionalInfo(string additionalInfo)
        {
            // Puts the two field paths and a '|' before the caller's additional info. Additional
            // info "x" becomes "person/fullName,person/email/emailAddress|x".
            return "person/fullName,person/email/emailAddress" + "|" + additionalInfo;
        }
    }

    [MDOProviderPluginAttribute(ProviderName)]
    [MDOAdditionalInfoSeparatorAttribute("&")]
    [MDOAdditionalInfoAttribute("ProjectTypeId", "Return all pricelists, not just the active ones", 123)]
    [MDOAdditionalInfoAttribute("GetDeleted", "Include deleted items", true)]
    [MDOAdditionalInfoAttribute("GetDeletedLinks", "Include deleted projects", true)]
    public class ProjectStatusProvider : GuideStepProvider
    {
        public const string ProviderName = "ProjectStatus";

        private int projectTypeId;
        private bool getDeletedProjects;

        /// <summary>
        /// Reads the project type id (default 0) and both flags from the additional info before
        /// base.Construct runs, so the query methods see the parsed values. The given table name is
        /// replaced by the project status table.
        /// </summary>
        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            projectTypeId = CollectionOps.GetNamedIntValue(additionalInfo, "ProjectTypeId", 0);
            IncludeDeletedItems = CollectionOps.GetNamedBoolValue(additionalInfo, "GetDeleted");
            this.getDeletedProjects = CollectionOps.GetNamedBoolValue(additionalInfo, "GetDeletedLinks");
            base.Construct(TablesInfo.GetProjStatusTableInfo().DbName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);

        }

        protected override FieldInfo GetRankField()
        {
            return ((ProjStatusTableInfo)_listInfo.ListTable).Rank;
        }

        /// <summary>
        /// The inner join drops statuses that have no type link. A project type id of 0 means no
        /// type filter. Unless GetDeletedLinks is set, only links with Deleted equal to 0 are kept.
        /// </summary>
        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            ListTableRows.CustomSearch search = base.GetSimpleListQuery();
            ProjectTypeStatusLinkTableInfo linkTable = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            // Gives the link table's Deleted column its own alias in the result.
            linkTable.Deleted.Alias = new Alias("DeletedAlias");
            search.AdditionalReturnFields.Add(linkTable.Deleted);
            search.AdditionalReturnFields.Add(linkTable.ProjectTypeStatusLinkId);
            search.JoinRestriction.InnerJoin(linkTable.ProjStatusId.Equal(_listInfo.PrimaryKey));
            if (projectTypeId > 0)
            {
                search.RestrictionAnd(linkTable.ProjTypeId.Equal(S.Parameter(projectTypeId)));
            }
            if (!getDeletedProjects)
            {
                search.RestrictionAnd(linkTable.Deleted.Equal(S.Parameter(0)));
            }
            return search;
        }

        /// <summary>
        /// Appends the link id to the base extra info. Base "a=1" with link 7 gives
        /// "a=1&amp;ProjectTypeStatusLinkId=7".
        /// </summary>
        protected override string GetItemExtraInfo(ListTableRow row)
        {
            string linkId = Convert.ToString(row.GetValue("projecttypestatuslinkid"));
            return string.Format("{0}&{1}={2}", base.GetItemExtraInfo(row), "ProjectTypeStatusLinkId", linkId);
        }


    }


    [MDOProviderPluginAttribute(ProviderName)]
    public class ProjectTypeFlatListProvider : ProjectTypeProvider
    {
        public const string ProviderName = "ProjectTypeFlatList";

        #region AdminSec-11415 Enabling fix for preloading data when opening project pages
        /// <summary>
        /// Users with any of admin-all, admin-workflow or admin-lists never get grouping, so they
        /// see a flat list. All other users get the base class's answer.
        /// </summary>
        protected override bool GetGroupingAllowedForList()
        {
            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all")
                || SoContext.CurrentPrincipal.HasFunctionRight("admin-workflow")
                || SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
            {
                return false;
            }

            return base.GetGroupingAllowedForList();
        }
        #endregion
    }

    [MDOProviderPluginAttribute(ProviderName)]
    public class ProjectTypeProvider : MDOProviderBase
    {
        public const string ProviderName = "ProjectType";
        private ProjTypeTableInfo projType = TablesInfo.GetProjTypeTableInfo();

        /// <summary>
        /// A null history info means this provider offers no history.
        /// </summary>
        public override HistoryInfo HistoryInfo
        {
            get { return null; }
        }

        /// <summary>
        /// Deleted project types are always excluded, and the table name argument is replaced by
        /// the project type table.
        /// </summary>
        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            IncludeDeletedItems = false;
            base.Construct(this.projType.DbName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        /// <summary>
        /// Extra info combines the row's duration and its unit, for example
        /// "duration=3&amp;unit=2".
        /// </summary>
        protected override string GetItemExtraInfo(ListTableRow row)
        {
            return string.Format("duration={0}&unit={1}",
                row.GetValue(projType.ProjectDuration.DbName).ToString(),
                row.GetValue(projType.DurationUnit.DbName).ToString());
        }
    }


    /// <summary>
    /// Lists the available quote Alternatives for a given quote version.
    /// </summary>
    [MDOProviderPluginAttribute("QuoteAlternatives")]
    [MDOAdditionalInfoAttribute("QuoteVersionId", "The quote version we want to list the alternatives for.", 321)]
	public sealed class QuoteAlternativeProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "QuoteAlternatives";

        /// <summary>
        /// Add items 
        /// </summary>
	    protected override void AddItems()
		{
			// The quote version id comes from the extra info and defaults to 0 when it is absent.
			int quoteVersionId = ZenreTix.Util.CollectionOps.GetNamedIntValue(base.ExtraInfo, "QuoteVersionId", 0);

            List<ISoListItem> newItems = new List<ISoListItem>();

			// Id of the alternative that is flagged below as the favourite.
			int mostLikelyAlternatve = QuoteVersionRow.GetFromIdxQuoteVersionId(quoteVersionId).LikelyQuoteAlternativeId;

			// Alternatives of the version are listed by name in ascending order.
			foreach (QuoteAlternativeRow alternativeRow in QuoteAlternativeRows.GetFromIdxQuoteVersionId(quoteVersionId).ToArray().OrderBy(row => row.Name))
			{
				string name = alternativeRow.Name;
				string description = alternativeRow.Description;
				
				// The fourth argument is "IsFavourite" only for the alternative whose id equals
				// the likely one, and empty for all others.
				newItems.Add(new SoListItem(alternativeRow.QuoteAlternativeId, name, description, (alternativeRow.QuoteAlternativeId == mostLikelyAlternatve) ? "IsFavourite" : String.Empty));

			}

			// Adds all items at once after the loop, keeping the name order.
			RawRootItems.AddRange(newItems);
		}
    }

}
