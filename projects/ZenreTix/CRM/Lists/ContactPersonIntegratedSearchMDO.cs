/*
 * Several list providers, each registered under a plugin name, search projects, contacts and
 * persons. Each one builds a SQL Select, adds search restrictions, turns every row into an
 * SoListItem with a rank and a colour, and then prunes and sorts the item list. Returning null
 * from a row reader drops that row. The contact-with-person provider runs a series of fallback
 * queries, and its _personTable field tells its row reader whether the current query joined
 * persons. The static helper at the end builds person-name filters for either a Select or a
 * CustomSearch, and can join counter values so duplicate contacts are ordered by their totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ZenreTix.Collections;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.MDO;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Project list provider: it returns project rows with their type name and text, filters them
    /// by a name prefix or a phonetic key, and numbers them in the order they are read.
    /// </summary>
    [MDOProviderPlugin("project")]
    class ProjectListProviderOrg : AnyTableListProviderBase
    {
        /// <summary>
        /// Table descriptors used to name columns and joins in the query; the project table is also
        /// exposed through the TableInfo property.
        /// </summary>
        private ProjectTableInfo _projectTableInfo = TablesInfo.GetProjectTableInfo();
        TextTableInfo _textTableInfo = TablesInfo.GetTextTableInfo();
        ProjTypeTableInfo _projTypeTableInfo = TablesInfo.GetProjTypeTableInfo();

        /// <summary>
        /// Matches the string given to the MDOProviderPlugin attribute above.
        /// </summary>
        public const string ProviderName = "project";
        protected override void Init() {}

        /// <summary>
        /// Returns project id, name, associate, project type name and text; the other search steps
        /// add their restrictions to this query.
        /// </summary>
        protected override Select GetMainQuery()
        {
            Select select = S.NewSelect();

            select.ReturnFields.Add(_projectTableInfo.ProjectId,
                                    _projectTableInfo.Name,
                                    _projectTableInfo.AssociateId,
                                    _projTypeTableInfo.Name,
                                    _textTableInfo.Text);

            // Left outer joins keep projects that have no type or no text row, so those columns
            // come back empty instead of dropping the project.
            select.JoinRestriction.LeftOuterJoin(_projectTableInfo.TypeIdx.Equal(_projTypeTableInfo.ProjTypeId));
            select.JoinRestriction.LeftOuterJoin(_projectTableInfo.TextId.Equal(_textTableInfo.TextId));

            //Filter OFF skip closed project
            if (SoPreference.GetBool("Project", "SkipCompletedProjects", false))
            {
                // Under the SkipCompletedProjects preference, rows whose Done column equals 1 are
                // excluded.
                select.RestrictionAnd(_projectTableInfo.Done.UnEqual(S.Parameter(1)));
            }
            return select;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // The phonetic key is built before the blank check, and its length argument is the
            // SoundEx column's defined length minus one.
            string metaphone = Metaphone.GetMetaphone(searchValue, _projectTableInfo.SoundEx.Definition.Length - 1);

            // A null or whitespace-only search adds no filter, but the name ordering below is
            // still applied.
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                // Prefix match on the project name, e.g. "Acm" becomes LIKE 'Acm%'.
                Restriction searchValueRestr = _projectTableInfo.Name.Like(S.Parameter(searchValue + "%"));

                Restriction metaphoneRestr = _projectTableInfo.SoundEx.Equal(S.Parameter(metaphone));
                // The phonetic match is ORed in only when the key has more than 2 characters; a
                // key of 1 or 2 characters would match too broadly, so only the prefix match is
                // used then.
                if (metaphone.Length > 2)
                    sql.RestrictionAnd(searchValueRestr.Or(metaphoneRestr));
                else
                    sql.RestrictionAnd(searchValueRestr);
            }

            // Results are ordered by project name whether or not a search value was given.
            sql.OrderBy.Add(_projectTableInfo.Name);
        }

        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            // The row is dropped (null) unless the user may read both the id and the name field.
            if (reader.Sentries.CanFieldDo(_projectTableInfo.ProjectId, EFieldRight.Read) &&
                reader.Sentries.CanFieldDo(_projectTableInfo.Name, EFieldRight.Read))
            {
                int id = (Int32)reader[_projectTableInfo.ProjectId];
                string name = (string)reader[_projectTableInfo.Name];
                // For id 42 the tooltip hint is "{project_id=42}".
                string entityTooltip = "{project_id=" + id + "}";
                bool greyedOut = false;
                string descriptor = "Project";
                int color = 0;
                string style = string.Empty;
                // Rank is one more than the previous item's rank, so items are numbered in read
                // order, e.g. lastRank 4 gives 5.
                return new SoListItem(id, name, entityTooltip, (Int16)(lastRank + 1), greyedOut, descriptor, color, style, "", "", "");
            }
            return null;
        }

        protected override TableInfo TableInfo { get { return _projectTableInfo; } }
    }
    /// <summary>
    /// Contact list provider that, after the base contact search, also looks up persons by name and
    /// falls back to broader queries when too few items are found.
    /// </summary>
    [MDOProviderPlugin("contactWithPersonSearch_new")]
    class ContactListWithPersonSearchProvider : ContactListProvider
    {
        public const string ProviderName = "contactWithPersonSearch_new";
        /// <summary>
        /// Non-null only while the current query joins the person table; OnRead uses this to decide
        /// whether a row is a contact or a person, so it is set to null before every contact-only
        /// query.
        /// </summary>
        protected ZenreTix.CRM.Data.PersonTableInfo _personTable;
        protected ZenreTix.CRM.Data.EmailTableInfo _personEmailTable;
        protected ZenreTix.CRM.Data.PhoneTableInfo _personPhoneTable;

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            base.SetSearchRestriction(sql, searchValue);
        }


        /// <summary>
        /// Inner-joins persons whose Retired column is 0 and adds their name and id fields. It then
        /// adds one ANDed restriction per search term, so every term must match first, middle or
        /// last name (or contact name or department when there are several terms).
        /// </summary>
        protected void SetPersonSearchRestriction(Select sql, bool individualTerms)
        {
            if ((_searchTerms != null) && (_searchTerms.Length > 0))
            {
                _personTable = TablesInfo.GetPersonTableInfo();

                sql.JoinRestriction.InnerJoin(_contactTable.ContactId.Equal(_personTable.ContactId),
                                              _personTable.Retired.Equal(S.Parameter(0)));

                sql.ReturnFields.Add(_personTable.Firstname,
                                     _personTable.MiddleName,
                                     _personTable.Lastname,
                                     _personTable.PersonId,
                                     _personTable.ContactId);
            }

            // Only the first term is flagged as first when its wildcard parameter is built.
            bool first = true;
            foreach (string term in _searchTerms)
            {
                Parameter wildCard = GetWildCard(term, individualTerms, first);

                Restriction restriction = _personTable.Firstname.Like(wildCard)
                                                      .Or(_personTable.MiddleName.Like(wildCard))
                                                      .Or(_personTable.Lastname.Like(wildCard));
                //Search also the department and organization
                if (_searchTerms.Length > 1)
                {
                    // With several terms, a search such as "Anna Acme" can match "Anna" on the
                    // person and "Acme" on the contact name.
                    restriction = restriction.Or(_contactTable.Name.Like(wildCard))
                                             .Or(_contactTable.Department.Like(wildCard));
                }

                sql.RestrictionAnd(restriction);

                first = false;
            }
        }

        /// <summary>
        /// Each ExecuteQuery call is given the same items list, and the item count after each call
        /// decides which further query runs. Person searches set _personTable themselves, while
        /// contact searches clear it first.
        /// </summary>
        protected override void OnPostGetRootItems(System.Collections.Generic.List<ISoListItem> items)
        {
            //In case that there is not good enough search result, check more tables
            //... to be able to find contacts by e-mail, department name, etc...
            if (_searchTerms != null)
            {
                Select sql = GetMainQuery();
                if (!_hasWildcard)
                {
                    // With no hits at all, the contacts are searched again on their own, read as
                    // contact rows.
                    if (items.Count < 1)  //Search only in contact_table
                    {
                        _personTable = null;
                        sql = GetMainQuery();
                        SetContactSearchRestriction(sql, true, false);
                        ExecuteQuery(sql, items);
                    }

                    // Person names are searched with the terms combined when there are fewer than
                    // 100 items and the search value is longer than 3 characters, e.g. "Anna"
                    // qualifies but "Ann" does not.
                    if (items.Count < 100 && _searchValue != null && _searchValue.Length > 3)  //Search only in person_table
                    {
                        sql = GetMainQuery();
                        SetPersonSearchRestriction(sql, false);
                        ExecuteQuery(sql, items);
                    }
                }

                // A wildcard search, or one still without results, searches person names term by
                // term.
                if (items.Count < 1 || _hasWildcard)  //Search only in person_table (INDIVIDUAL TERMS)
                {
                    sql = GetMainQuery();
                    SetPersonSearchRestriction(sql, true);
                    ExecuteQuery(sql, items);
                }

                // Last resort when every earlier query returned nothing.
                if (items.Count < 1)  //OTHER TABLES (INDIVIDUAL TERMS)
                {
                    _personTable = null;
                    sql = GetMainQuery();
                    SetContactSearchRestriction(sql, true, true);
                    ExecuteQuery(sql, items);
                }
            }

            // Sorting runs even when there were no search terms.
            SortItemsByScore(items);
        }

        /// <summary>
        /// A row is dropped when the user cannot read the contact id, name or department. When
        /// persons are joined, the person name fields must be readable as well.
        /// </summary>
        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            if (!reader.Sentries.CanFieldDo(_contactTable.ContactId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTable.Name, EFieldRight.Read)      ||
                !reader.Sentries.CanFieldDo(_contactTable.Department, EFieldRight.Read))
            {
                return null;
            }

            if (_personTable != null)
            {
                if (!reader.Sentries.CanFieldDo(_personTable.Firstname, EFieldRight.Read)  ||
                    !reader.Sentries.CanFieldDo(_personTable.MiddleName, EFieldRight.Read) ||
                    !reader.Sentries.CanFieldDo(_personTable.Lastname, EFieldRight.Read))
                {
                    return null;
                }
            }

            //### Read the row data ###
            int contactId = reader.GetInt32(_contactTable.ContactId);
            string contactName = reader.GetString(_contactTable.Name);
            string contactDepartment = reader.GetString(_contactTable.Department);
            // The sound-ex value is passed to scoring; for person rows it is blanked before
            // scoring.
            string contactSoundEx = reader.GetString(_contactTable.SoundEx);
            int associeId = reader.GetInt32(_contactTable.AssociateId);
            Int16 stopCodeId = reader.GetInt16(_contactTable.Xstop);

            // Without the person join these stay empty, and the person id stays 0.
            string personFirstName = _personTable == null ? "" : reader.GetString(_personTable.Firstname);
            string personMiddleName = _personTable == null ? "" : reader.GetString(_personTable.MiddleName);
            string personLastName = _personTable == null ? "" : reader.GetString(_personTable.Lastname);
            int personId = _personTable == null ? 0 : reader.GetInt32(_personTable.PersonId);

            string toolTip = null;
            string extraInfo = string.Empty;
            string extraStyle = null;
            Int16 rank = 0;
            int color = 0;

            if (_searchTerms != null)
            {
                

                if (_personTable != null)
                {
                    contactSoundEx = "";    //Do not search contact membership if person is part of result
                }

                // The score becomes the rank, and the colour comes back through the out parameter.
                // The empty strings, zeros and DateTime.MinValue values fill the scoring inputs
                // this query does not supply.
                rank = SearchScoreHelper.ScoreContact(_searchTerms, _personTable != null, contactName, contactDepartment, contactSoundEx,
                                                      "", "", "",
                                                      associeId, 0, 0, DateTime.MinValue, DateTime.MinValue, 0, 0,
                                                      personFirstName, personLastName, personMiddleName, out color);
            }
            else
            {
                // Without search terms every row gets rank 1 and colour 1.
                rank = 1;
                color = 1;
            }

            // A zero score means the row does not match well enough, so it is dropped.
            if (rank == 0)
            {
                return null;
            }

            string type;
            int id;
            // The display name is built from contact name and department, and person rows wrap it
            // below.
            string name = ContactNameFormatter.GetFullName(contactName, contactDepartment);

            if (_personTable == null)
            {
                type = "Contact";
                id = contactId;
                toolTip = TooltipProvider.MakeTooltipHint("contact_id", id);
                // Contacts with a non-zero Xstop value get the "stop" extra style.
                extraStyle = stopCodeId != 0 ? "stop" : "";
            }
            else
            {
                type = "Person";
                id = personId;
                toolTip = TooltipProvider.MakeTooltipHint("person_id", personId);
                extraStyle = "";
                // Person rows show the formatted person name followed by the contact name in
                // parentheses, using the pattern "{0} ({1})".
                name = string.Format("{0} ({1})", PersonNameFormatter.GetFullName(personFirstName, personMiddleName, personLastName), name);
            }

            bool greyedOut = false;            
            string style = string.Empty;

            // ExtraInfo carries the contact id for both contact and person rows, and
            // LocateContactProvider parses it back.
            extraInfo = contactId.ToString();

            return new SoListItem(id, name, toolTip, rank, greyedOut, type, color, style, extraStyle, extraInfo, "");
        }
    }

    //This class is special version for provider locateContact
    [MDOProviderPlugin("locateContact_new")]
    class LocateContactProvider : ContactListWithPersonSearchProvider
    {
        /// <summary>
        /// The new modifier hides the inherited ProviderName constant, so this class exposes its
        /// own plugin name.
        /// </summary>
        public new const string ProviderName = "locateContact_new";

        /// <summary>
        /// Reuses the person-aware read but turns every item into a contact item that points at the
        /// contact id held in ExtraInfo. A person hit therefore locates that person's contact.
        /// </summary>
        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            ISoListItem item = base.OnRead(reader, lastRank);
            if (item == null)
                return item;

            int id = 0;
            // If ExtraInfo does not parse, TryParse leaves id at 0 and the item is dropped below.
            Int32.TryParse(item.ExtraInfo, out id);
            if (id == 0)
                return null;//Pointless to locate contact us, since he/she has no answerperson in menu
            
            item.Type = "Contact";
            item.Id = id;
            item.Tooltip = TooltipProvider.MakeTooltipHint("contact_id", id);

            return item;
        }
    }

    /// <summary>
    /// Free-text contact search: FreetextMatchCalculator returns matched ids grouped by token type,
    /// and those ids become IN restrictions on the contact query, with a name LIKE pattern as a
    /// fallback or an addition.
    /// </summary>
    [MDOProviderPlugin("contactperson_freetextsearch")]
    class ContactPersonListFreetextSearchProvider : FreetextSearchProviderBase
    {
        public const string ProviderName = "contactperson_freetextsearch";

        protected override bool RunFuzzy
        {
            get { return true; }
        }

        protected override int LowerLimitToIncludeFuzzy
        {
            get { return 400; }
        }

        protected override Select GetMainQuery()
        {
            // The query is named after the provider. AddContactFields adds the contact columns and
            // returns the contact table info, which is kept as the main table.
            Select select = S.NewSelect("ContactPersonListFreetextSearchProvider");
            _mainTable = AddContactFields(select);
            return select;
        }

        protected override void SetNormalSearchRestriction(Select sql)
        {
            ContactTableInfo cti = GetContactTableInfo(sql);
            bool fuzzy = false;
            int tokens = (int)FreetextMatchCalculator.TokenType.PreciseValueSearch;
            int bucket = GetBucketSize(_searchTerms);

            // A single one-character term skips the calculator and uses a plain name prefix, e.g.
            // "a" becomes LIKE 'a%'.
            if (_searchTerms.Length == 1 && _searchTerms[0].Length == 1)
            {
                // we only output one character in the list, so the result can be part of a tokenized word, and we
                // cannot optimize
                sql.RestrictionAnd(cti.Name.Like(String.Format("{0}%", _searchTerms[0])));
                return;
            }

            var tables = new[] { "contact" };
            var matches = new Dictionary<int, List<int>>();
            // First pass: precise value tokens against the contact table only, without fuzzy
            // matching.
            matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, tables, tokens, bucket, fuzzy);

            // When nothing matched and the NavSearch Fuzzy preference is on, the calculator is
            // asked again with word tokens.
            if (matches.Count == 0 && SoPreference.GetBool("NavSearch", "Fuzzy", false))
            {
                tokens = (int)FreetextMatchCalculator.TokenType.Word;
                matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, tables, tokens, bucket, fuzzy);
            }                

            // Adds the person join and contact id restrictions for whatever matched.
            ProcessMatches(sql, matches);

            // With no matches the name pattern is the only filter, e.g. terms "ac","me" give LIKE
            // 'ac%me%'. With matches it is ORed, so name matches are added to the calculator's
            // hits.
            if (matches.Count == 0)
            {
                sql.RestrictionAnd(cti.Name.Like(string.Join("%", _searchTerms) + "%"));
            }
            else
            {
                sql.RestrictionOr(cti.Name.Like(string.Join("%", _searchTerms) + "%"));
            }


        }

        /// <summary>
        /// Searches contact and person tokens precisely. Only when the Fuzzy preference is on,
        /// nothing matched and ShouldSoundexSearch allows it, it retries fuzzily against contacts
        /// alone.
        /// </summary>
        protected override void SetFuzzySearchRestriction(Select sql)
        {
            bool fuzzy = false; 
            int bucket = GetBucketSize(_searchTerms);
            int tokens = (int)FreetextMatchCalculator.TokenType.PreciseValueSearch;
            var tables = new[] { "contact", "person" };
            var matches = new Dictionary<int, List<int>>();
            matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, tables, tokens, bucket, false);
            if (SoPreference.GetBool("NavSearch", "Fuzzy", false) &&
                matches.Count == 0 && ShouldSoundexSearch(_searchTerms))
            {
                tokens = (int)FreetextMatchCalculator.TokenType.PreciseValueSearch;
                fuzzy = true;
                matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new[] { "contact" }, tokens, bucket, fuzzy);
            }                

            ProcessMatches(sql, matches);

            // When still nothing matched, the query falls back to a SoundEx prefix built from the
            // whole search value, or, without the preference, to a contact id of -9.
            if (matches.Count == 0)
            {
                ContactTableInfo cti = GetContactTableInfo(sql);
                if (SoPreference.GetBool("NavSearch", "Fuzzy", false))
                {
                    sql.RestrictionAnd(cti.SoundEx.Like(Metaphone.GetMetaphone(_searchValue) + "%"));
                }
                else
                {
                    sql.RestrictionAnd(cti.ContactId.Equal(-9));  // no match at all
                }
            }                
        }

        /// <summary>
        /// Person ids under the ContactPerson key are left-joined, so a contact still appears when
        /// none of its persons matched. Contact ids under the Contact key are ORed into the
        /// restrictions.
        /// </summary>
        private void ProcessMatches(Select sql, Dictionary<int, List<int>> matches)
        {
            ContactTableInfo cti = GetContactTableInfo(sql);
            List<int> matchingPersons;
            List<int> matchingContacts;
            if (matches.TryGetValue((int)FreetextMatchCalculator.TokenType.ContactPerson, out matchingPersons))
            {
                // additional matches that are person aware, we have to join in the person
                // table to return when we traverse the table, and we also must add a restriction
                // to make sure
                PersonTableInfo pti = AddPersonFieldsTo(sql);
                sql.JoinRestriction.LeftOuterJoin(cti.ContactId.Equal(pti.ContactId), 
                                                  pti.PersonId.In(matchingPersons.ToArray()));
            }

            if (matches.TryGetValue((int)FreetextMatchCalculator.TokenType.Contact, out matchingContacts))
            {
                // An empty contact list adds no restriction, which avoids an empty IN list.
                if (matchingContacts.Count > 0)
                {
                    sql.RestrictionOr(cti.ContactId.In(matchingContacts.ToArray()));
                }


            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            return OnReadContactPerson(reader, lastRank);
        }

        /// <summary>
        /// Sorts by colour, numbers the first occurrence of each id from 1 and marks repeats with
        /// rank 0, and drops persons whose contact is already listed. For example, after sorting,
        /// contact 12, person 5 with ExtraInfo "12", and contact 12 again get ranks 1, 2 and 0. The
        /// person is then set to 0 as well, so only the first contact remains.
        /// </summary>
        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            HashSet<int> ids = new HashSet<int>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                // The sort must come first, because the first occurrence of an id is the one kept.
                items.Sort((x, y) => { return CompareContactsNameScore(x, y); });

                Int16 i = 1;
                var visitedContacts = new HashSet<string>();
                foreach (var row in items)
                {
                    int id = row.Id;
                    if (row.Type == "Person") id = -id;//using a negative id enables us to distinguish between contacts and persons that share the same id
                    else visitedContacts.Add(id.ToString()); //If Person.ExtraInfo is part of visitedContacts we know that we already have a corresponding Contact in the result.

                    if (!ids.Contains(id))
                    {
                        row.Rank = i++;
                        // Colour is reset after it has been used for ordering.
                        row.Color = 0;
                        ids.Add(id);
                    }
                    else
                    {
                        row.Rank = 0;
                    }
                }

                // This second pass needs the full set of contact ids collected above, including
                // contacts that were duplicates.
                foreach (var row in items)
                {   
                    //Persons whose contact is already part of the result are ignored
                    if (row.Type == "Person")//Person.ExtraInfo contains the contact id corresponding to the person
                    {
                        var id = row.ExtraInfo;
                        if (visitedContacts.Contains(id)) row.Rank = 0;
                    }
                }

                //Remove all non-unique contacts 
                items.RemoveAll(x => x.Rank == 0);
            }
            //Remove all items ranked beyond 500 if there are more than 500 items in search result list
            if (items.Count > 500)
            {
                // The cap applies only above 500 items; without search terms the ranks are those
                // assigned when the rows were read.
                items.RemoveAll(x => x.Rank > 500);
            }
        }

        /// <summary>
        /// Higher colour sorts first, and equal colours fall back to string.Compare on the name,
        /// e.g. colour 3 precedes colour 1.
        /// </summary>
        private int CompareContactsNameScore(ISoListItem x, ISoListItem y)
        {
            int xColorScore = x.Color;
            int yColorScore = y.Color;

            if (xColorScore == yColorScore)
            {
                return string.Compare(x.Name, y.Name);
            }
            else if (xColorScore < yColorScore)
            {
                return 1;
            }

            return -1;
        }
        /// <summary>
        /// Same ordering as the colour comparison but on Rank: higher rank first, ties by name.
        /// </summary>
        private int CompareContactsRankScore(ISoListItem x, ISoListItem y)
        {
            int xColorScore = x.Rank;
            int yColorScore = y.Rank;

            if (xColorScore == yColorScore)
            {
                return string.Compare(x.Name, y.Name);
            }
            else if (xColorScore < yColorScore)
            {
                return 1;
            }

            return -1;
        }
    }

    /// <summary>
    /// Builds person-name restrictions and ordering for either a Select or a CustomSearch, and
    /// optionally joins counter values onto contact queries.
    /// </summary>
    internal static class ContactPersonSearchHelper
    {
        // internal only for easy unit testing
        internal static void ModifyPersonSearchRestriction(Select sql, PersonTableInfo personTableInfo, string searchValue)
        {
            // A null CustomSearch makes the OrderBy and RestrictionAnd helpers write into sql.
            PrivateModifyPersonSearchRestriction(sql, null, personTableInfo, searchValue);
        }

        internal static void ModifyPersonSearchRestriction(ListTableRows.CustomSearch customSearch, PersonTableInfo personTableInfo, string searchValue)
        {
            // A null Select makes the helpers write into the CustomSearch.
            PrivateModifyPersonSearchRestriction(null, customSearch, personTableInfo, searchValue);
        }

        /// <summary>
        /// Splits the search value into first and last name according to comma use and the user's
        /// name-format preference. The switch then adds an ordering and LIKE prefix filters on the
        /// right columns.
        /// </summary>
        internal static void PrivateModifyPersonSearchRestriction(Select sql, ListTableRows.CustomSearch customSearch,
                                                           PersonTableInfo personTableInfo, string searchValue)
        {
            PersonNameFormatter.NameFormatStylePreference pnf = PersonNameFormatter.GetNameFormatStylePreference();

            // True for both formats that show the last name first.
            bool lastNameFirstPreference =
                pnf == PersonNameFormatter.NameFormatStylePreference.LastNameFirstName ||
                pnf == PersonNameFormatter.NameFormatStylePreference.LastNameOnly;

            // searching with one word is unambiguously searching either first or last name, depending
            // that the user has selected. With two words there are two possibilities:

            // the second word can be the last name (in the common case, with the last name format set). In that
            // case the first word can not be the last name, only the first name.

            // however, if the query comes with a comma, for instance "Smith," in the first word, we know
            // that it is the last name, and the next one the first name.


            // deduce first/last name, as described above
            string[] poss = searchValue.Split(' ');
            // The value is split on single spaces, so two spaces in a row produce an empty word
            // that counts toward poss.Length.
            string firstName = String.Empty;
            string lastName = String.Empty;
            if (poss.Length == 1)
            {
                // One word searches both names, with a trailing comma removed: "Smith," becomes
                // "Smith".
                firstName = lastName = poss[0].TrimEnd(',');
            }
            else if (poss.Length == 2)
            {
                if (poss[0].EndsWith(","))
                {
                    // word with comma implies that it is the last name
                    poss[0] = poss[0].Trim(',');
                    // With the comma form under a last-name-first preference, the names are
                    // stored in the order that the switch below reads them.
                    if (!lastNameFirstPreference)
                    {
                        // "Smith, John" gives lastName "Smith" and firstName "John".
                        lastName = poss[0];
                        firstName = poss[1];
                    }
                    else
                    {
                        // Here "Smith, John" gives firstName "Smith" and lastName "John" (or
                        // "Smith" under LastNameOnly). The LastNameFirstName case swaps them back
                        // so that Smith is matched against Lastname.
                        firstName = poss[0];
                        lastName = pnf == PersonNameFormatter.NameFormatStylePreference.LastNameOnly ? poss[0] : poss[1];
                    }
                }
                else
                {
                    // Without a comma the words are taken in typed order; under LastNameFirstName
                    // the switch reads "Smith John" as last name Smith.
                    firstName = poss[0];
                    lastName = poss[1];
                }
            }
            else
            {
                // choose the first word as the first name, and the rest as last name
                firstName = poss[0];
                // With three or more words everything after the first space is the last name, e.g.
                // "Anna Maria Berg" gives "Anna" and "Maria Berg".
                lastName = searchValue.Substring(searchValue.IndexOf(" ")+1);
            }

            // select ordering and what names to search according to the name format
            switch (pnf)
            {
                // Unlisted preferences behave like FirstNameLastName. Several words must match
                // both names (AND), while one word may match either (OR).
                case PersonNameFormatter.NameFormatStylePreference.FirstNameLastName:
                default:
                    OrderBy(sql, customSearch).Add(personTableInfo.Firstname);
                    OrderBy(sql, customSearch).Add(personTableInfo.Lastname);
                    if (poss.Length > 1)
                        // search the two words against first and last name
                        RestrictionAnd(sql, customSearch,
                                       personTableInfo.Firstname.Like(S.Parameter(firstName + "%")).And(
                                       personTableInfo.Lastname.Like(S.Parameter(lastName + "%"))));
                    else
                        RestrictionAnd(sql, customSearch,
                                       personTableInfo.Firstname.Like(S.Parameter(firstName + "%")).Or(
                                       personTableInfo.Lastname.Like(S.Parameter(lastName + "%"))));
                    break;
                // The variables are used swapped because the last name was typed first, e.g. "Berg
                // Anna" requires Firstname LIKE 'Anna%' and Lastname LIKE 'Berg%'.
                case PersonNameFormatter.NameFormatStylePreference.LastNameFirstName:
                    OrderBy(sql, customSearch).Add(personTableInfo.Lastname);
                    OrderBy(sql, customSearch).Add(personTableInfo.Firstname);
                    if (poss.Length > 1)
                        // search the two words in reverse order
                        RestrictionAnd(sql, customSearch,
                                       personTableInfo.Firstname.Like(S.Parameter(lastName + "%")).And(
                                       personTableInfo.Lastname.Like(S.Parameter(firstName + "%"))));

                    else
                        RestrictionAnd(sql, customSearch,
                                       personTableInfo.Firstname.Like(S.Parameter(lastName + "%")).Or(
                                       personTableInfo.Lastname.Like(S.Parameter(firstName + "%"))));
                    break;
                // Only the first-name column is filtered, e.g. "John Smith" requires Firstname
                // LIKE 'John%'.
                case PersonNameFormatter.NameFormatStylePreference.FirstNameOnly:
                    OrderBy(sql, customSearch).Add(personTableInfo.Firstname);
                    OrderBy(sql, customSearch).Add(personTableInfo.Lastname);
                    RestrictionAnd(sql, customSearch, personTableInfo.Firstname.Like(S.Parameter(firstName + "%")));
                    break;
                // Only the last-name column is filtered; "Smith" alone gives Lastname LIKE
                // 'Smith%'.
                case PersonNameFormatter.NameFormatStylePreference.LastNameOnly:
                    OrderBy(sql, customSearch).Add(personTableInfo.Lastname);
                    OrderBy(sql, customSearch).Add(personTableInfo.Firstname);
                    RestrictionAnd(sql, customSearch, personTableInfo.Lastname.Like(S.Parameter(lastName + "%")));
                    break;
    }
        }


        /// <summary>
        /// The Select wins whenever it is non-null; otherwise the CustomSearch's ordering is used.
        /// </summary>
        private static OrderBy OrderBy(Select sql, ListTableRows.CustomSearch customSearch)
        {
            if (sql != null)
                return sql.OrderBy;
            else
                return customSearch.OrderBy;
        }

        private static void RestrictionAnd(Select sql, ListTableRows.CustomSearch customSearch, Restriction restriction)
        {
            if (sql != null)
                sql.RestrictionAnd(restriction);
            else
                customSearch.RestrictionAnd(restriction);
        }

        #region Sorting by intent value

        /// <summary>
        /// Only when the SaintRankDuplicateContacts preference is on and the current QuadaDor has
        /// Saint set, this joins the contact's counter row for the SaintAll record type and
        /// direction with intent id 0. It then adds SoundEx and the totals. The table info returned
        /// feeds AddSaintOrderBy; otherwise the method returns null.
        /// </summary>
        internal static CounterValueTableInfo AddSaintToContactQuery(Select sql, ContactTableInfo contact)
        {
            if (SoPreference.GetBool("Functions", "SaintRankDuplicateContacts", false) && QuadaDor.GetCurrent().Saint)
            {
                CounterValueTableInfo cvti = TablesInfo.GetCounterValueTableInfo();
                Restriction joinRestriction = cvti.RecordType.Equal(S.Parameter((int)TaskType.SaintAll)).And(
                                              cvti.Direction.Equal(S.Parameter((int)TaskDirection.SaintAll))).And(
                                              cvti.IntentId.Equal(S.Parameter(0)));

                // A left outer join keeps contacts that have no counter row.
                sql.JoinRestriction.LeftOuterJoin(contact.ContactId.Equal(cvti.ContactId), joinRestriction);
                sql.ReturnFields.Add(contact.SoundEx);
                sql.ReturnFields.Add(cvti.TotalReg, cvti.TotalRegInPeriod);

                return cvti;
            }

            return null;
        }


        /// <summary>
        /// Orders by TotalReg descending and does nothing for null, so the result of
        /// AddSaintToContactQuery can be passed in directly.
        /// </summary>
        internal static void AddSaintOrderBy(Select sql, CounterValueTableInfo cvti)
        {
            if (cvti != null)
            {
                sql.OrderBy.Add(cvti.TotalReg, OrderBySortType.Desc);
            }
        }

        #endregion


    }
}
