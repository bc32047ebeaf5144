/*
 * Builds a distinct contact query ordered by name, runs it and loads the permitted rows into a
 * list. A CustomSearch constructor calls ParseQueryStructure, which adds the selected columns, the
 * left outer joins to phone, email, URL, addresses and optionally the owner person, and the sort
 * order. ToContactListAsync then opens a connection, creates a reader with a sentry on the contact
 * table and hands it to OnLoadAsync. OnLoadAsync keeps only the rows the reader's sentries allow.
 * The lookup helpers then scan the loaded collection in memory.
 */
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Archives
{

    public sealed class ContactList : ListBase<ContactList.ContactListQuery, ContactListItem>
    {

        internal ContactList() { }

        /// <summary>
        /// Reads every row. A row that fails the rights check is skipped without notice, so the
        /// list can hold fewer items than the query returned.
        /// </summary>
        protected override async Task OnLoadAsync(ContactListQuery query, SoDataReader reader, System.Threading.CancellationToken cancellationToken)
        {
            var contactInfo = query.ContactTableInfo;

            while (await reader.ReadAsync(cancellationToken))
            {
                // Both checks are made for each row, and both must pass. The contact table needs
                // select rights and the ContactId field needs read rights.
                if (reader.Sentries.CanTableDo(contactInfo, ETableRight.Select) && reader.Sentries.CanFieldDo(contactInfo.ContactId, EFieldRight.Read))
                    ListCollection.Add(new ContactListItem(query, reader));
            }

            // The reader is closed here as soon as loading ends. ToContactListAsync also disposes
            // it through its using block.
            reader.Close();
        }

        /// <summary>
        /// Does not look in the loaded list. It loads the contact by id through the index, so it
        /// also works for ids the list does not hold.
        /// </summary>
        public Contact GetContact(int contactId)
        {
            Contact.IdxContactId idx = new(contactId);

            return idx.ToContact();
        }
        /// <summary>
        /// Linear scan of the loaded items that stops at the first match. The cost grows with the
        /// list size.
        /// </summary>
        public bool ContactExist(int contactId)
        {
            foreach (ContactListItem contact in base.ListCollection)
                if (contact.ContactId == contactId)
                    return true;

            return false;
        }
        /// <summary>
        /// A null item gives -1, the same value IndexOf gives for an item that is not in the list.
        /// </summary>
        public int GetIndexOfItem(ContactListItem contact)
        {
            if (contact != null)
                return base.ListCollection.IndexOf(contact);
            return -1;
        }
        /// <summary>
        /// Returns the first item with that id, or null when none matches. Callers must check for
        /// null.
        /// </summary>
        public ContactListItem GetContactListItem(int contactId)
        {
            for (int i = 0; i < base.ListCollection.Count; i++)
            {
                if (base.ListCollection[i].ContactId == contactId)
                    return base.ListCollection[i];
            }
            return null;
        }

        #region ContactListQuery

        public abstract class ContactListQuery : ListSelect
        {

            private ContactTableInfo _contactTableInfo;
            private AssociateTableInfo _associateTableInfo;
            private PersonTableInfo _personTableInfo;
            private URLTableInfo _uRLTableInfo;
            /// <summary>
            /// Street and postal addresses each get their own AddressTableInfo from separate calls.
            /// Each of the two address joins in ParseQueryStructure then has its own instance,
            /// filtered to its own address type.
            /// </summary>
            private AddressTableInfo _streetAddressTableInfo;
            private AddressTableInfo _postalAddressTableInfo;
            private PhoneTableInfo _phoneTableInfo;
            private EmailTableInfo _emailTableInfo;

            /// <exclude/>
            public ContactTableInfo ContactTableInfo
            {
                get { return _contactTableInfo; }
            }
            /// <exclude/>
            public AssociateTableInfo AssociateTableInfo
            {
                get { return _associateTableInfo; }
            }
            /// <exclude/>
            public PersonTableInfo PersonTableInfo
            {
                get { return _personTableInfo; }
            }
            /// <exclude/>
            public URLTableInfo URLTableInfo
            {
                get { return _uRLTableInfo; }
            }
            /// <exclude/>
            public AddressTableInfo StreetAddressTableInfo
            {
                get { return _streetAddressTableInfo; }
            }
            /// <exclude/>
            public AddressTableInfo PostalAddressTableInfo
            {
                get { return _postalAddressTableInfo; }
            }
            /// <exclude/>
            public PhoneTableInfo PhoneTableInfo
            {
                get { return _phoneTableInfo; }
            }
            /// <exclude/>
            public EmailTableInfo EmailTableInfo
            {
                get { return _emailTableInfo; }
            }

            /// <summary>
            /// The base constructor runs before any derived constructor. The table infos are
            /// therefore set before a subclass calls ParseQueryStructure, which dereferences them.
            /// </summary>
            internal ContactListQuery()
            {
                InitializeClassMembers();
                IsDistinct = true;
            }

            internal void InitializeClassMembers()
            {
                _contactTableInfo = TablesInfo.GetContactTableInfo();
                _personTableInfo = TablesInfo.GetPersonTableInfo();
                _associateTableInfo = TablesInfo.GetAssociateTableInfo();
                _uRLTableInfo = TablesInfo.GetURLTableInfo();
                _postalAddressTableInfo = TablesInfo.GetAddressTableInfo();
                _streetAddressTableInfo = TablesInfo.GetAddressTableInfo();
                _phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                _emailTableInfo = TablesInfo.GetEmailTableInfo();
            }

            public async Task<ContactList> ToContactListAsync(System.Threading.CancellationToken cancellationToken)
            {
                // Only the contact table is guarded here. Rows are not filtered by rights on the
                // phone, email, URL, address or person tables.
                Sentry[] sentries = new Sentry[] { Sentry.CreateSentry(_contactTableInfo) };

                ContactList cList = new();

                // The reader is disposed before the connection because its using block is nested
                // inside.
                using (var con = ConnectionFactory.GetConnection())
                    using (SoDataReader reader = await CreateListReaderAsync(con, this, 0, cancellationToken, sentries))
                        await cList.OnLoadAsync(this, reader, cancellationToken);

                return cList;
            }

            /// <summary>
            /// The synchronous form of <see cref="ToContactListAsync(System.Threading.CancellationToken)"/>.
            /// </summary>
            public ContactList ToContactList()
            {
                // Blocks the calling thread until the async load finishes. It passes no
                // cancellation token, so the load cannot be cancelled.
                return ToContactListAsync(default).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Converting a query to ContactList runs it against the database at that moment.
            /// </summary>
            public static implicit operator ContactList(ContactListQuery query)
            {
                // Every conversion runs the query again. Assigning the same query twice to a
                // ContactList variable reads the database twice.
                return query.ToContactList();
            }

            protected virtual void ParseQueryStructure(int contactid, bool includeOwnerInfo)
            {
                IsDistinct = true;

                _fields.Add(
                    new Argument[] {
					                        _contactTableInfo.ContactId,
					                        _contactTableInfo.Name,
					                        _contactTableInfo.Department,
					                        _contactTableInfo.OrgNr,

					                        _uRLTableInfo.UrlAddress,
					                        _phoneTableInfo.Phone,
					                        _contactTableInfo.AssociateId,
					                        _contactTableInfo.CountryId,
					                        _emailTableInfo.EmailAddress,
					                        _contactTableInfo.Kananame,
					                        _contactTableInfo.CategoryIdx,
					                        _contactTableInfo.BusinessIdx,
                                            _contactTableInfo.ActiveErpLinks,
                                            _contactTableInfo.Number1,
                                            _contactTableInfo.Number2
                        }
                    );


                _fields.Add(_postalAddressTableInfo.All);

                _fields.Add(_streetAddressTableInfo.All);

                // With owner info, the query adds the person columns and joins contact to
                // associate, then associate to person. Because both joins are left outer, contacts
                // without an associate stay in the result with empty person columns.
                if (includeOwnerInfo)
                {
                    _fields.Add(
                        new Argument[] {_personTableInfo.PersonId,
					                        _personTableInfo.Title,
					                        _personTableInfo.Mrmrs,
					                        _personTableInfo.Firstname,
					                        _personTableInfo.MiddleName,
					                        _personTableInfo.Lastname,
                                            _personTableInfo.CountryId}
                        );

                    _joinRestriction.LeftOuterJoin(_contactTableInfo.AssociateId.Equal(_associateTableInfo.AssociateId));
                    _joinRestriction.LeftOuterJoin(_associateTableInfo.PersonId.Equal(_personTableInfo.PersonId));
                }

                // Only the contact phone of type ContactPhone with rank 1 is joined. A left outer
                // join keeps contacts that have no such phone.
                _joinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_phoneTableInfo.OwnerId), (_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.ContactPhone))).And(_phoneTableInfo.Rank.Equal(S.Parameter(1))));
                // Email and URL are limited to rank 1 in the same way, so each contributes at most
                // its first-ranked entry.
                _joinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_emailTableInfo.ContactId), _emailTableInfo.Rank.Equal(S.Parameter(1)));
                _joinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_uRLTableInfo.ContactId), _uRLTableInfo.Rank.Equal(S.Parameter(1)));
                // Each address join is filtered by type, for example postal here and street on the
                // next line. The two All column sets stay distinct even though both come from the
                // address table.
                _joinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_postalAddressTableInfo.OwnerId), _postalAddressTableInfo.AtypeIdx.Equal(S.Parameter(AddressType.ContactPostalAddress)));
                _joinRestriction.LeftOuterJoin(_contactTableInfo.ContactId.Equal(_streetAddressTableInfo.OwnerId), _streetAddressTableInfo.AtypeIdx.Equal(S.Parameter(AddressType.ContactStreetAddress)));

                // Rows come back sorted by contact name. OnLoadAsync adds them in that order, so
                // list indexes follow the names.
                _orderBy.Add(_contactTableInfo.Name);
            }
        }
        #endregion

        #region CustomSearch

        /// <summary>
        /// Gives callers the full column set and joins, with Restriction and JoinRestriction
        /// exposed so they can add filters before running the query.
        /// </summary>
        public sealed class CustomSearch : ContactListQuery
        {

            /// <exclude/>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <exclude/>
            public JoinRestriction JoinRestriction
            {
                get { return _joinRestriction; }
                // Setting a new JoinRestriction replaces the object that ParseQueryStructure
                // filled. The phone, email, URL, address and owner joins are then lost unless the
                // new value adds them again.
                set { _joinRestriction = value; }
            }

            public CustomSearch()
            {

                // Owner person columns and joins are included by default. Use the bool constructor
                // to leave them out.
                ParseQueryStructure(-1, true);

            }

            public CustomSearch(bool includeOwnerInfo)
            {
                ParseQueryStructure(-1, includeOwnerInfo);
            }

        }


        #endregion
    }

}
