/*
 * Runs a freetext search for persons that can also match through their company (contact). The main
 * query selects person fields left-outer-joined to contact fields. The normal and fuzzy
 * restriction methods ask FreetextMatchCalculator for matching ids, then turn the ids found under
 * key 6 into a PersonId restriction and those under key 5 into a ContactId restriction.
 * SortItemsByScore then orders the fetched items by score, drops duplicate ids, renumbers the
 * ranks from 1 and caps the list at 500.
 */
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Search;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("personcontact_freetextsearch")]
    class PersonContactListFreetextSearchProvider : FreetextSearchProviderBase
    {
        public const string ProviderName = "personcontact_freetextsearch";

        public PersonContactListFreetextSearchProvider()
            : base() { }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("PersonContactListFreetextSearchProvider");
            PersonTableInfo personTable = AddPersonFieldsTo(sql);
            _mainTable = personTable;
            ContactTableInfo contactTable = AddContactFields(sql);
            // A left outer join keeps persons who have no contact row.
            sql.JoinRestriction.LeftOuterJoin(personTable.ContactId.Equal(contactTable.ContactId));
            return sql;
        }

        protected override void SetNormalSearchRestriction(Select sql)
        {
            var person = GetPersonTableInfo(sql);
            var contact = GetContactTableInfo(sql);

            // Passed to CalculateMatches in the same argument slot where the fuzzy path passes its
            // operator.
            int limit = 2;
            int bucket = GetBucketSize(_searchTerms);

            // A single one-letter term skips freetext matching and does a prefix match on the last
            // or first name. For example, "k" matches both "Karlsen" and "Kari".
            if (_searchTerms.Length == 1 && (_searchTerms[0].Length == 1))
            {
                sql.RestrictionAnd(person.Lastname.Like(_searchTerms[0] + "%").
                    Or(person.Firstname.Like(_searchTerms[0] + "%")));
                return;
            }

            //restrict an array
            string[] restrictions = new string[] { "person", "contact" };
            if (_searchValue.Length < 3)
                restrictions = new string[] { "person" }; //only search person names if freetext < 3 characters

            var ids = new Dictionary<int, List<int>>();
            ids = FreetextMatchCalculator.CalculateMatches(_searchTerms, restrictions, limit, bucket, false);

            int personResultCount = 0;
            // Ids under key 6 restrict PersonId. Their count is kept for the 200 threshold below.
            if (ids.TryGetValue(6, out var tempPerson))
            {
                personResultCount = tempPerson.Count;
                sql.RestrictionAnd(person.PersonId.In(tempPerson.ToArray()));
            }

            // If the select has no contact table yet, one is added and joined, so the
            // contact-based restriction below has a table to act on.
            if (contact == null)
            {
                contact = AddContactFields(sql);
                sql.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(contact.ContactId));
            }

            // Company matches are ORed in only when fewer than 200 persons matched. With 250
            // person hits, the ids under key 5 are ignored.
            if (personResultCount < 200 && ids.TryGetValue(5, out var temp))
            {
                sql.RestrictionOr(person.ContactId.In(temp.ToArray()));
            }

            // With no freetext matches, terms map by position to name fields. For "Ola Nordmann"
            // this gives Firstname "Ola%" and Lastname "Nordmann%". Three or more terms use first,
            // middle and last name in that order, and any terms after the third are not used.
            if (ids.Count == 0)
            {
                //do traditional search
                sql.RestrictionAnd(person.Firstname.Like(_searchTerms[0] + "%"));
                if (_searchTerms.Length > 2)
                {
                    sql.RestrictionAnd(person.MiddleName.Like(_searchTerms[1] + "%"));
                    sql.RestrictionAnd(person.Lastname.Like(_searchTerms[2] + "%"));
                }
                else if (_searchTerms.Length > 1)
                {
                    sql.RestrictionAnd(person.Lastname.Like(_searchTerms[1] + "%"));
                }
            }
        }

        protected override void SetFuzzySearchRestriction(Select sql)
        {
            var person = GetPersonTableInfo(sql);
            var contact = GetContactTableInfo(sql);

            var words = _searchTerms;
            bool soundex = false;

            // An operator of 0 or below skips the first, approximate run, which leaves ids empty.
            int fuzzSearchOperator = GetFuzzySearchOperator(words);
            int bucket = GetBucketSize(words);

            //restrict an array
            string[] restrictions = new string[] { "person", "contact" };
            if (_searchValue.Length < 3)
                restrictions = new string[] { "person" }; //only search person names if freetext < 3 characters

            //first run: approximate search in both database fields
            var ids = new Dictionary<int, List<int>>();
            if (fuzzSearchOperator > 0)
            {
                ids = FreetextMatchCalculator.CalculateMatches(words, restrictions, fuzzSearchOperator, bucket, false);
            }

            //second run: soundex search in name field if no search results
            if (ids.Count == 0)
            {
                // The fallback searches person names only, with operator 2 and soundex switched
                // on.
                if (ShouldSoundexSearch(words))
                {
                    fuzzSearchOperator = 2;
                    soundex = true;
                    ids = FreetextMatchCalculator.CalculateMatches(words, new string[] { "person" }, fuzzSearchOperator, bucket, soundex);
                }
            }

            int personResultCount = 0;
            if (ids.TryGetValue(6, out var tempPerson))
            {
                personResultCount = tempPerson.Count;
                sql.RestrictionAnd(person.PersonId.In(tempPerson.ToArray()));
            }

            if (contact == null)
            {
                contact = AddContactFields(sql);
                sql.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(contact.ContactId));
            }

            // Same rule as the normal search: company ids are added only below 200 person matches.
            if (personResultCount < 200 && ids.TryGetValue(5, out var temp))
            {
                sql.RestrictionOr(person.ContactId.In(temp.ToArray()));
            }

            if (ids.Count == 0)
            {
                //This code is to make sure we get an empty result set, the where clause
                //cannot be null, so we add this, as 1=0 is not possible
                sql.RestrictionAnd(person.PersonId.Equal(int.MinValue));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Both search paths share the person row reader from the base class.
            return OnReadPerson(reader, lastRank);
        }

        /// <summary>
        /// Removing duplicate persons in the result, made by joining contactAssociate
        /// Among same contact+person if one score is higher, use this and remove other
        /// Also give ranks to the ones remaining
        /// </summary>
        /// <param name="items"></param>
        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            var used = new HashSet<int>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {
                // If any item carries a positive Color, Color is used as the score; otherwise Rank
                // is. Either sort puts higher values first.
                if (items.Count(x => x.Color > 0) > 0)
                {
                    items.Sort((x, y) =>
                    {
                        return this.CompareContactsNameScore(x, y);
                    });
                }
                else
                {
                    items.Sort((x, y) =>
                    {
                        return this.CompareContactsRankScore(x, y);
                    });
                }

                // Walks the sorted list. The first occurrence of each id gets the next rank and
                // has its Color cleared, and later occurrences get rank 0 and are removed. For
                // example, the sorted items contact 7, person 7, contact 7 end up ranked 1, 2, and
                // removed.
                short rank = 1;
                foreach (var item in items)
                {
                    //two persons can have the same id, one is assigned the negative id
                    int id = item.Id;
                    if (item.Type == "Person")
                        id = -id;
                    if (!used.Contains(id))
                    {
                        item.Rank = rank++;
                        item.Color = 0;
                        used.Add(id);
                    }
                    else
                        item.Rank = 0;
                }
                items.RemoveAll(x => x.Rank == 0);
            }
            // Without search terms, ranks were not renumbered above, so this cut works on the
            // ranks as they arrived.
            if (items.Count > 500) //hard limit of 500 results
            {
                items.RemoveAll(x => x.Rank > 500);
            }
        }

        /// <summary>
        /// Higher Color sorts first, and equal scores fall back to name order. Colors 5 and 3 put
        /// the 5 item first.
        /// </summary>
        private int CompareContactsNameScore(ISoListItem x, ISoListItem y)
        {
            int xid = x.Color;
            int yid = y.Color;

            if (xid == yid)
                return string.Compare(x.Name, y.Name);
            else if (xid < yid)
                return 1;
            return -1;
        }

        /// <summary>
        /// The same ordering as the name-score comparer, using Rank as the score.
        /// </summary>
        private int CompareContactsRankScore(ISoListItem x, ISoListItem y)
        {
            int xid = x.Rank;
            int yid = y.Rank;

            if (xid == yid)
                return string.Compare(x.Name, y.Name);
            else if (xid < yid)
                return 1;
            return -1;
        }

    }
}
