/*
 * Builds one read-only contact entry, with an optional person, two addresses, a phone, an email
 * and a URL, from a single row of a contact list query. The constructor either loads from a reader
 * or resets the fields to empty defaults. Load reads scalar columns through AssignFromReader using
 * the query's table infos to find them. It then turns the postal and street address columns into
 * AddressRow objects, flattens each into a seven-slot string array, and fills person fields only
 * when the query exposes a person id column. The static lookups run a one-contact search and
 * return its first item or null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Rights;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Archives
{
	/// <summary>
	/// The generic argument ties each item to ContactListQuery, whose table infos tell Load where
	/// every column sits in the reader.
	/// </summary>
	public sealed class ContactListItem : ZenreTix.CRM.Lists.ListItemBase<ContactList.ContactListQuery>
	{
		private int _contactId;
		private string _name;
		private string _department;
		private string _orgNr;

		private int _personId;
		private string _personTitle;
		private string _personMrmrs;
		private string _personFirstname;
		private string _personMiddleName;
		private string _personLastname;

		private string _urlAddress;

		private string _city;

		private int _personCountryId;

		private int _associateId;
		private int _countryId;
		private string _directPhone;
		private string _email;
		private string _kananame;
		private int _businessId;
		private int _categoryId;

		/// <summary>
		/// Both address arrays use the same slot order: Address1, Address2, Address3, City, County,
		/// State, Zipcode at indexes 0 to 6.
		/// </summary>
		private string[] _PostalAddress;
		private string[] _StreetAddress;
		/// <summary>
		/// Coordinates come only from the street address row; the postal row's coordinates are read
		/// but not kept.
		/// </summary>
		private double _wgs84Latitude;
		private double _wgs84Longitude;

		private string _number1;
		private string _number2;

		private int _activeErpLinks;

		public int ContactId => _contactId;
		public string Name => _name;

		public string Department => _department;

		public string OrgNr => _orgNr;

		public int PersonId => _personId;

		public string PersonTitle => _personTitle;

		public string PersonMrmrs => _personMrmrs;

		public string PersonFirstname => _personFirstname;

		public string PersonMiddleName => _personMiddleName;

		public string PersonLastname => _personLastname;

		public string UrlAddress => _urlAddress;

		public string City => _city;

		public int PersonCountryId => _personCountryId;

		public int AssociateId => _associateId;

		public int CountryId => _countryId;

		public string DirectPhone => _directPhone;

		public string Email => _email;

		public string Kananame => _kananame;

		public int CategoryId => _categoryId;

		public int BusinessId => _businessId;

		public string[] StreetAddress => _StreetAddress;

		public double Wgs84Latitude => _wgs84Latitude;

		public double Wgs84Longitude => _wgs84Longitude;

		public string Number1 => _number1;

		public string Number2 => _number2;

		public int ActiveErpLinks => _activeErpLinks;

		public string[] PostalAddress => _PostalAddress;

		/// <summary>
		/// A null reader gives an empty item through Initialize instead of reaching Load, which
		/// would throw on null.
		/// </summary>
		public ContactListItem(ContactList.ContactListQuery query, SoDataReader reader)
		{
			if (reader != null)
				this.Load(query, reader);
			else
				Initialize();
		}

        /// <summary>
        /// Owner information is included by default.
        /// </summary>
        public static async Task<ContactListItem> GetContactListItemAsync(int contactId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await GetContactListItemAsync(contactId, true, cancellationToken);
        }

		public static async Task<ContactListItem> GetContactListItemAsync(int contactId, bool includeOwnerInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			var search = new ContactList.CustomSearch(includeOwnerInfo);
			// The contact id is sent as a query parameter rather than written into the SQL text.
			search.Restriction = search.ContactTableInfo.ContactId.Equal(S.Parameter(contactId));

			var contactList = await search.ToContactListAsync(cancellationToken);

			// Returns null when no contact matches; otherwise only the first item of the result is
			// used.
			return contactList.Count >= 1 ? contactList[0] : null;
		}

		/// <summary>
		/// The synchronous form of <see cref="GetContactListItemAsync(int, bool, CancellationToken)"/>.
		/// </summary>
		public static ContactListItem GetContactListItem(int contactId, bool includeOwnerInfo)
		{
			// Blocks the calling thread until the search finishes, and cannot be cancelled because
			// no token is passed.
			return GetContactListItemAsync(contactId, includeOwnerInfo).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Strings become empty and ids zero. Number1, Number2, ActiveErpLinks and the coordinates
		/// are not set here, so a fresh item keeps null and zero for them.
		/// </summary>
		protected override void Initialize()
		{
			_contactId = 0;
			_name = "";
			_department = "";
			_orgNr = "";

			_personId = 0;
			_personTitle = "";
			_personMrmrs = "";
			_personFirstname = "";
			_personMiddleName = "";
			_personLastname = "";

			_urlAddress = "";

			_city = "";

			_personCountryId = 0;

			_associateId = 0;
			_countryId = 0;
			_directPhone = "";
			_email = "";
			_kananame = "";
			_businessId = 0;
			_categoryId = 0;

			// Seven slots in the same layout as Load, so callers can index them the same way;
			// every entry starts as null.
			_StreetAddress = new string[7];
			_PostalAddress = new string[7];
		}
		protected override void Load(ContactList.ContactListQuery query, SoDataReader reader)
		{
			if (reader == null)
				throw new NullReferenceException("SODataReader is null");

			// The rights for this row come from the reader's sentries for the contact table and
			// are stored on the base class.
			this.TableRight = reader.Sentries.TableRight(query.ContactTableInfo);

			// Each call passes the target field by ref together with a name string; the column is
			// located through the query's table info for that field.
			AssignFromReader(reader, query.ContactTableInfo.ContactId, ref _contactId, "ContactId");
			AssignFromReader(reader, query.ContactTableInfo.Name, ref _name, "Name");
			AssignFromReader(reader, query.ContactTableInfo.Department, ref _department, "Department");
			AssignFromReader(reader, query.ContactTableInfo.OrgNr, ref _orgNr, "OrgNr");

			AssignFromReader(reader, query.URLTableInfo.UrlAddress, ref _urlAddress, "UrlAddress");

			AssignFromReader(reader, query.PhoneTableInfo.Phone, ref _directPhone, "Phone");

			AssignFromReader(reader, query.ContactTableInfo.AssociateId, ref _associateId, "AssociateId");
			// The name string here is ContactCountryId, which differs from the CountryId property
			// name.
			AssignFromReader(reader, query.ContactTableInfo.CountryId, ref _countryId, "ContactCountryId");

			AssignFromReader(reader, query.EmailTableInfo.EmailAddress, ref _email, "Email");

			AssignFromReader(reader, query.ContactTableInfo.Kananame, ref _kananame, "Kananame");

			AssignFromReader(reader, query.ContactTableInfo.CategoryIdx, ref _categoryId, "CategoryId");
			AssignFromReader(reader, query.ContactTableInfo.BusinessIdx, ref _businessId, "BusinessId");

			AssignFromReader(reader, query.ContactTableInfo.Number1, ref _number1, "Number1");
			AssignFromReader(reader, query.ContactTableInfo.Number2, ref _number2, "Number2");

			AssignFromReader(reader, query.ContactTableInfo.ActiveErpLinks, ref _activeErpLinks, "ActiveErpLinks");
			
			// Address data is exposed as arrays rather than single columns, so each array's field
			// properties are taken from its address table's owner id column.
			FieldProperties.Add("PostalAddress", reader.GetFieldProperty(query.PostalAddressTableInfo.OwnerId));
			FieldProperties.Add("StreetAddress", reader.GetFieldProperty(query.StreetAddressTableInfo.OwnerId));

			// The same extraction helper serves both addresses; only the table info differs,
			// street addresses using StreetAddressTableInfo.
			AddressRow postalRow = ExtractAddressFromRow(query.PostalAddressTableInfo, reader);
			AddressRow visitorRow = ExtractAddressFromRow(query.StreetAddressTableInfo, reader);

			this._StreetAddress = new string[7];
			this._StreetAddress[0] = visitorRow.Address1;
			this._StreetAddress[1] = visitorRow.Address2;
			this._StreetAddress[2] = visitorRow.Address3;
			this._StreetAddress[3] = visitorRow.City;
			this._StreetAddress[4] = visitorRow.County;
			this._StreetAddress[5] = visitorRow.State;
			this._StreetAddress[6] = visitorRow.Zipcode;
			this._wgs84Latitude = visitorRow.Wgs84Latitude;
			this._wgs84Longitude = visitorRow.Wgs84Longitude;

			this._PostalAddress = new string[7];
			this._PostalAddress[0] = postalRow.Address1;
			this._PostalAddress[1] = postalRow.Address2;
			this._PostalAddress[2] = postalRow.Address3;
			this._PostalAddress[3] = postalRow.City;
			this._PostalAddress[4] = postalRow.County;
			this._PostalAddress[5] = postalRow.State;
			this._PostalAddress[6] = postalRow.Zipcode;

			// IsNullOrEmpty treats null and empty alike. For example, a postal City of null with a
			// street City of Bergen gives City Bergen.
			this._city = postalRow.City;	// try to use Postal City is there is one ...
			if (string.IsNullOrEmpty(this._city)) 
				this._city = visitorRow.City;	// ... otherwise use the street City

			// Person - in case there is no associated person on the contact, do not write the
			// person data in this object - instead just leave the defaults as they are.
			//
			if ( reader.GetIndexOfField(query.PersonTableInfo.PersonId) > -1 )
			{
				// The guard above checks only that the person id column is in the result. It does
				// not check whether this row has a value in it.
				AssignFromReader(reader, query.PersonTableInfo.PersonId, ref _personId, "PersonId");

				AssignFromReader(reader, query.PersonTableInfo.Title, ref _personTitle, "PersonTitle");
				AssignFromReader(reader, query.PersonTableInfo.Mrmrs, ref _personMrmrs, "Mrmrs");
				AssignFromReader(reader, query.PersonTableInfo.Firstname, ref _personFirstname, "Firstname");
				AssignFromReader(reader, query.PersonTableInfo.MiddleName, ref _personMiddleName, "MiddleName");
				AssignFromReader(reader, query.PersonTableInfo.Lastname, ref _personLastname, "Lastname");

				AssignFromReader(reader, query.PersonTableInfo.CountryId, ref _personCountryId, "PersonCountryId");
			}
		}

		/// <summary>
		/// Builds a fresh AddressRow from the address columns that the given table info points to
		/// in the current reader row.
		/// </summary>
		private AddressRow ExtractAddressFromRow(AddressTableInfo adrTableInfo, SoDataReader reader)
		{
			AddressRow addr = AddressRow.CreateNew();
			addr.OwnerId = reader.GetInt32(adrTableInfo.OwnerId);
			// The stored integer is cast straight to AddressType.
			addr.AtypeIdx = (AddressType)reader.GetInt32(adrTableInfo.AtypeIdx);
			addr.Zipcode = reader.GetString(adrTableInfo.Zipcode);
			addr.City = reader.GetString(adrTableInfo.City);
			addr.State = reader.GetString(adrTableInfo.State);
			addr.County = reader.GetString(adrTableInfo.County);
			addr.Address1 = reader.GetString(adrTableInfo.Address1);
			addr.Address2 = reader.GetString(adrTableInfo.Address2);
			addr.Address3 = reader.GetString(adrTableInfo.Address3);
			addr.Wgs84Latitude = reader.GetDouble(adrTableInfo.Wgs84Latitude);
			addr.Wgs84Longitude = reader.GetDouble(adrTableInfo.Wgs84Longitude);

			return addr;
		}
	}
}
