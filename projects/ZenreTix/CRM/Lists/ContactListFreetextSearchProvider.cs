using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin(ProviderName)]
    class ContactListFreetextSearchProvider : FreetextSearchProviderBase
	{
        public const string ProviderName = "contact_freetextsearch";
        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect("ContactListFreetextProvider");

            _mainTable = AddContactFields(sql);

            return sql;
        }

        protected override void SetNormalSearchRestriction(Select sql)
        {
            ContactTableInfo table = GetContactTableInfo(sql);
            // search first on name, department and person name & affiliation name
            int rankLimit = 2;
            // The bucket size comes from the terms and is passed on to the match calculator.
            int bucketSize = GetBucketSize(_searchTerms);

            // special 1 letter case is handled separately
            if (_searchTerms.Length == 1 && _searchTerms[0].Length == 1)
            {
                sql.RestrictionAnd(table.Name.Like(_searchTerms[0] + "%"));
                return;
            }

            var table_matches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "contact" }, rankLimit, bucketSize, false);
            List<int> table_contacts;

            // Matches at rank 5 limit the result to those contact ids.
            if (table_matches.TryGetValue(5, out table_contacts))
                sql.RestrictionAnd(table.ContactId.In(table_contacts.ToArray()));

            // prefix search - only needed if we didn't get any 5-ranked hits above
            if (!table_matches.ContainsKey(5))
                // slowest part of the fuzzy search process below due to wildcard being used
                sql.RestrictionAnd(table.Name.Like(String.Join("%", _searchTerms) + "%"));
            else
                sql.RestrictionOr(table.Name.Like(String.Join("%", _searchTerms) + "%"));
        }

        protected override void SetFuzzySearchRestriction(Select sql)
        {
            ContactTableInfo table = GetContactTableInfo(sql);
            int bucketSize = GetBucketSize(_searchTerms);
            // A rank limit of zero or less skips freetext matching, which leaves only the
            // metaphone prefix match below.
            int rankLimit = GetFuzzySearchOperator(_searchTerms);
            var allMatches = new Dictionary<int, List<int>>();


            // freetext matching - ignore "hard" matching
            if (rankLimit > 0)
            {
                allMatches = FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "contact" }, rankLimit, bucketSize, false);
            }

            // run soundex match if user has given short input
            // must be run even if we have a result already, to ensure all close matches are also
            // displayed after exact matches
                if (rankLimit > 0 && ShouldSoundexSearch(_searchTerms))
                {
                    // The soundex match is also tried when the normal match already found hits,
                    // and its hits are added to those.
                    rankLimit = 2; // by exiting the search at this point, we get a high boost to exact matches
                    foreach (var soundexMatches in FreetextMatchCalculator.CalculateMatches(_searchTerms, new string[] { "contact" }, rankLimit, bucketSize, true))
                        allMatches[soundexMatches.Key] = allMatches.TryGetValue(soundexMatches.Key, out var exactMatches) ? exactMatches.Union(soundexMatches.Value).ToList() : soundexMatches.Value;
                }

            List<int> matchContacts;

            if (allMatches.TryGetValue(5, out matchContacts))
                sql.RestrictionAnd(table.ContactId.In(matchContacts.ToArray()));

            // metaphone search if no other search has returned results
            if (!allMatches.ContainsKey(5))
                sql.RestrictionAnd(table.SoundEx.Like(Metaphone.GetMetaphone(_searchValue) + "%"));
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            return OnReadContact(reader, lastRank);
        }

        #region sorting

        protected override void SortItemsByScore(List<ISoListItem> items)
        {
            var ids = new HashSet<int>();
            if (_searchTerms != null && _searchTerms.Length > 0)
            {

                // first, sort by search score
                if (items.Count(x => x.Color > 0) > 0)
                {
                    items.Sort(delegate(ISoListItem x, ISoListItem y)
                    {
                        return CompareContactsNameScore(x, y);
                    });
                }
                else
                {
                    items.Sort(delegate(ISoListItem x, ISoListItem y)
                    {
                        return CompareContactsRankScore(x, y);
                    });
                }

                // then clear out duplicates using the key - this relies on the above sorting!
                short idx = 1;
                foreach (var item in items)
                {
                    var id = item.Id;

                    // persons and contacts shares id spaces, inverse the person id to avoid conflicts
                    if (item.Type == "Person")
                        id = -id;

                    if (!ids.Contains(id))
                    {
                        item.Rank = idx++;
                        // Color is set back to 0 once it has been used for sorting.
                        item.Color = 0;
                        ids.Add(id);
                    }
                    else
                        item.Rank = 0;
                }

                items.RemoveAll(x => x.Rank == 0);
            }

            // Limit row count to 500 to avoid performance penalty from listing too many rows.
            // Remove after the fact to ensure that items with the same rank gets the same item
            // removed every time.
            if (items.Count > 500)
                items.RemoveAll(x => x.Rank > 500);
        }

        private int CompareContactsNameScore(ISoListItem x, ISoListItem y)
        {
            var xScore = x.Color;
            var yScore = y.Color;

            if (xScore == yScore)
                return String.Compare(x.Name, y.Name);
            if (xScore < yScore)
                return 1;
            else
                return -1;
        }

        private int CompareContactsRankScore(ISoListItem x, ISoListItem y)
        {
            var xScore = x.Rank;
            var yScore = y.Rank;

            if (xScore == yScore)
                return String.Compare(x.Name, y.Name);
            // The lower rank sorts later, so rank sorting is descending, the same as the score
            // comparer.
            if (xScore < yScore)
                return 1;
            else
                return -1;
        }

        #endregion
	}
}
