/*
 * Builds lists of people with their contact, phone, email, category, position, info-text and
 * associate details from a single joined query. A nested query subclass (FromContact or
 * CustomSearch) calls ParseQueryStructure from its constructor to set the selected fields, row
 * filter, left joins and sort order. ToPersonListAsync then opens a connection, reads the rows
 * under a person-table sentry and hands the reader to OnLoadAsync. OnLoadAsync keeps only rows
 * whose person table and PersonId field are readable, and turns each one into a PersonListItem.
 * The lookup helpers scan the loaded items one by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Archives
{
    /// <summary>Person List</summary>
    public sealed class PersonList : ListBase<PersonList.PersonListQuery, PersonListItem>
    {
        /// <summary>
        /// Internal, so code outside the assembly gets a loaded list through a query's
        /// ToPersonListAsync instead of building an empty one.
        /// </summary>
        internal PersonList()
        {
        }

        /// <summary>Override for loading PersonList. To be used by internal classes.</summary>
        /// <param name="query">Query.</param>
        /// <param name="reader">Reader.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        protected override async Task OnLoadAsync(PersonListQuery query, SoDataReader reader, CancellationToken cancellationToken)
        {
            // Rights are checked against the same table info whose columns the query selected,
            // because the reader's sentries were built from it.
            PersonTableInfo person = query.PersonTableInfo;

            // Reads until the reader is exhausted; the token is passed to each read, so
            // cancellation can stop the loop between rows.
            while (await reader.ReadAsync(cancellationToken))
            {
                // A row without read rights on the person table or on its PersonId field is
                // skipped without an error. The list can therefore hold fewer items than the rows
                // the query returned.
                if (reader.Sentries.CanTableDo(person, ETableRight.Read) && reader.Sentries.CanFieldDo(person.PersonId, EFieldRight.Read))
                {
                    // The item copies its column values from the reader's current row, so it must
                    // be built before the next ReadAsync call.
                    ListCollection.Add(new PersonListItem(query, reader));
                }
            }
        }

        /// <summary>
        /// Get the person.
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        public ZenreTix.CRM.Entities.Person GetPerson(int personId)
        {
            // Ignores the loaded items and builds the entity from the id index for any personId,
            // whether or not that person is in this list.
            return new ZenreTix.CRM.Entities.Person.IdxPersonId(personId).ToPerson();
        }

        /// <summary>
        /// Get the person contact
        /// </summary>
        /// <param name="personId"></param>
        public Contact GetPersonContact(int personId)
        {
            // A person found in the list yields the contact stored on its item. For any other id,
            // the person entity is loaded and its Contact is returned instead.
            if (PersonExist(personId))
            {
                // The item cannot be null here, because PersonExist has just found the same id;
                // the list is scanned twice.
                return new Contact.IdxContactId(GetPersonListItem(personId).ContactId).ToContact();
            }
            return new ZenreTix.CRM.Entities.Person.IdxPersonId(personId).ToPerson().Contact;
        }

        /// <summary>
        /// Check if the person is in the list
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        public bool PersonExist(int personId)
        {
            // Linear scan, so the cost grows with the list size. An empty list returns false.
            foreach (PersonListItem item in ListCollection)
            {
                if (item.PersonId == personId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first item with a matching PersonId, or null; if the id occurs in several
        /// items, the later ones are never returned.
        /// </summary>
        public PersonListItem? GetPersonListItem(int personId)
        {
            foreach (PersonListItem item in ListCollection)
            {
                if (item.PersonId == personId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>Person list query. Serves as the base for FromContact and CustomSearch.</summary>
        public abstract class PersonListQuery : ListSelect
        {
            private PersonTableInfo _personTableInfo;            
            /// <summary>
            /// The phone table is referenced five times, as direct, mobile and fax phone for the
            /// person and as phone and fax for the contact. Each reference gets its own join and
            /// type filter in ParseQueryStructure.
            /// </summary>
            private PhoneTableInfo _phoneTableInfo;
            private PhoneTableInfo _mobilePhoneTableInfo;
            private PhoneTableInfo _faxPhoneTableInfo;
            private EmailTableInfo _emailTableInfo;
            private AssociateTableInfo _associateTableInfo;
            private TextTableInfo _textTableInfo;
            private PersonInterestTableInfo _personInterestTableInfo;
            private PersPosTableInfo _persPosTableInfo;
            private CategoryTableInfo _categoryTableInfo;
            /// <summary>
            /// Separate from _categoryTableInfo. This one is joined through the contact's category,
            /// so CategoryName on an item can fall back to it.
            /// </summary>
            private CategoryTableInfo _contactCategoryTableInfo;
            private ContactTableInfo _contactTableInfo;
            private PhoneTableInfo _contactPhoneTableInfo;
            private PhoneTableInfo _contactFaxTableInfo;

            /// <summary>
            /// Runs before a subclass constructor body, so the table infos exist by the time
            /// ParseQueryStructure dereferences them.
            /// </summary>
            internal PersonListQuery()
            {
                InitializeClassMembers();
                // Distinct rows collapse duplicates from one-to-many left joins. The
                // person-interest join, for example, adds rows but none of its columns are
                // selected, so those extra rows come out identical.
                IsDistinct = true;
            }

            /// <summary>
            /// Returns a <see cref="PersonTableInfo"/> for this query.
            /// </summary>
            public PersonTableInfo PersonTableInfo
            {
                get { return _personTableInfo; }
            }


            public PhoneTableInfo PhoneTableInfo
            {
                get { return _phoneTableInfo; }
            }

            public PhoneTableInfo MobilePhoneTableInfo
            {
                get { return _mobilePhoneTableInfo; }
            }

            public PhoneTableInfo FaxPhoneTableInfo
            {
                get { return _faxPhoneTableInfo; }
            }

            public EmailTableInfo EmailTableInfo
            {
                get { return _emailTableInfo; }
            }

            public AssociateTableInfo AssociateTableInfo
            {
                get { return _associateTableInfo; }
            }

            public TextTableInfo TextTableInfo
            {
                get { return _textTableInfo; }
            }

            public PersonInterestTableInfo PersonInterestTableInfo
            {
                get { return _personInterestTableInfo; }
            }

            public PersPosTableInfo PersPosTableInfo
            {
                get { return _persPosTableInfo; }
            }

            public CategoryTableInfo CategoryTableInfo
            {
                get { return _categoryTableInfo; }
            }

            public CategoryTableInfo ContactCategoryTableInfo
            {
                get { return _contactCategoryTableInfo; }
            }

            public ContactTableInfo ContactTableInfo
            {
                get { return _contactTableInfo; }
            }

            public PhoneTableInfo ContactPhoneTableInfo
            {
                get { return _contactPhoneTableInfo; }
            }

            public PhoneTableInfo ContactFaxTableInfo
            {
                get { return _contactFaxTableInfo; }
            }

            /// <summary>
            /// Implemented to initialize class members.
            /// </summary>
            internal void InitializeClassMembers()
            {
                // There is one getter call per role, so each join and column in
                // ParseQueryStructure refers to its own table reference rather than a shared one.
                _personTableInfo = TablesInfo.GetPersonTableInfo();
                _phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                _mobilePhoneTableInfo = TablesInfo.GetPhoneTableInfo();
                _faxPhoneTableInfo = TablesInfo.GetPhoneTableInfo();
                _emailTableInfo = TablesInfo.GetEmailTableInfo();
                _associateTableInfo = TablesInfo.GetAssociateTableInfo();
                _textTableInfo = TablesInfo.GetTextTableInfo();
                _personInterestTableInfo = TablesInfo.GetPersonInterestTableInfo();
                _persPosTableInfo = TablesInfo.GetPersPosTableInfo();
                _categoryTableInfo = TablesInfo.GetCategoryTableInfo();
                _contactTableInfo = TablesInfo.GetContactTableInfo();
                _contactPhoneTableInfo = TablesInfo.GetPhoneTableInfo();
                _contactFaxTableInfo = TablesInfo.GetPhoneTableInfo();
                _contactCategoryTableInfo = TablesInfo.GetCategoryTableInfo();
            }

            /// <summary>
            /// Returns a PersonList of the Query.
            /// </summary>
            /// <returns>A loaded <see cref="PersonList" />. Note that an empty list may be returned but never null.</returns>
            public async Task<PersonList> ToPersonListAsync(CancellationToken cancellationToken = default)
            {
                // Only the person table is guarded. OnLoadAsync and PersonListItem.Load read their
                // rights from these sentries through reader.Sentries.
                Sentry[] sentries = new Sentry[]{
                   Sentry.CreateSentry(_personTableInfo)
                   };
                // The list is created before querying, so a query that matches nothing, or only
                // unreadable rows, still returns an empty list.
                PersonList list = new PersonList();

                // The using blocks dispose the reader and then the connection after loading,
                // including when loading throws or is cancelled.
                using (SoConnection con = ConnectionFactory.GetConnection())
                {
                    using (SoDataReader reader = await CreateListReaderAsync(con, this, cancellationToken, sentries))
                    {
                        // OnLoadAsync is protected, but this nested class can still call it on the
                        // list it created.
                        await list.OnLoadAsync(this, reader, cancellationToken);
                    }
                }
                return list;
            }

            /// <summary>
            /// Parses the query. Implement in the derived objects to call this, then create
            /// the query structure.
            /// </summary>
            protected virtual void ParseQueryStructure(int contactid, bool retired)
            {
                // The aliases rename result columns. They are set on the query's own table-info
                // instances, so they affect only this query's SQL.
                _personInterestTableInfo.PersoninterestId.Alias.Name = "hasinterests";
                _textTableInfo.TextId.Alias.Name = "hasinfo";
                _personTableInfo.Rank.Alias.Name = "sortrank";
                _personTableInfo.ContactId.Alias.Name = "PersonContactId";

                // Each column PersonListItem.Load reads through the query's table infos is
                // selected here. The interest and text ids get aliases above but are not in this
                // field list.
                _fields.Add(
                   _personTableInfo.PersonId,
                   _personTableInfo.Retired,
                   _personTableInfo.Rank,
                   _personTableInfo.Mrmrs,
                   _personTableInfo.Title,
                   _personTableInfo.Firstname,
                   _personTableInfo.MiddleName,
                   _personTableInfo.Lastname,
                   _personTableInfo.Usepersonaddress,
                   _personTableInfo.CountryId,
                   _personTableInfo.ActiveInterests,
                   _persPosTableInfo.Name,
                   _textTableInfo.Text,
                   _categoryTableInfo.Name,
                   _emailTableInfo.EmailAddress,
                   _phoneTableInfo.Phone,
                   _mobilePhoneTableInfo.Phone,
                   _faxPhoneTableInfo.Phone,
                   _personTableInfo.ContactId,
                   _contactTableInfo.Name,
                   _contactTableInfo.Department,
                   _contactPhoneTableInfo.Phone,
                   _contactTableInfo.CountryId,
                   _contactTableInfo.OrgNr,
                   _associateTableInfo.AssociateId,
                   _associateTableInfo.Name,
                   _contactFaxTableInfo.Phone,
                   _contactCategoryTableInfo.Name,
                   _personTableInfo.Kanafname,
                   _personTableInfo.Kanalname,
                   _personTableInfo.Post1,
                   _personTableInfo.Post2,
                   _personTableInfo.Post3,
                   _emailTableInfo.Description,
                   _personTableInfo.ActiveErpLinks,
                   _personTableInfo.SupportLanguageId,
                   _personTableInfo.TicketPriorityId,
                   _personTableInfo.SupportAssociateId,
                   _personTableInfo.PersonNumber);
                

                // When retired is false, only rows with Retired equal to 0 are kept; when it is
                // true, no retired filter is added.
                if (!retired)
                {
                    _restriction = _personTableInfo.Retired.Equal(S.Parameter(0));
                }

                // A contactid of zero or less adds no contact filter. For example, FromContact(42,
                // false) ends with Retired = 0 AND ContactId = 42.
                if (contactid > 0)
                {
                    // The restriction is still null here when retired was true, so the contact
                    // filter then becomes the whole restriction.
                    if (_restriction != null)
                    {
                        _restriction = _restriction.And(_personTableInfo.ContactId.Equal(S.Parameter(contactid)));
                    }
                    else
                    {
                        _restriction = _personTableInfo.ContactId.Equal(S.Parameter(contactid));
                    }
                }

                // This is a left outer join, so a person without a direct phone is still returned
                // with an empty phone column. Only the phone with rank 1 is matched.
                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_phoneTableInfo.OwnerId),
                    _phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectPhone))
                        .And(_phoneTableInfo.Rank.Equal(S.Parameter(1))));

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_mobilePhoneTableInfo.OwnerId),
                    _mobilePhoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonMobile))
                        .And(_mobilePhoneTableInfo.Rank.Equal(S.Parameter(1))));

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_faxPhoneTableInfo.OwnerId),
                    _faxPhoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectFax))
                        .And(_faxPhoneTableInfo.Rank.Equal(S.Parameter(1))));

                // Only the email with rank 1 and type 0 is joined, together with its description,
                // which Load reads as EmailName.
                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_emailTableInfo.PersonId),
                    _emailTableInfo.Rank.Equal(S.Parameter(1))
                        .And(_emailTableInfo.Type.Equal(S.Parameter(0)))
                );

                // No extra condition is applied, so each associate row linked to the person joins
                // in.
                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_associateTableInfo.PersonId)
                );

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PositionIdx.Equal(_persPosTableInfo.PersPosId)
                );

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.CategoryIdx.Equal(_categoryTableInfo.CategoryId)
                );

                // Only text rows of the PersonInfo type are joined, which is where the item's Info
                // comes from.
                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_textTableInfo.OwnerId),
                    _textTableInfo.Type.Equal(S.Parameter(TextType.PersonInfo))
                );

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.PersonId.Equal(_personInterestTableInfo.PersonId)
                );

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.ContactId.Equal(_contactTableInfo.ContactId)
                );

                // Goes through the contact table joined just before, not through the person, so it
                // yields the company's category.
                _joinRestriction.LeftOuterJoin(
                    _contactTableInfo.CategoryIdx.Equal(_contactCategoryTableInfo.CategoryId)
                );

                // The OwnerId <> 0 condition stops persons with ContactId 0 from matching phone
                // rows whose owner is 0.
                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.ContactId.Equal(_contactPhoneTableInfo.OwnerId),
                    _contactPhoneTableInfo.PtypeIdx.Equal(PhoneType.ContactPhone).And
                        (_contactPhoneTableInfo.Rank.Equal(1)).And
                        (_contactPhoneTableInfo.OwnerId.UnEqual(0)));

                _joinRestriction.LeftOuterJoin(
                    _personTableInfo.ContactId.Equal(_contactFaxTableInfo.OwnerId),
                    _contactFaxTableInfo.PtypeIdx.Equal(PhoneType.ContactFax).And
                        (_contactFaxTableInfo.Rank.Equal(1)).And
                        (_contactFaxTableInfo.OwnerId.UnEqual(0)));

                // Items come back in ascending person rank, which Load stores as SortRank.
                _orderBy.Add(_personTableInfo.Rank);
            }
        }

        /// <summary>
        ///     Query for Person of contact.
        /// </summary>
        /// <remarks>
        ///     The query has one parameter:<br />
        ///     [0] : bool : whether to include retired persons (default) or not
        /// </remarks>
        public sealed class FromContact : PersonListQuery
        {
            /// <param name="contactid">
            ///     Create new object from given contactid.
            /// </param>
            /// <param name="retired">include retired persons</param>
            public FromContact(int contactid, bool retired)
            {
                // The restriction built here filters on Retired only when retired is false, and on
                // the contact only when contactid is above 0.
                ParseQueryStructure(contactid, retired);
            }

            /// <param name="contact">
            ///     Create new object from given <see cref="ContactRow" />.
            /// </param>
            /// <param name="retired">include retired persons</param>
            public FromContact(ContactRow contact, bool retired)
            {
                ParseQueryStructure(contact.ContactId, retired);
            }

            /// <param name="contact">
            ///     Create new object from given <see cref="Contact" />.
            /// </param>
            /// <param name="retired">include retired persons</param>
            public FromContact(Contact contact, bool retired)
            {
                // Takes the id from the contact's Row rather than from the Contact itself.
                ParseQueryStructure(contact.Row.ContactId, retired);
            }
        }

        /// <summary>
        ///     CustomSearch for persons. Prerequisites are documented as properties or inherited object properties.
        ///     Examples on searches are as follows.
        /// </summary>
        /// <code>
        /// CustomSearch search = new CustomSearch();
        /// ERowIdx index;
        /// 
        /// // Search persons with firstname John:
        /// search.Restriction = search.PersonTableInfo.Firstname.Equal(S.Parameter("John"));
        /// 
        /// // Search persons who belong to contact John Doe:
        /// search.Restriction = search.ContactTableInfo.Name.Equal(S.Parameter("John Doe"));
        ///
        /// // Search persons who have key-account category:
        /// index = Rows.ContactCategory.KeyAccount;
        /// search.Restriction = search.CategoryTableInfo.CategoryIdx.In(&lt;param&gt; index);
        /// 
        /// </code>
        public sealed class CustomSearch : PersonListQuery
        {
            /// <summary>
            ///     Gets or sets the restriction.
            /// </summary>
            /// <value>The restriction.</value>
            public new Restriction Restriction
            {
                // The constructor passes retired true and a contactid of -1, so the restriction
                // starts out null. Setting it therefore becomes the whole filter, with no retired
                // or contact condition kept.
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            ///     Gets or sets the join restriction.
            /// </summary>
            /// <value>The join restriction.</value>
            public new JoinRestriction JoinRestriction
            {
                // Setting it replaces the whole join restriction built in the constructor,
                // including the phone, email, category, text and contact joins that the selected
                // columns read from.
                get { return _joinRestriction; }
                set { _joinRestriction = value; }
            }

            /// <summary>
            ///     Constructor.
            /// </summary>
            public CustomSearch()
            {
                // include retired person
                ParseQueryStructure(-1, true);
            }
        }
    }

}
