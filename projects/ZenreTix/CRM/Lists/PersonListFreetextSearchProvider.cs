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
    /// <summary>
    /// Searches persons by name only; the contact join exists just to return company fields.
    /// </summary>
    [MDOProviderPlugin("person_freetextsearch")]
    class PersonListFreetextSearchProvider : FreetextSearchProviderBase
    {
        public const string ProviderName = "person_freetextsearch";

        public PersonListFreetextSearchProvider()
            : base() { }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect("PersonListFreetextSearchProvider");
            _mainTable = AddPersonFieldsTo(sql);
            return sql;
        }

        protected override void SetNormalSearchRestriction(Select sql)
        {
            var person = GetPersonTableInfo(sql);

            var words = _searchTerms;
            int limit = 2;
            int bucket = GetBucketSize(words);

            //Special case, if search criterion is only one letter
            if (_searchTerms.Length == 1 && (_searchTerms[0].Length == 1))
            {
                sql.RestrictionAnd(person.Lastname.Like(_searchTerms[0] + "%").
                    Or(person.Firstname.Like(_searchTerms[0] + "%")));
                return;
            }

            var ids = new Dictionary<int, List<int>>();
            ids = FreetextMatchCalculator.CalculateMatches(words, new string[] { "person" }, limit, bucket, false);

            //do the second join to the contact table to make sure the join with the ft result tables happens before the second join
            var contact = AddContactFields(sql);
            sql.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(contact.ContactId));

            // Only person matches (key 6) are used; this search never asks for company names.
            if (ids.TryGetValue(6, out var temp))
            {
                sql.RestrictionAnd(person.PersonId.In(temp.ToArray()));
            }

            // With no person matches, prefix matching uses first name, then last name, or first,
            // middle and last name for three or more terms.
            if (!ids.ContainsKey(6))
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

            var words = _searchTerms;

            int fuzzSearchOperator = GetFuzzySearchOperator(_searchTerms);
            int bucket = GetBucketSize(words);

            //first run: approximate search in the person name fields
            var ids = new Dictionary<int, List<int>>();
            if (fuzzSearchOperator > 0)
            {
                ids = FreetextMatchCalculator.CalculateMatches(words, new string[] { "person" }, fuzzSearchOperator, bucket, false);
            }

            //second run: soundex search in name field if no search results
            if (fuzzSearchOperator > 0 && ids.Count == 0)
            {
                if (ShouldSoundexSearch(words))
                {
                    fuzzSearchOperator = 2;
                    ids = FreetextMatchCalculator.CalculateMatches(words, new string[] { "person" }, fuzzSearchOperator, bucket, true);
                }
            }

            //do the second join to the contact table to make sure the join with the ft result tables happens before the second join
            var contact = AddContactFields(sql);
            sql.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(contact.ContactId));

            if (ids.TryGetValue(6, out var temp))
            {
                sql.RestrictionAnd(person.PersonId.In(temp.ToArray()));
            }

            // No matches...
            if (!ids.ContainsKey(6))
            {
                //This code is to make sure we get an empty result set, the where clause
                //cannot be null, so we add this, as 1=0 is not possible
                sql.RestrictionAnd(person.PersonId.Equal(int.MinValue));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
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
            // Keeps ranks 1 to 500 after de-duplication.
            if (items.Count > 500) //hard limit of 500 results
            {
                items.RemoveAll(x => x.Rank > 500);
            }
        }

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
