/*
 * Searches persons for a typed-in value and lists them with their contact, ranked by a match
 * score. GetMainQuery builds the person query, outer-joined to contact. SetSearchRestriction
 * splits the value into at most three terms, and SetSearchRestrictions turns every ordering and
 * grouping of those terms into OR-ed LIKE restrictions over person, contact and email fields.
 * OnRead scores each row and drops rows that do not match. OnPostGetRootItems retries once with
 * contains matching when a plain search finds nothing, then sorts, deduplicates and caps the list.
 * The term array, the wildcard flags and the lazily created email table carry state from the
 * restriction step into reading and sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName )]
    internal class AllPersonListSearchProvider : AnyTableListProviderBase
    {
        public AllPersonListSearchProvider()
        {
        }

        public const string ProviderName = "allPersonSearch";

        /// <summary>
        /// Created at construction, unlike the contact and email table infos, which are assigned
        /// while the query is built; OnRead still checks it for null.
        /// </summary>
        protected PersonTableInfo _personTable = TablesInfo.GetPersonTableInfo();
        /// <summary>
        /// Assigned by AddContactFields each time a main query is built; while it is null, OnRead
        /// falls back to 0 and empty strings for contact values.
        /// </summary>
        protected ContactTableInfo _contactTable;
        /// <summary>
        /// Created only when the first usable search term is processed, so while it is null no term
        /// restriction has been added and the query is forced to return nothing.
        /// </summary>
        protected EmailTableInfo _emailTable;
        protected string _searchValue;
        /// <summary>
        /// Holds at most three non-blank terms from the search value; it stays null when the value
        /// was blank.
        /// </summary>
        protected string[] _searchTerms;
        /// <summary>
        /// _hasWildcard reflects only the latest search value, while _usingContains is OR-ed across
        /// calls, is also set by the retry in OnPostGetRootItems, and is passed to the scorer.
        /// </summary>
        protected bool _hasWildcard;
        protected bool _usingContains;

        /// <summary>
        /// Clears the search state so that flags from an earlier search, above all the accumulated
        /// _usingContains, do not carry into the next one.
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
            get { return _personTable; }
        }

        /// <summary>
        /// Because the contact join is an outer join, persons without a contact are still returned,
        /// with null contact columns. Ordering by person id gives a fixed row order before
        /// OnPostGetRootItems re-sorts by score.
        /// </summary>
        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect( "AllPersonListSearchProvider" );
            AddPersonFieldsTo( sql );
            AddContactFields( sql );
            sql.OrderBy.Add( _personTable.PersonId );

            return sql;
        }

        protected void AddPersonFieldsTo( Select sql )
        {
            sql.ReturnFields.Add( _personTable.PersonId,
                _personTable.Firstname,
                _personTable.MiddleName,
                _personTable.Lastname,
                _personTable.Department,
                _personTable.AssociateId,
                _personTable.Registered,
                _personTable.RegisteredAssociateId,
                _personTable.Updated,
                _personTable.UpdatedAssociateId
                );

        }

        protected void AddContactFields( Select sql )
        {
            // Reassigned on every call, so the query built by the retry in OnPostGetRootItems uses
            // a freshly fetched contact table info.
            _contactTable = TablesInfo.GetContactTableInfo();
            sql.JoinRestriction.LeftOuterJoin( _personTable.ContactId.Equal( _contactTable.ContactId ) );
            
            sql.ReturnFields.Add( _contactTable.ContactId );
            sql.ReturnFields.Add( _contactTable.Name,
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
                _contactTable.UpdatedAssociateId
                );

        }

        private void AddEmailFieldsTo( Select sql, Restriction emailRestriction )
        {
            // The email restriction is passed along with the join condition. Since a person can
            // have several email rows, one person can come back more than once, and
            // SortItemsByScore collapses these rows by id.
            sql.JoinRestriction.LeftOuterJoin( _personTable.PersonId.Equal( _emailTable.PersonId ), emailRestriction );
            sql.ReturnFields.Add( _emailTable.EmailAddress );
        }
        
        /// <summary>
        /// Returns a prefix pattern only when individualTerms is false and isFirst is true, and a
        /// contains pattern otherwise. SetSearchRestrictions passes contains and !contains, so
        /// contact name and department use "acme%" in a plain search and "%acme%" in a wildcard or
        /// retry search.
        /// </summary>
        protected Parameter GetWildCard( string term, bool individualTerms, bool isFirst )
        {
            if (!individualTerms)
            {
                //Starts with search on the first term.
                if (isFirst)
                {
                        return S.Parameter(term + "%");
                }
            }

            //Contains-type search
            return S.Parameter("%" + term + "%");
        }

        /// <summary>
        /// Splits the search criteria and adds them to the find mask with an 'OR' restriction.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="searchValue"></param>
        protected override void SetSearchRestriction( Select sql, string searchValue )
        {
            List<string> terms = new List<string>();

            // A null or blank search leaves _searchTerms null, so SetSearchRestrictions below
            // adds no term restrictions for this call.
            if( !String.IsNullOrWhiteSpace( searchValue ) )
            {
                // _usingContains is only ever switched on here; once a wildcard search has been
                // seen it stays on until Init clears it.
                _hasWildcard = SearchScoreHelper.HasWildcard( searchValue );
                _usingContains |= _hasWildcard;
                // The stored value has spaces and wildcard characters trimmed from its ends, but
                // the terms below are split from the untrimmed value.
                _searchValue = searchValue.Trim( ' ', '%', '?' );

                // Splitting on '%' as well as on whitespace means "jo%smi" yields the terms "jo"
                // and "smi". Empty pieces from repeated separators are dropped.
                foreach( string term in searchValue.Split( new char[] { ' ', '%', '\t' } ) )
                {
                    if( !String.IsNullOrWhiteSpace( term ) )
                        terms.Add( term );
                }

                // Keeping only the first three terms bounds the number of permutations built in
                // SetSearchRestrictions; for example, "a b c d" keeps a, b and c.
                _searchTerms = terms.Take( 3 ).ToArray();
            }

            // The mode follows this value's own wildcard flag, not the accumulated _usingContains.
            SetSearchRestrictions( sql, _hasWildcard );
        }

        /// <summary>
        /// For each ordering yielded by Permute and each split point, the first splitIndex terms
        /// are joined with '%' into one pattern and the remaining terms stay separate. Every
        /// pattern must match some field (AND), and each such combination is OR-ed onto the query.
        /// For the terms ann and lee in that order, split 1 gives "ann" AND "lee", and split 2
        /// gives "ann%lee".
        /// </summary>
        protected void SetSearchRestrictions( Select sql, bool contains )
        {
            bool useMiddle = SoPreference.GetBool( "Functions", "UseMiddleName", false );
            Restriction EMailRestriction = null;
            int permIndex = 0;

            if( _searchTerms != null && _searchTerms.Length > 0 )
            {
                foreach( IEnumerable<string> permutation in _searchTerms.Permute( 4 ) )
                {
                    var orderedPermutation = new List<string>( permutation );

                    for( int splitIndex = 1; splitIndex <= orderedPermutation.Count(); splitIndex++ )
                    {
                        string[] searchTermArray = new[] { String.Join( "%", orderedPermutation.Take( splitIndex ) ) };

                        Restriction restriction = null;
                        foreach( string searchTerm in searchTermArray.Concat( orderedPermutation.Skip( splitIndex ) ) )
                        {
                            // With a single term, a one-letter term is skipped, so a lone
                            // one-letter search leaves _emailTable null and hits the empty-result
                            // restriction below. With two or more terms, short terms are still
                            // used.
                            if( _searchTerms.Length < 2 && searchTerm.Length < 2 )
                                continue; //Do not filter on one letter search terms.

                            if( _emailTable == null )
                                _emailTable = TablesInfo.GetEmailTableInfo();

                            // Person first name, last name, department and middle name are always
                            // prefix-matched; only the email and contact fields switch to contains
                            // patterns.
                            Parameter searchParam = S.Parameter( searchTerm + "%" );
                            Parameter crossSearchParam = GetWildCard( searchTerm, contains, !contains );
                            Parameter emailSearchParameter = contains ? S.Parameter( "%" + searchTerm + "%" ) : S.Parameter( searchTerm + "%" );

                            Restriction personContainsRestriction = _personTable.Firstname.Like( searchParam ).Or( _personTable.Lastname.Like( searchParam ) ).Or( _personTable.Department.Like( searchParam ) ).Or( _emailTable.EmailAddress.Like( emailSearchParameter ) );
                            Restriction email = _emailTable.EmailAddress.Like( emailSearchParameter );

                            if( useMiddle )
                                personContainsRestriction = personContainsRestriction.Or( _personTable.MiddleName.Like( searchParam ) );

                            // The email join restriction collects each term once, taken from the
                            // first ordering at split 1, where every term stands alone; the terms
                            // are OR-ed so any matching address is joined.
                            if( EMailRestriction == null && (splitIndex == 1) && (permIndex == 0) )
                                EMailRestriction = email;
                            else if( (splitIndex == 1) && (permIndex == 0) )
                                EMailRestriction = EMailRestriction.Or( email );

                            // A term can also be satisfied by the contact's name or department
                            // instead of by the person's own fields.
                            personContainsRestriction = personContainsRestriction.Or( _contactTable.Name.Like(crossSearchParam).Or(_contactTable.Department.Like(crossSearchParam)) );

                            if( restriction == null )
                                restriction = personContainsRestriction;
                            else
                                restriction = restriction.And( personContainsRestriction );
                        }

                        sql.RestrictionOr( restriction );
                    }

                    permIndex++;
                } //foreach(IEnumerable<string> permutation)
            }// Only select emailadresser when searching.

            // A person id cannot be both below and above zero, so while _emailTable is still null
            // this yields no rows. That also covers a lone one-letter term.
            if( _emailTable == null )
                sql.RestrictionAnd( _personTable.PersonId.LessThan( 0 ).And( _personTable.PersonId.GreaterThan( 0 ) ) ); //Enter no result if no search value entered, performance

            //Do the filtering regardless of wildcard usage or not
            if ( SoPreference.GetBool("Person", "SkipFormerEmployees", false) )  
                sql.RestrictionAnd(_personTable.Retired.UnEqual(ZenreTix.Data.S.Parameter(1)));

            //If an email restriction has already been made, we'll skip this
            if (_emailTable != null && !sql.IsTableOuterJoined(_emailTable))
            {
                AddEmailFieldsTo(sql, EMailRestriction); // No need to set constraint on specific emailAddress-type in Select List
            }
        }

        /// <summary>
        /// When a non-wildcard search found nothing, this runs a fresh main query with
        /// contains-style restrictions and reads its rows into items. The retry is skipped after a
        /// wildcard search because that search already used contains patterns. Sorting runs in both
        /// cases.
        /// </summary>
        protected override void OnPostGetRootItems( List<ISoListItem> items )
        {
            if( _searchTerms != null && !_hasWildcard && items.Count < 1 )
            {
                _usingContains = true;
                Select fetchPersons = GetMainQuery();
                SetSearchRestrictions( fetchPersons, true );
                ExecuteQuery( fetchPersons, items );
            }

            SortItemsByScore( items );
        }

        protected override ISoListItem OnRead( SoDataReader reader, short lastRank )
        {
            //Check sentries
            if (_personTable != null)
            {
                // If the reader denies UIHintMandatory on any of the three name fields, the row is
                // not listed at all.
                if (!reader.Sentries.CanFieldDo(_personTable.Firstname, EFieldRight.UIHintMandatory) ||
                    !reader.Sentries.CanFieldDo(_personTable.MiddleName, EFieldRight.UIHintMandatory) ||
                    !reader.Sentries.CanFieldDo(_personTable.Lastname, EFieldRight.UIHintMandatory)
                  )
                    return null;
            }

            int contactId = _contactTable == null ? 0 : reader.GetInt32( _contactTable.ContactId );
            string contactName = _contactTable == null ? "" : reader.GetString( _contactTable.Name );
            string contactDepartment = _contactTable == null ? "" : reader.GetString( _contactTable.Department );
            string contactSoundEx = _contactTable == null ? "" : reader.GetString( _contactTable.SoundEx );
            int contactAssocId = _contactTable == null ? 0 : reader.GetInt32( _contactTable.AssociateId );

            if( _contactTable != null )
                reader.GetInt16( _contactTable.Xstop );

            int personAssocId = _personTable.AssociateId[reader];
            DateTime personRegistered = _personTable.Registered[reader];
            DateTime personUpdated = _personTable.Updated[reader];

            string email = _emailTable == null ? "" : reader.GetString( _emailTable.EmailAddress );

            string personFirstName = _personTable == null ? "" : reader.GetString( _personTable.Firstname );
            string personMiddleName = _personTable == null ? "" : reader.GetString( _personTable.MiddleName );
            string personLastName = _personTable == null ? "" : reader.GetString( _personTable.Lastname );
            int personID = _personTable == null ? 0 : reader.GetInt32( _personTable.PersonId );
            string tooltip = null;
            string userData = null;
            short nameScore = 0;
            int rank = 0;

            // With terms, the scorer returns the name score and reports a rank through c. Without
            // terms both are set to 1, so every row passes the nameScore check below.
            if( _searchTerms != null )
            {
                int c = 0;
                nameScore = SearchScoreHelper.ScorePerson( _searchTerms, true, contactName, contactDepartment, contactSoundEx,
                                                           "", "", "", contactAssocId, personAssocId, 0, personRegistered,
                                                           personUpdated, 0, 0, personFirstName, personLastName, personMiddleName, email, _usingContains, out c );
                rank = c;
            }
            else
            {
                rank = nameScore = 1;
            }

            if( nameScore <= 0 )
                return null;

            string name = string.Empty;
            string nameWithContactPerson = ContactNameFormatter.GetFullName( contactName, contactDepartment );
            name = "person";

            tooltip = TooltipProvider.MakeTooltipHint( "person_id", personID );
            userData = "";

            // The display text is the person's full name, followed by the formatted contact name
            // in parentheses when that name is not blank.
            nameWithContactPerson = String.IsNullOrWhiteSpace( nameWithContactPerson )
                                        ? PersonNameFormatter.GetFullName( personFirstName, personMiddleName, personLastName )
                                        : String.Format( "{0} ({1})", PersonNameFormatter.GetFullName( personFirstName, personMiddleName, personLastName ), nameWithContactPerson );

            int itemId = personID;
            bool isHeading = false;
            // A contactId of 0, which covers no joined contact or a null contact table, gives the
            // "without contact" type.
            string itemType = contactId > 0 ? "Personwithcontact" : "Personwithoutcontact";
            string contactIdText = contactId.ToString();
            string displayName = nameWithContactPerson;
            string tooltipHint = tooltip;
            // lastRank++ passes the incoming value; the increment changes only the local
            // parameter.
            return new SoListItem( itemId, displayName, tooltipHint, lastRank++, isHeading, name, rank, itemType, userData, contactIdText, "" );
        }

        /// <summary>
        /// This runs only when there are search terms. It sorts by the score held in Color, highest
        /// first, then keeps the first item for each Id, numbering the survivors 1, 2, 3 in Rank
        /// and resetting Color to 0. For ids 5, 7, 5 after sorting, the ranks become 1, 2, 0, and
        /// the second 5 is removed. More than 500 survivors are cut back to ranks 1 to 500.
        /// </summary>
        protected void SortItemsByScore( List<ISoListItem> items )
        {

            HashSet<int> usedIds = new HashSet<int>();

            if( _searchTerms != null && _searchTerms.Length > 0 )
            {
                items.Sort( (x, y) => ComparePersonsNameScore( x, y ) );

                short index = 1;
                foreach( ISoListItem item in items )
                {
                    int id = item.Id;
                    if( !usedIds.Contains( id ) )
                    {
                        item.Rank = index++;
                        item.Color = 0;
                        usedIds.Add( id );
                    }
                    else
                    {
                        item.Rank = 0;
                    }
                }

                items.RemoveAll( x => x.Rank == 0 );

                if( items.Count > 500 )
                    items.RemoveAll( x => x.Rank > 500 );
            }
        }

        /// <summary>
        /// Orders by Color, descending; equal scores fall back to string.Compare on Name, which
        /// uses the current culture.
        /// </summary>
        private int ComparePersonsNameScore( ISoListItem x, ISoListItem y )
        {
            int xNameScore = x.Color;
            int yNameScore = y.Color;

            if( xNameScore == yNameScore )
                return string.Compare( x.Name, y.Name );
            if( xNameScore < yNameScore )
                return 1;
            else
                return -1;
        }

        /// <summary>
        /// Uses the same ordering as ComparePersonsNameScore but compares Rank.
        /// </summary>
        private int ComparePersonsGeneralScore( ISoListItem x, ISoListItem y )
        {
            int xAverageScore = x.Rank;
            int yAverageScore = y.Rank;

            if( xAverageScore == yAverageScore )
                return string.Compare( x.Name, y.Name );
            if( xAverageScore < yAverageScore )
                return 1;
            else
                return -1;
        }

        /// <summary>
        /// A value made only of separators, such as "%%", leaves an empty term array and takes the
        /// first branch, as a blank search does.
        /// </summary>
        protected override ZenreTix.Data.SoDataReader ExecuteReader( SoCommand cmd )
        {
            if( _searchTerms == null || _searchTerms.Length == 0 )
                return cmd.ExecuteReader( 200, 0 );

            return cmd.ExecuteReader( 5000, 0 );
        }
    }
}
