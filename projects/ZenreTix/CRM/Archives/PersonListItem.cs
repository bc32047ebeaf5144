using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;

namespace ZenreTix.CRM.Archives
{
	/// <summary>
	/// PersonList item. 
	/// </summary>
	public sealed class PersonListItem : ListItemBase<PersonList.PersonListQuery>
	{
		private int _personId;
		private short _retired;
		private short _sortRank;
		private string _mrmrs;
		private string _title;
		private string _firstname;
		private string _middleName;
		private string _lastname;
		private string _email;
		private string _emailName;
		private string _directPhone;
		private string _fax;
		private string _mobilePhone;
		private int _countryId;
		private string _position;
		private short _usePersonAddress;
		private int _numberOfInterests;
		private string _info;
		private int _contactId;
		private string _contactName;
		private string _contactDepartment;
		private string _contactPhone;
		private int _contactCountryId;
		private string _contactOrgNr;
		private int _associateId;
		private string _associateName;
		private string _contactFax;
		private int _activeErpLinks;
		private int _ticketPriorityId;
		private int _customerLanguageId;
		private int _supportAssociateId;
		private string _categoryName;
		private string _contactCategoryName;
		private string _personNumber;
		private string _kanafname;
		private string _kanalname;
        private string _post1;
        private string _post2;
        private string _post3;

        /// <summary>
        /// Returns the personId.
        /// </summary>
        public int PersonId { get { return _personId; } }
        /// <summary>
		/// Returns the retired flag.
		/// </summary>
		public short Retired { get { return _retired; } }
        /// <summary>
        /// Returns the contactId.
        /// </summary>
        public int ContactId { get { return _contactId; } }
		/// <summary>
		/// Returns the db sorting rank.
		/// </summary>
		public short SortRank { get { return _sortRank; } }

		/// <summary>
		/// Returns the MrMrs.
		/// </summary>
		public string MrMrs { get { return _mrmrs; } }

        /// <summary>
		/// Returns the Title.
		/// </summary>
		public string Title { get { return _title; } }
		/// <summary>
		/// Returns the Lastname.
		/// </summary>
		public string LastName { get { return _lastname; } }

        /// <summary>
		/// Returns the MiddleName.
		/// </summary>
		public string MiddleName { get { return _middleName; } }

        /// <summary>
		/// Returns the Firstname.
		/// </summary>
		public string FirstName { get { return _firstname; } }

		/// <summary>
		/// Returns the Firstname and Lastname.
		/// </summary>
		public string FullName { get { return (_middleName.Length>0 ? _firstname + " " + _middleName + " " + _lastname : _firstname + " " + _lastname); } }

		/// <summary>
		/// Returns the Email.
		/// </summary>
		public string EmailAddress { get { return _email; } }
		/// <summary>
		/// Returns the EmailName.
		/// </summary>
		public string EmailAddressName { get { return _emailName; } }
		/// <summary>
		/// Returns the direct Phone by db table phone.
		/// </summary>
		public string DirectPhone { get { return _directPhone; } }
		/// <summary>
		/// Returns the Fax by db table phone.
		/// </summary>
		public string Fax { get { return _fax; } }
		/// <summary>
		/// Returns the MobilePhone by db table phone.
		/// </summary>
		public string MobilePhone { get { return _mobilePhone; } }
		/// <summary>
		/// Returns the Countryid.
		/// </summary>
		public int CountryId { get { return _countryId; } }
		/// <summary>
		/// Returns the position name.
		/// </summary>
		public string Position { get { return _position; } }
        /// <summary>
        /// Returns the category name. If personal category is not specified the contact 
        /// category will be specified if available.
        /// </summary>
        public string CategoryName 
        { 
            get 
            { 
                // Falls back to the contact category when the person has none, for example an
                // empty person category and a contact category of "Key account" gives "Key
                // account".
                if (string.IsNullOrEmpty(_categoryName))
                    return _contactCategoryName;
                return _categoryName; 
            } 
        }
        /// <summary>
        /// Returns the PersonNumber.
        /// </summary>
        public string PersonNumber { get { return _personNumber;} }
        /// <summary>
		/// Returns the UsePersonAdress.
		/// </summary>
		public short UsePersonAddress { get { return _usePersonAddress; } }
		/// <summary>
		/// Returns HasInterests.
		/// </summary>
		public bool HasInterests { get { return (_numberOfInterests > 0); } }
        /// <summary>
        /// Returns the number og interests
        /// </summary>
        public int NumberOfInterests { get { return _numberOfInterests; } }

		/// <summary>
		/// Returns Info text.
		/// </summary>
		public string Info { get { return _info; } }

		/// <summary>
		/// Returns true if there is any infotext added.
		/// </summary>
		public bool HasInfo { get { return (_info != null && _info.Length != 0); } }
		/// <summary>
		/// Returns Contact Name.
		/// </summary>
		public string ContactName { get { return _contactName; } }
		/// <summary>
		/// Returns Contact Department.
		/// </summary>
		public string ContactDepartment { get { return _contactDepartment; } }
		/// <summary>
		/// Returns Contact Phone.
		/// </summary>
		public string ContactPhone { get { return _contactPhone; } }
		/// <summary>
		/// Returns Contact CountryId.
		/// </summary>
		public int ContactCountryId { get { return _contactCountryId; } }

		/// <summary>
		/// Returns Contact OrginationNumber.
		/// </summary>
		public string ContactOrgNr { get { return _contactOrgNr; } }

		/// <summary>
		/// Returns the associateId.
		/// </summary>
		public int AssociateId { get { return _associateId; } }

		/// <summary>
		/// Returns the associateName.
		/// </summary>
		public string AssociateName { get { return _associateName; } }

		/// <summary>
		/// Returns the ContactFax.
		/// </summary>
		public string ContactFax { get { return _contactFax; } }

		/// <summary>
		/// Returns the active erp links of the person. 
		/// </summary>
		public int ActiveErpLinks { get { return _activeErpLinks; } }

		/// <summary>
		/// Gets the Ticket priority of the person.
		/// </summary>
		public int TicketPriorityId { get { return _ticketPriorityId; } }

		/// <summary>
		/// Gets the Language defined for the person's support staff.
		/// </summary>
		public int CustomerLanguageId { get { return _customerLanguageId; } }

		/// <summary>
		/// Gets the support staff defined for this person.
		/// </summary>
		public int SupportAssociateId { get { return _supportAssociateId; } }

		/// <summary>
		/// Returns the Kana first name.
		/// </summary>
		public string Kanafname { get { return _kanafname; } }

		public string Kanalname { get { return _kanalname; } }


        public string Post1 { get { return _post1; } }
        public string Post2 { get { return _post2; } }
        public string Post3 { get { return _post3; } }

		/// <summary>
		/// Implemented Constructor
		/// </summary>
		/// <param name="query">Original query object.</param>
		/// <param name="reader">DataReader object.</param>
		public PersonListItem(PersonList.PersonListQuery query, SoDataReader reader)
		{
			// A null reader yields an item with zero ids and empty strings instead of throwing.
			if (reader != null)
			{
				Load(query, reader);
			}
			else
			{
				Initialize();
			}

		}

		/// <summary>
		/// Gets a PersonListItem for a given personId.
		/// </summary>
		/// <param name="personId">The personId.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>Returns the default PersonListItem.</returns>        
		public static async Task<PersonListItem?> GetPersonListItemAsync(int personId, CancellationToken cancellationToken = default)
		{
			// Ids of zero or below are treated as absent without querying the database.
			if (personId <= 0)
			{
				return null;
			}
			PersonList.CustomSearch person = new PersonList.CustomSearch();
			person.Restriction = person.PersonTableInfo.PersonId.Equal(S.Parameter(personId));
			PersonList personList = await person.ToPersonListAsync(cancellationToken);
			// Returns null when the person does not exist or the read rights hide the row; with
			// several joined rows, the first one in rank order is returned.
			if (personList.Count >= 1)
			{
				return personList[0];
			}
			return null;
		}

        /// <summary>
		/// Gets PersonListItems for given personIds.
		/// </summary>
		/// <param name="personIds">An array of personIds</param>
		/// <param name="cancellationToken"></param>
		/// <returns>Returns an array of PersonListItems.</returns>        
		public static async Task<PersonListItem[]?> GetPersonListItemsAsync(int[] personIds, CancellationToken cancellationToken = default)
		{
			// An empty array returns an empty result without querying; a null array throws here.
			if (personIds.Length == 0)
			{
				return new PersonListItem[] { };
			}
			PersonList.CustomSearch person = new PersonList.CustomSearch();
			// The result can hold fewer items than ids, because of unknown ids or missing read
			// rights, or more, because of joined rows repeating a person, and it does not follow
			// the order of personIds.
			person.Restriction = person.PersonTableInfo.PersonId.In(personIds);
			PersonList personList = await person.ToPersonListAsync(cancellationToken);

            var retVal = new PersonListItem[personList.Count];
            for (int i = 0; i < personList.Count; i++)
            {
                retVal[i] = personList[i];
            }
            return retVal;
		}

		/// <summary>
		/// The synchronous form of <see cref="GetPersonListItemAsync(int, CancellationToken)"/>.
		/// </summary>
		public static PersonListItem? GetPersonListItem(int personId)
		{
			return GetPersonListItemAsync(personId).GetAwaiter().GetResult();
		}

		/// <summary>
		/// The synchronous form of <see cref="GetPersonListItemsAsync(int[], CancellationToken)"/>.
		/// </summary>
		public static PersonListItem[]? GetPersonListItems(int[] personIds)
		{
			return GetPersonListItemsAsync(personIds).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Overridden from ListItemBase
		/// </summary>
		protected override void Initialize()
		{
			// Defaults used when there is no reader; contact category, associate and support
			// fields are not reset here and keep their defaults of null or zero.
			_personId = 0;
			_retired = 0;
			_sortRank = 0;
			_mrmrs = "";
			_title = "";
			_firstname = "";
			_middleName = "";
			_lastname = "";
			_usePersonAddress = 0;
			_countryId = 0;
			_numberOfInterests = 0;
			_position = "";
			_categoryName = "";
			_info = "";
			_email = "";
			_emailName = "";
			_directPhone = "";
			_fax = "";
			_mobilePhone = "";
			_contactId = 0;
			_contactName = "";
			_contactDepartment = "";
			_contactPhone = "";
			_contactCountryId = 0;
			_contactOrgNr = "";
			_activeErpLinks = 0;
			_personNumber = "";
			_kanafname = "";
			_kanalname = "";
            _post1 = "";
            _post2 = "";
            _post3 = "";
		}

        /// <summary>
		/// Property for loading row from a view.
		/// </summary>
		/// <param name="query">Original query object.</param>
		/// <param name="reader">DataReader object.</param>
		protected override void Load(PersonList.PersonListQuery query, SoDataReader reader)
		{
			if (reader == null)
			{
				throw new NullReferenceException("SODataReader is null");
			}

			// Records the caller's rights on the person table for this item.
			TableRight = reader.Sentries.TableRight(query.PersonTableInfo);

			// Each AssignFromReader call reads the column tied to that table info, so the field
			// objects must be the same instances placed in the query's field list.
			AssignFromReader(reader, query.PersonTableInfo.PersonId, ref _personId, "PersonId");
			AssignFromReader(reader, query.PersonTableInfo.Retired, ref _retired, "Retired");
			AssignFromReader(reader, query.PersonTableInfo.Rank, ref _sortRank, "Rank");
			AssignFromReader(reader, query.PersonTableInfo.Mrmrs, ref _mrmrs, "Mrmrs");
			AssignFromReader(reader, query.PersonTableInfo.Title, ref _title, "Title");
			AssignFromReader(reader, query.PersonTableInfo.Firstname, ref _firstname, "Firstname");
			AssignFromReader(reader, query.PersonTableInfo.MiddleName, ref _middleName, "MiddleName");
			AssignFromReader(reader, query.PersonTableInfo.Lastname, ref _lastname, "Lastname");
			AssignFromReader(reader, query.PersonTableInfo.Usepersonaddress, ref _usePersonAddress, "Usepersonaddress");
			AssignFromReader(reader, query.PersonTableInfo.CountryId, ref _countryId, "CountryId");
			AssignFromReader(reader, query.PersonTableInfo.ActiveInterests, ref _numberOfInterests, "ActiveInterests");
			AssignFromReader(reader, query.PersPosTableInfo.Name, ref _position, "Position");
            AssignFromReader(reader, query.CategoryTableInfo.Name, ref _categoryName, "CategoryName");
            AssignFromReader(reader, query.ContactCategoryTableInfo.Name, ref _contactCategoryName, "ContactCategoryName");
			AssignFromReader(reader, query.TextTableInfo.Text, ref _info, "Text");
			AssignFromReader(reader, query.EmailTableInfo.EmailAddress, ref _email, "Email");
			AssignFromReader(reader, query.PhoneTableInfo.Phone, ref _directPhone, "DirectPhone");
			AssignFromReader(reader, query.MobilePhoneTableInfo.Phone, ref _mobilePhone, "MobilePhone");
			AssignFromReader(reader, query.FaxPhoneTableInfo.Phone, ref _fax, "Fax");
			AssignFromReader(reader, query.PersonTableInfo.ContactId, ref _contactId, "ContactId");
			AssignFromReader(reader, query.ContactTableInfo.Name, ref _contactName, "ContactName");
			AssignFromReader(reader, query.ContactTableInfo.Department, ref _contactDepartment, "ContactDepartment");
			AssignFromReader(reader, query.ContactPhoneTableInfo.Phone, ref _contactPhone, "ContactPhone");
			AssignFromReader(reader, query.ContactTableInfo.CountryId, ref _contactCountryId, "ContactCountryId");
			AssignFromReader(reader, query.ContactTableInfo.OrgNr, ref _contactOrgNr, "ContactOrgNr");
			AssignFromReader(reader, query.AssociateTableInfo.AssociateId, ref _associateId, "AssociateId");
			AssignFromReader(reader, query.AssociateTableInfo.Name, ref _associateName, "AssociateName");
			AssignFromReader(reader, query.ContactFaxTableInfo.Phone, ref _contactFax, "ContactFax");
			AssignFromReader(reader, query.PersonTableInfo.Kanafname, ref _kanafname, "Kanafname");
			AssignFromReader(reader, query.PersonTableInfo.Kanalname, ref _kanalname, "Kanalname");
            AssignFromReader(reader, query.PersonTableInfo.Post1, ref _post1, "Post1");
            AssignFromReader(reader, query.PersonTableInfo.Post2, ref _post2, "Post2");
            AssignFromReader(reader, query.PersonTableInfo.Post3, ref _post3, "Post3");
			AssignFromReader(reader, query.EmailTableInfo.Description, ref _emailName, "EmailName");
			AssignFromReader(reader, query.PersonTableInfo.ActiveErpLinks, ref _activeErpLinks, "ActiveErpLinks");
			AssignFromReader(reader, query.PersonTableInfo.TicketPriorityId, ref _ticketPriorityId, "TicketPriorityId");
			AssignFromReader(reader, query.PersonTableInfo.SupportLanguageId, ref _customerLanguageId, "CustomerLanguageId");
			AssignFromReader(reader, query.PersonTableInfo.SupportAssociateId, ref _supportAssociateId, "SupportAssociateId");
			AssignFromReader(reader, query.PersonTableInfo.PersonNumber, ref _personNumber, "PersonNumber");
		}
	}
}
