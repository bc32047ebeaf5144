/*
 * Builds a scored contact search list. SetSearchRestriction splits the search text into terms and
 * stores them in fields. OnRead and the fallback queries read those fields, and so do sorting and
 * ExecuteReader. The main query selects contact columns and may be limited to contact ids given in
 * AdditionalInfo. Each row is scored with SearchScoreHelper, and rows that score zero are dropped.
 * If nothing is found, OnPostGetRootItems re-runs the query with per-term matching and then with
 * metaphone matching. It finishes by sorting, removing duplicate ids and numbering ranks. Init
 * clears the search fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a list of contacts, scored against the search terms.
    /// </summary>
    [MDOProviderPlugin("contact_new")]
    internal class ContactListProvider : AnyTableListProviderBase
    {
        #region Constants
        /// <summary>
        /// Same key as the MDOProviderPlugin attribute on the class.
        /// </summary>
        public const string ProviderName = "contact_new";
        #endregion Constants

        #region Tables
        protected ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
        protected AddressTableInfo _addressTable;
        protected PhoneTableInfo _phoneTable;
        protected CounterValueTableInfo _counterValueTable;
        #endregion Tables

        // Search terms
        protected string _searchValue;
        /// <summary>
        /// Null until a non-blank search value is given. Null switches OnRead to unscored,
        /// read-order ranking and makes the fallback queries and the dedupe step do nothing.
        /// </summary>
        protected string[] _searchTerms;
        /// <summary>
        /// Set from the untrimmed search value. When true, the first query matches each term
        /// anywhere, and the no-wildcard name-score sort is skipped.
        /// </summary>
        protected bool _hasWildcard;

        #region Constructor
        public ContactListProvider()
            : base()
        {
        }
        #endregion Constructor

        #region AnyTableListBase implementation

        /// <summary>
        /// Resets all search state, so a blank search that follows a real one runs unscored.
        /// </summary>
        protected override void Init()
        {
            _hasWildcard = false;
            _searchValue = null;
            _searchTerms = null;
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("ContactListProvider");

            AddContactFieldsTo(sql);

            if (!string.IsNullOrEmpty(AdditionalInfo))
            {
                // Keeps only values that parse as positive integers: a value of "5,abc,-2,7" gives
                // [5, 7]. If nothing survives, no id restriction is added and every contact stays
                // eligible.
                var contactIdses = CollectionOps.GetNamedValue(AdditionalInfo, "contact_id").Split(',')
                    .Select(i => { int id; return int.TryParse(i, out id) ? id : 0; })
                    .Where(i => i > 0).ToArray(); // Only allow positive contact_ids

                if (contactIdses.Any())
                {
                    sql.RestrictionAnd(_contactTable.ContactId.In(
                        Argument.ToArgumentArray(contactIdses).ToArray()));
                }
            }
            return sql;
        }

        protected void AddContactFieldsTo(Select sql)
        {
            sql.ReturnFields.Add(_contactTable.ContactId);

            sql.ReturnFields.Add(_contactTable.Name,
                _contactTable.Department,
                _contactTable.SoundEx,
                _contactTable.Number1,
                _contactTable.Number2,
                _contactTable.OrgNr,
                _contactTable.Xstop,
                _contactTable.AssociateId,
                _contactTable.Registered,
                _contactTable.RegisteredAssociateId,
                _contactTable.Updated,
                _contactTable.UpdatedAssociateId);
        }

        /// <summary>
        /// A left outer join keeps contacts that have no phone of the given types. A contact with
        /// several matching phones yields one row per phone.
        /// </summary>
        private PhoneTableInfo AddPhoneFieldsTo(Select sql, params PhoneType[] phonetypes)
        {
            var phoneTable = TablesInfo.GetPhoneTableInfo();
            sql.ReturnFields.Add(phoneTable.Phone, phoneTable.SearchPhoneNumber);

            sql.JoinRestriction.LeftOuterJoin(
                _contactTable.ContactId.Equal(phoneTable.OwnerId),
                phoneTable.PtypeIdx.In(phonetypes));

            return phoneTable;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            var foundEnoughTerms = new List<string>();
            // A null or whitespace-only value leaves _searchTerms as Init set it (null), so
            // SetContactSearchRestriction adds nothing.
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                // Wildcard detection looks at the raw value before trimming strips '%' and '?'.
                _hasWildcard = SearchScoreHelper.HasWildcard(searchValue);
                // Only the ends are trimmed. Inner spaces stay, because the phrase mode later
                // turns them into '%'.
                _searchValue = searchValue.Trim(' ', '%', '?');
                // Splits on space, '%' and tab, and drops empty pieces: "acme  oslo%" gives
                // ["acme", "oslo"]. '?' is not a separator.
                foreach (string term in searchValue.Split(' ', '%', '\t'))
                {
                    if (!string.IsNullOrWhiteSpace(term))
                        foundEnoughTerms.Add(term);
                }
                _searchTerms = foundEnoughTerms.ToArray();
            }

            // The wildcard flag selects per-term matching; otherwise the phrase-prefix mode is
            // used.
            SetContactSearchRestriction(sql, _hasWildcard, false);
        }

        /// <summary>
        /// With individualTerms every term becomes "%term%". Otherwise the first term is a prefix
        /// ("acme%") and later terms match anywhere.
        /// </summary>
        protected Parameter GetWildCard(string term, bool individualTerms, bool isFirst)
        {
            bool isLongTerm = _searchTerms.Length > 1 ? true : term.Length > 4;
            if (individualTerms)
                return S.Parameter("%" + term + "%");
            return isFirst ? S.Parameter(term + "%") : S.Parameter("%" + term + "%");
        }
         
        /// <summary>
        /// Chooses one of three modes. Per-term ANDs one name-or-department LIKE per term. Phrase
        /// ORs the whole phrase with every name/department split. Fuzzy prefix-matches the
        /// metaphone key against the SoundEx column.
        /// </summary>
        protected void SetContactSearchRestriction(Select sql, bool individualTerms, bool fuzzy)
        {
            if (_searchTerms != null)
            {
                if (!fuzzy)
                {
                    if (individualTerms)
                    {
                        bool isFirst = true;
                        // Terms are ANDed, so every term must occur in the name or the department.
                        // For ["acme","oslo"] the condition is (Name LIKE '%acme%' OR Department
                        // LIKE '%acme%') AND (Name LIKE '%oslo%' OR Department LIKE '%oslo%').
                        foreach (string term in _searchTerms)
                        {
                            Parameter wildcardTerm = GetWildCard(term, individualTerms, isFirst);
                            Restriction restr = _contactTable.Name.Like(wildcardTerm).Or(_contactTable.Department.Like(wildcardTerm));
                            sql.RestrictionAnd(restr);
                            isFirst = false;
                        }
                    }
                    else
                    {
                        // "acme oslo" becomes "acme%oslo%", matched as a prefix of either the name
                        // or the department.
                        var searchWithStars = S.Parameter(_searchValue.Replace(' ', '%') + "%");
                        var restriction = _contactTable.Name.Like(searchWithStars).Or(_contactTable.Department.Like(searchWithStars));
                        if (_searchTerms.Length > 1)
                        {
                            // Tries every split point between name and department. For terms
                            // [a,b,c]: i=1 gives Name LIKE 'a%' AND Department LIKE '%b%c%'; i=2
                            // gives Name LIKE 'a%b%' AND Department LIKE '%c%'.
                            for(int i = 1; i < _searchTerms.Length; ++i)
                            {
                                var name = String.Join("%", _searchTerms.Take(i)) + "%";
                                var department = "%" + String.Join("%", _searchTerms.Skip(i)) + "%";
                                Restriction restr1 = _contactTable.Name.Like(name).And(_contactTable.Department.Like(department));
                                restriction = restriction.Or(restr1);
                            }
                        }
                        sql.RestrictionAnd(restriction);
                    }
                }
                else
                {
                    // The key comes from the whole trimmed search value. If the key is empty, the
                    // query gets no search restriction.
                    string soundex = Metaphone.GetMetaphone(_searchValue);
                    if (!soundex.IsNullOrEmpty())
                    {
                        Restriction restr = _contactTable.SoundEx.Like(soundex + "%");
                        sql.RestrictionAnd(restr);
                    }
                }
            }
        }

        protected override void OnPostGetRootItems(List<ISoListItem> items)
        {
            if (_searchTerms != null)
            {
                // Runs only after an empty first pass without a wildcard, because a wildcard
                // search already used per-term matching. GetMainQuery is rebuilt, so any
                // contact_id limit still applies.
                if (!_hasWildcard && items.Count < 1)
                {
                    //start with Any wordstart
                    var sql = GetMainQuery();
                    SetContactSearchRestriction(sql, true, false);
                    base.ExecuteQuery(sql, items);
                }
                //use fuzzy and wildcard
                if (items.Count < 1)
                {
                    var msql = GetMainQuery();
                    SetContactSearchRestriction(msql, true, true);
                    base.ExecuteQuery(msql, items);
                }
            }
            // Runs even without search terms, so the 500-item cap still applies.
            SortItemsByScore(items);
        }

        /// <summary>
        /// Instantiates and populates a SoListItem.
        /// </summary>
        /// <param name="reader">SoReader to use</param>
        /// <returns>SoListItem, prepopulated</returns>
        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Returns no item when the user cannot read the id, name or department of this row.
            if (!reader.Sentries.CanFieldDo(_contactTable.ContactId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTable.Name, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTable.Department, EFieldRight.Read))
                return null;

            const bool IsFavorite = false; // not supported for Contacts
            int color = 0;
            string addInfo = string.Empty;
            short score = 0;

            string type;
            int id;


            int contactId = reader.GetInt32(_contactTable.ContactId);
            string name = reader.GetString(_contactTable.Name);
            string department = reader.GetString(_contactTable.Department);
            string soundex = reader.GetString(_contactTable.SoundEx);
            int associateId = reader.GetInt32(_contactTable.AssociateId);
            short stop = reader.GetInt16(_contactTable.Xstop);
            DateTime registered = reader.GetDateTime(_contactTable.Registered);
            DateTime updated = reader.GetDateTime(_contactTable.Updated);
            string tooltip = null;
            if (_searchTerms != null)
            {
                // Color receives the helper's name-based score, which SortItemsByScore uses to
                // filter and order items.
                score = SearchScoreHelper.ScoreContact(_searchTerms, name, department, soundex, "", "", "",
                    associateId, 0, 0, registered, updated, 0, 0, out color);
            }
            else
            {
                // Just roll forward the rank value because we don't need to limit the
                // list to compare against other unknown values.
                score = lastRank = (short)(lastRank + 1);

                // Use the score as color to weed out distinct writing
                color = score;
            }

            // A zero score from the helper drops the row.
            if (score == 0)
                return null; // no match, no glory.

            var describedItem = ContactNameFormatter.GetFullName(name, department);
            type = "Contact";
            id = contactId;
            tooltip = TooltipProvider.MakeTooltipHint("contact_id", id);

            string newHeading = reader.GetInt32(_contactTable.ContactId).ToString();
            // Any nonzero stop flag gives the item the "stop" style.
            string stopStyle = stop == 0 ? "" : "stop";

            return new SoListItem(
                id, describedItem, tooltip, score, IsFavorite,
                type, color, addInfo, stopStyle,
                newHeading, ""
            );


        }


        /// <summary>
        /// With terms, there are two paths. If any item has Color &gt; 0 and there is no wildcard,
        /// items with Color 0 are removed and the rest are ordered by Color. Otherwise items are
        /// ordered by Rank. Both orderings are descending and break ties by name. Afterwards each
        /// first occurrence of an id gets ranks 1, 2, 3…, and repeats get Rank 0 and are removed.
        /// </summary>
        protected void SortItemsByScore(List<ISoListItem> items)
        {

            HashSet<int> recordsFound = new HashSet<int>();

            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                if (items.Count(x => x.Color > 0) > 0 && !_hasWildcard)
                {
                    // remove all entries where the terms were not found in the name
                    items.RemoveAll(x => x.Color == 0);

                    items.Sort((x, y) => { return CompareContactsNameScore(x, y); });
                }
                else
                {
                    items.Sort((x, y) => { return CompareContactsGeneralScore(x, y); });
                }

                // we need to remove items which have Ids which were already found.
                short cur_rank = 1;
                foreach (ISoListItem item in items)
                {
                    int id = item.Id;
                    // Person ids are negated so that person 7 and contact 7 count as different
                    // records.
                    if (item.Type == "Person")
                        id = -id; // make negative to avoid conflict with contactsIds
                    if (!recordsFound.Contains(id))
                    {
                        item.Rank = cur_rank++;
                        item.Color = 0; // we can also report that this item can't be "better" anymore, even in other lists. Obviously not for Activities.
                        recordsFound.Add(id);
                    }
                    else item.Rank = 0; // Mark it for removal
                }
                items.RemoveAll(x => x.Rank == 0);

            }
            // Keeps at most ranks 1 to 500 once the list grows past 500.
            if (items.Count > 500) // we can't show it all anyway!
                items.RemoveAll(x => x.Rank > 500);
        }

        /// <summary>
        /// Higher Color comes first. For Colors 5 and 3 it returns -1, placing the item with 5
        /// before the one with 3. Equal Colors fall back to string.Compare on the names, ascending.
        /// </summary>
        private int CompareContactsNameScore(ISoListItem x, ISoListItem y)
        {
            int x_score = x.Color;
            int y_score = y.Color;
            if (x_score == y_score)
            {
                return string.Compare(x.Name, y.Name);
            }
            if (x_score < y_score)
                return 1;
            return -1;
        }
        /// <summary>
        /// Same ordering as CompareContactsNameScore, but it uses Rank instead of Color.
        /// </summary>
        private int CompareContactsGeneralScore(ISoListItem x, ISoListItem y)
        {
            int x_score = x.Rank;
            int y_score = y.Rank;
            if (x_score == y_score)
            {
                return string.Compare(x.Name, y.Name);
            }
            if (x_score < y_score)
                return 1;
            return -1;
        }

        #endregion AnyTableListBase implementation

        protected override TableInfo TableInfo
        {
            get { return _contactTable; }
        }

        /// <summary>
        /// Without terms it passes 500 and 0 to the command's ExecuteReader. With terms it opens
        /// the reader without arguments.
        /// </summary>
        protected override SoDataReader ExecuteReader(SoCommand cmd)
        {
            if (_searchTerms == null || _searchTerms.Length == 0)
            {
                return cmd.ExecuteReader(500, 0);
            }

            return cmd.ExecuteReader();
        }
    }
}
