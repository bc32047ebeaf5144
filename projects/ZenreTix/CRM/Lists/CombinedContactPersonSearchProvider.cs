/*
 * Searches contacts and persons in two passes for one search string. SetSearchRestriction splits
 * the string into terms and builds a contact query whose conditions on contact name or department
 * are ORed over word sequences, and OnRead scores each contact row and drops rows scoring zero or
 * less. OnPostGetRootItems then runs a second query over persons joined to contacts, scores each
 * readable person row and appends it to the same list. SortItemsByScore then orders everything by
 * score, removes repeated type and id pairs and caps the list at 500 items. The fields
 * _searchTerms, _hasWildcard, _usingContains and _personTable carry state between these steps, and
 * Init resets all of them except _personTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Shared;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// The plugin name here repeats ProviderName, which also names the main query in GetMainQuery.
	/// </summary>
	[MDOProviderPlugin("CombinedContactPersonSearch")]
    class CombinedContactPersonSearchProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "CombinedContactPersonSearch";
        /// <summary>
        /// Fetched on first use in SetSearchRestriction or OnPostGetRootItems, so it can be null
        /// before a search; OnReadPerson tests it before the read-right checks.
        /// </summary>
        protected PersonTableInfo _personTable;
        protected ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
        /// <summary>
        /// Search text with spaces, % and ? trimmed from both ends.
        /// </summary>
        protected string _searchValue;
        /// <summary>
        /// Non-blank words of the search. While null, OnRead and OnReadPerson give every row score
        /// 1 and the person pass is skipped.
        /// </summary>
        protected string[] _searchTerms;
        protected bool _hasWildcard = false;
        /// <summary>
        /// Once a wildcard search sets it, it stays true until Init runs; it is passed on to
        /// ScorePerson.
        /// </summary>
        protected bool _usingContains = false;

        /// <summary>
        /// Clears the per-search state so that a reused provider does not keep the terms or
        /// wildcard flags of an earlier search.
        /// </summary>
        protected override void Init()
        {
            _hasWildcard = false;
            _usingContains = false;
            _searchValue = null;
            _searchTerms = null;
        }

        protected override TableInfo TableInfo
        {
            get { return _contactTable; }
        }

        /// <summary>
        /// Get the second pass select - fill out person data
        /// </summary>
        protected ZenreTix.Data.SQL.Select GetPersonQuery()
        {
            // Second pass: person columns plus contact columns, sorted by person id;
            // SetPersonSearchRestrictions adds the WHERE part.
            var sql = S.NewSelect("CombinedContactPersonSearchPass2");
            AddPersonFieldsTo(sql);
            AddContactFields(sql);
            sql.OrderBy.Add(_personTable.PersonId);
            return sql;
        }

        /// <summary>
        /// Main select - first pass
        /// </summary>
        protected override Select GetMainQuery()
        {
            // The first pass reads contact rows only; persons are added later in
            // OnPostGetRootItems.
            var sql = S.NewSelect(ProviderName);
            sql.ReturnFields.Add(_contactTable.ContactId, _contactTable.Name, _contactTable.Department,
                _contactTable.SoundEx, _contactTable.Number1, _contactTable.Number2, _contactTable.OrgNr,
                _contactTable.Xstop,
                _contactTable.AssociateId, _contactTable.Registered, _contactTable.RegisteredAssociateId,
                _contactTable.Updated, _contactTable.UpdatedAssociateId);
            sql.OrderBy.Add(_contactTable.ContactId);
            return sql;
        }

        protected void AddPersonFieldsTo(Select sql)
        {
            sql.ReturnFields.Add(
                _personTable.PersonId, _personTable.Firstname, _personTable.MiddleName, _personTable.Lastname,
                _personTable.Department,
                _personTable.AssociateId, _personTable.Registered, _personTable.RegisteredAssociateId,
                _personTable.Updated, _personTable.UpdatedAssociateId);
        }

        protected void AddContactFields(Select sql)
        {
            // Joins contact to each person row on ContactId as a left outer join, and adds the
            // contact columns that OnReadPerson reads.
            sql.JoinRestriction.LeftOuterJoin(_personTable.ContactId.Equal(_contactTable.ContactId));
            sql.ReturnFields.Add(_contactTable.ContactId);
            sql.ReturnFields.Add(_contactTable.Name, _contactTable.Department,
                _contactTable.SoundEx, _contactTable.Number1, _contactTable.Number2, _contactTable.OrgNr,
                _contactTable.Xstop, _contactTable.AssociateId, _contactTable.Registered,
                _contactTable.RegisteredAssociateId, _contactTable.Updated, _contactTable.UpdatedAssociateId);
        }

        /// <summary>
        /// When individualTerms is true, or the term is not first, the term may match anywhere;
        /// only a first term without individualTerms gets a prefix pattern. Example: "ola" gives
        /// %ola% or ola%.
        /// </summary>
        protected Parameter GetWildCard(string term, bool individualTerms, bool isFirst)
        {
            if (individualTerms)
            {
                return S.Parameter("%" + term + "%");
            }

            if (isFirst)
                return S.Parameter(term + "%");

            return S.Parameter("%" + term + "%");
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // OnPostGetRootItems also needs this table and fetches it itself if this method has
            // not run.
            if (_personTable == null)
            {
                _personTable = TablesInfo.GetPersonTableInfo();
            }

            var terms = new List<string>();

            // A blank or whitespace-only search leaves _searchTerms as Init left it, normally
            // null.
            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                _hasWildcard = SearchScoreHelper.HasWildcard(searchValue);
                _usingContains |= _hasWildcard; // if set above, then it should already be set

                // Only the ends are trimmed: "%ola ?" becomes "ola".
                _searchValue = searchValue.Trim(' ', '%', '?');
                // Splitting on space, % and tab turns "ola%nord  x" into ola, nord, an empty piece
                // and x; the empty pieces are dropped below, and a ? stays inside its term.
                var temp = searchValue.Split(' ', '%', '\t');

                foreach (var t in temp)
                {
                    if (!string.IsNullOrWhiteSpace(t))
                        terms.Add(t);
                }

                // A search made only of separators, such as "%%", gives an empty array, not null.
                _searchTerms = terms.ToArray();
            }
            // Runs with null terms when searchValue is blank.
            SetSearchRestrictions(sql, _hasWildcard);
        }

        /// <summary>
        /// Builds the person WHERE clause in the same shape as SetSearchRestrictions, but over
        /// first name, last name, department and, when the UseMiddleName preference is on, middle
        /// name.
        /// </summary>
        protected void SetPersonSearchRestrictions(Select sql, bool contains)
        {
            // The preference is read on each call and defaults to false.
            var useMiddleName = ZenreTix.Data.SoPreference.GetBool("Functions", "UseMiddleName", false);

            const int maxWordsOrder = 4;

            foreach (var perm in _searchTerms.Permute(maxWordsOrder))
            {
                var temp = new List<string>(perm);
                // For length n, the first n words are joined with % into one term and the rest
                // stay single. For ola nord, length 1 gives [ola, nord] and length 2 gives
                // [ola%nord].
                for (int length = 1; length <= temp.Count(); length++)
                {
                    var firstTerm = String.Join("%", temp.Take(length));

                    var terms = new List<string>() { firstTerm };
                    terms.AddRange(temp.Skip(length));

                    Restriction restriction = null;

                    foreach (var term in terms)
                    {
                        // With a single search term, a one-character term is skipped, so a
                        // one-letter search builds no field condition from it.
                        if (_searchTerms.Length < 2 && term.Length < 2)
                            continue;

                        // Person fields use a prefix pattern here, so ola%nord matches a first
                        // name that starts with ola and contains nord later on.
                        var param = S.Parameter(term + "%");
                        GetWildCard(term, contains, true ^ contains); // it's an xor

                        // A term matches when any one of these fields matches. The terms of one
                        // split are ANDed, and each split is ORed into the query.
                        var r = _personTable.Firstname.Like(param)
                            .Or(_personTable.Lastname.Like(param))
                            .Or(_personTable.Department.Like(param));

                        if (useMiddleName)
                            r = r.Or(_personTable.MiddleName.Like(param));

                        if (restriction == null)
                            restriction = r;
                        else
                            restriction = restriction.And(r);
                    }

                    sql.RestrictionOr(restriction);
                }
            }
        }

        /// <summary>
        /// Contact WHERE clause: for each sequence Permute yields with limit 4 and each split
        /// length, every term must match contact name or department, and any one split is enough
        /// for a row to be returned.
        /// </summary>
        protected void SetSearchRestrictions(Select sql, bool contains)
        {
            const int maxWordsOrder = 4;

            foreach (var perm in _searchTerms.Permute(maxWordsOrder))
            {
                var temp = new List<string>(perm);
                for (int length = 1; length <= temp.Count(); length++)
                {
                    var firstTerm = String.Join("%", temp.Take(length));

                    var terms = new List<string>() { firstTerm };
                    terms.AddRange(temp.Skip(length));

                    Restriction restriction = null;

                    foreach (var term in terms)
                    {
                        if (_searchTerms.Length < 2 && term.Length < 2)
                            continue;

                        // With contains false, isFirst is true and GetWildCard returns term%; with
                        // contains true it returns %term% for every term.
                        var param = GetWildCard(term, contains, true ^ contains); // it's an xor

                        Restriction r = _contactTable.Name.Like(param);
                        r = r.Or(_contactTable.Department.Like(param));

                        if (restriction == null)
                            restriction = r;
                        else
                            restriction = restriction.And(r);
                    }

                    sql.RestrictionOr(restriction);
                }
            }
        }

        protected override void OnPostGetRootItems(List<ISoListItem> items)
        {
            // The person pass runs only when search terms were set; without them the list holds
            // contacts only.
            if (_searchTerms != null)
            {
                if (_personTable == null)
                {
                    _personTable = TablesInfo.GetPersonTableInfo();
                }

                var sql = GetPersonQuery();
                SetPersonSearchRestrictions(sql, true);

                // Person items are appended after the contact items, and SortItemsByScore then
                // orders the two kinds together.
                ExecutePersonQuery(sql, items);
            }

            SortItemsByScore(items);
        }

        /// <summary>
        /// Opens its own connection and reads each person row through OnReadPerson. lastRank
        /// follows the last item kept, not the last row read.
        /// </summary>
        protected void ExecutePersonQuery(Select sql, List<ISoListItem> resultCollection)
        {
            using (var connection = ConnectionFactory.GetConnection())
            {
                SoCommand cmd = connection.CreateCommand();
                cmd.SqlCommand = sql;
                connection.Open();
                using (var reader = ExecuteReader(cmd))
                {
                    short lastRank = 0;
                    while (!reader.IsClosed && reader.Read())
                    {
                        ISoListItem item = OnReadPerson(reader, lastRank);
                        if (item != null)
                        {
                            lastRank = item.Rank;
                            resultCollection.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a first-pass contact row into a list item, or null when SearchScoreHelper gives
        /// the row no positive score.
        /// </summary>
        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // First pass contact
            var contactId = _contactTable == null ? 0 : reader.GetInt32(_contactTable.ContactId);
            var name = _contactTable == null ? "" : reader.GetString(_contactTable.Name);
            var contactDepartment = _contactTable == null ? "" : reader.GetString(_contactTable.Department);
            var soundex = _contactTable == null ? "" : reader.GetString(_contactTable.SoundEx);
            var contactAssociateId = _contactTable == null ? 0 : reader.GetInt32(_contactTable.AssociateId);
            var contactXstop = _contactTable == null ? 0 : reader.GetInt16(_contactTable.Xstop);
            var contactRegistered = reader.GetDateTime(_contactTable.Registered);
            var contactUpdated = reader.GetDateTime(_contactTable.Updated);

            string tooltip = null;
            string imageName = string.Empty;
            string nameDisplay = null;
            short score = 0; // used for search results
            int rank = 0;

            if (_searchTerms != null)
            {
                // Only contact name, department, soundex, associate and dates feed the score; the
                // other inputs are passed as empty strings or zero.
                score = SearchScoreHelper.ScoreContact(_searchTerms,
                    name,
                    contactDepartment,
                    soundex,
                    "",
                    "",
                    "",
                    contactAssociateId,
                    0,
                    0,
                    contactRegistered,
                    contactUpdated,
                    0,
                    0, out rank);
            }
            else
            {
                // Without search terms every row gets score and rank 1, so no row is dropped.
                int v = 1;
                score = (short)v;
                rank = v;
            }

            // Rows scoring 0 or below are left out of the list.
            if (score <= 0)
                return null;

            nameDisplay = ContactNameFormatter.GetFullName(name, contactDepartment);
            const string imageType = "Contact";
            tooltip = TooltipProvider.MakeTooltipHint("contact_id", contactId);
            bool deleteFlag = false;

            var type = "Contact";
            imageName = contactId.ToString();

            return new SoListItem(contactId, nameDisplay, tooltip, lastRank++, deleteFlag, type, rank, imageType, "", imageName, "");
        }

        /// <summary>
        /// Turns a second-pass row into a person item, or null when any name field cannot be read
        /// or the score is not positive.
        /// </summary>
        protected ISoListItem OnReadPerson(SoDataReader reader, short lastRank)
        {
            if (_personTable != null)
            {
                //if no right to read person record, skip it!
                //left outer join sometimes gives us right to read contact but not person. skip it!
                if (
                    !reader.Sentries.CanFieldDo(_personTable.Firstname, EFieldRight.Read)
                    || !reader.Sentries.CanFieldDo(_personTable.MiddleName, EFieldRight.Read)
                    || !reader.Sentries.CanFieldDo(_personTable.Lastname, EFieldRight.Read)
                )
                    return null;
            }

            // Pass 2, person
            int contactId = _contactTable == null ? 0 : reader.GetInt32(_contactTable.ContactId);
            string name = _contactTable == null ? "" : reader.GetString(_contactTable.Name);
            string contactDepartment = _contactTable == null ? "" : reader.GetString(_contactTable.Department);
            var soundex = _contactTable == null ? "" : reader.GetString(_contactTable.SoundEx);
            var contactAssociateId = _contactTable == null ? 0 : reader.GetInt32(_contactTable.AssociateId);
            short contactXstop = _contactTable == null ? (short)0 : reader.GetInt16(_contactTable.Xstop);

            // The person associate and the person dates are read through the column indexers and
            // used only for scoring.
            var personAssociateId = _personTable.AssociateId[reader];
            var personRegistered = _personTable.Registered[reader];
            var personUpdated = _personTable.Updated[reader];

            var firstName = _personTable == null ? "" : reader.GetString(_personTable.Firstname);
            var middleName = _personTable == null ? "" : reader.GetString(_personTable.MiddleName);
            var lastName = _personTable == null ? "" : reader.GetString(_personTable.Lastname);
            var personId = _personTable == null ? 0 : reader.GetInt32(_personTable.PersonId);

            string tooltip = null;
            string imageName = string.Empty;
            string nameDisplay = null;
            short score = 0; // used for search results
            int rank = 0;

            if (_searchTerms != null)
            {
                // Besides the contact data, ScorePerson gets the person names and _usingContains.
                score = SearchScoreHelper.ScorePerson(_searchTerms, true /* show in list */,
                    name,
                    contactDepartment,
                    soundex,
                    "",
                    "",
                    "",
                    contactAssociateId,
                    personAssociateId,
                    0, personRegistered, personUpdated, 0, 0, firstName, lastName, middleName, "",
                    _usingContains, out rank);
            }
            else
            {
                int v = 1;
                score = (short)v;
                rank = v;
            }

            if (score <= 0)
                return null;

            string type;

            nameDisplay = ContactNameFormatter.GetFullName(name, contactDepartment);
            type = "Person";
            int key = personId;
            tooltip = TooltipProvider.MakeTooltipHint("person_id", personId);
            // When the contact name is blank, the display is just the person name; otherwise it is
            // "person name (contact name)".
            nameDisplay = (string.IsNullOrWhiteSpace(nameDisplay))
                ? PersonNameFormatter.GetFullName(firstName, middleName, lastName)
                : string.Format("{0} ({1})", PersonNameFormatter.GetFullName(firstName, middleName, lastName), nameDisplay);

            var deleteFlag = false;
            // A contact id of 0 selects the image for a person without a contact.
            var imageType = (contactId == 0) ? "PersonWithoutContact" : "PersonWithContact";
            imageName = contactId.ToString();

            return new SoListItem(key, nameDisplay, tooltip, lastRank++, deleteFlag, type, rank, imageType,
                "", imageName, "");
        }

        /// <summary>
        /// Does its work only for a non-empty term list: it sorts by score, numbers ranks from 1,
        /// drops duplicates and trims the list to 500.
        /// </summary>
        protected void SortItemsByScore(List<ISoListItem> items)
        {
            var ids = new HashSet<string>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                items.Sort(delegate (ISoListItem x, ISoListItem y)
                {
                    return ComparePersonsNameScore(x, y);
                });

                short idx = 1;
                foreach (var item in items)
                {
                    var id = item.Type + ":" + item.Id;
                    // Only the first item with an id, in the sorted order, is kept. Contact and
                    // person ids are kept apart by the item type.
                    if (!ids.Contains(id))
                    {
                        // Rank becomes the final position, and Color is cleared once it has served
                        // as the score.
                        item.Rank = idx++;
                        item.Color = 0;
                        ids.Add(id);
                    }
                    else
                        item.Rank = 0;
                }

                // Items set to 0 above are the later duplicates.
                items.RemoveAll(x => x.Rank == 0);

                // Ranks are consecutive at this point, so this keeps the first 500: with 620
                // items, ranks 501 to 620 are removed.
                if (items.Count > 500)
                    items.RemoveAll(x => x.Rank > 500);
            }
        }

        /// <summary>
        /// Sorts by Color, highest first, so Color 7 comes before Color 3; equal Colors are ordered
        /// by string.Compare on Name.
        /// </summary>
        private int ComparePersonsNameScore(ISoListItem x, ISoListItem y)
        {
            var xScore = x.Color;
            var yScore = y.Color;

            if (xScore == yScore)
                return string.Compare(x.Name, y.Name);
            if (xScore < yScore)
                return 1;
            return -1;
        }

        /// <summary>
        /// Same ordering as ComparePersonsNameScore, but on Rank instead of Color.
        /// </summary>
        private int ComparePersonsGeneralScore(ISoListItem x, ISoListItem y)
        {
            var xScore = x.Rank;
            var yScore = y.Rank;

            if (xScore == yScore)
                return string.Compare(x.Name, y.Name);
            if (xScore < yScore)
                return 1;
            return -1;
        }

        /// <summary>
        /// Without terms the reader is opened with the arguments 500 and 0. With terms, the
        /// overload without arguments is used, and the 500 cap is applied in SortItemsByScore.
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
