using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Entities
{
	public partial class Person : EntityBase, IEntityUdefHelperContainer
	{
		#region Instance Fields
		#region RowFields
		protected PersonRow _row;
		protected PersonIdxBase _rowIdx;
		#endregion
		#region RelatedObject fields
		private enum RelationType
		{
			Associate,
			SaleHistory,
			UdefLarge,
			MobilePhones,
			Invitations,
			CreatedAssociate,
			UdefSmall,
			Interests,
			SelectionMemberships,
			Category,
			Business,
			Faxes,
			Contact,
			UpdatedAssociate,
			OfficePhones,
			Position,
			Address,
			Country,
			PrivatePhones,
			Sales,
			Urls,
			ProjectMemberships,
			Appointments,
			Info,
			Pagers,
			Emails,
		}
		private EntityUdefHelper _udef;
		protected AssociateRow _associate;
		protected SaleHistRows _saleHistory;
		protected UDPersonLargeRow _udefLarge;
		protected PhoneRows _mobilePhones;
		protected AppointmentCollection _invitations;
		public EntityUdefHelper UdefHelper
		{
			get
			{
				// The helper is created only when both user-defined keys can be read. Otherwise
				// this returns null, and CustomFields receives that null.
				if (_udef == null && _row.Sentries.CanFieldDo(TableInfo.UserdefId, EFieldRight.Read) && _row.Sentries.CanFieldDo(TableInfo.Userdef2Id, EFieldRight.Read))
				{
					_udef = new EntityUdefHelper(this);
				}
				return _udef;
			}
		}

		TableRowBase IEntityUdefHelperContainer.UDefSmall => UdefSmall;
		TableRowBase IEntityUdefHelperContainer.UDefLarge => UdefLarge;

		private EntityExtraFieldsHelper _extra;
		public EntityExtraFieldsHelper ExtraFields
		{
			get
			{
				// Created once and then reused, so custom fields built on top of it keep the same
				// instance.
				_extra = _extra ?? new EntityExtraFieldsHelper(Row);
				return _extra;
			}
		}

		private EntityCustomFieldsHelper _custom;
		public EntityCustomFieldsHelper CustomFields
		{
			get
			{
				// Created once, from the row, ExtraFields and UdefHelper as they are on the first
				// read. A UdefHelper that is null at that point stays null inside this helper.
				_custom = _custom ?? new EntityCustomFieldsHelper(Row, ExtraFields, UdefHelper);
				return _custom;
			}
		}
		protected AssociateRow _createdAssociate;
		protected UDPersonSmallRow _udefSmall;
		protected PersonInterestRows _interests;
		protected ShipmentTypeReservationRows _shipmentTypeReservations;
		protected ConsentPersonRows _consentPersons;
		protected SelectionMemberRows _selectionMemberships;
		protected CategoryRow _category;
		protected BusinessRow _business;
		protected PhoneRows _faxes;
		protected Contact _contact;
		protected AssociateRow _updatedAssociate;
		protected PhoneRows _officePhones;
		protected PersPosRow _position;
		protected AddressRow _address;
		protected CountryRow _country;
		protected PhoneRows _privatePhones;
		protected SaleCollection _sales;
		protected URLRows _urls;
		protected ProjectMemberCollection _projectMemberships;
		protected AppointmentCollection _appointments;
		protected TextRow _info;
		protected PhoneRows _pagers;
		protected EmailRows _emails;
		protected EmailRows _chatEmails;
		protected EmailRows _internetPhones;
		protected UtmParametersRows _utmParameters;
		#endregion
		private IInterestHelper _interestHelper;
		#endregion
		#region Initialization and construction

		protected Person(PersonIdxBase idx)
		{
			_rowIdx = idx;
		}

		protected Person(PersonRow row, PersonIdxBase idx)
			: this(idx)
		{
			Initialize(row);
		}

		private void Initialize(PersonRow row)
		{
			_row = row;
			_row.SetSaveOwner(this);
		}

		/// <summary>
		/// Create a new instance of this class.
		/// The returned instance is not saved to the database.
		/// </summary>
		public static Person CreateNew()
		{
			return CreateNew(null);
		}

		/// <summary>
		/// Create a new instance of this class.
		/// The returned instance is not saved to the database.
		/// </summary>
		public static Person CreateNew(PersonIdxBase idx)
		{
			return new Person(PersonRow.CreateNew(), idx);
		}
		#region StaticProperties
		#region IdxGetMethods
		/// <summary>
		/// Creates a new instance of this class by performing a custom search using the specified query.
		/// The returned value will be null if no records matches the query.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<Person> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToPersonAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new instance of this class by querying the SoData.mdf database with the current logged on user.
		/// The Id is <paramref name="personId"/>.
		/// The returned value will be null if no records matches the Id.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<Person> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			return await new IdxPersonId(personId).ToPersonAsync(cancellationToken);
		}
		#endregion
		#endregion
		#region OnRowLoad
		/// <summary>
		/// Builds every joined one-to-one row from the same reader, using the table infos that
		/// PersonIdxBase joined. Each row is owned by this entity so it saves along with it. _row
		/// is replaced only while it is absent or new, so a loaded row keeps its identity.
		/// </summary>
		protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
		{
			if (_row == null || _row.IsNew)
			{
				_row = (PersonRow)row;
			}
			_associate = AssociateRow.CreateNew();
			_associate.Load(reader, _rowIdx.AssociateRelationTableInfo);
			_associate.SetSaveOwner(this);
			_udefLarge = UDPersonLargeRow.CreateNew();
			_udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
			_udefLarge.SetSaveOwner(this);
			_udefSmall = UDPersonSmallRow.CreateNew();
			_udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
			_udefSmall.SetSaveOwner(this);
			_category = CategoryRow.CreateNew();
			_category.Load(reader, _rowIdx.CategoryRelationTableInfo);
			_category.SetSaveOwner(this);
			_business = BusinessRow.CreateNew();
			_business.Load(reader, _rowIdx.BusinessRelationTableInfo);
			_business.SetSaveOwner(this);
			var contact = ContactRow.CreateNew();
			contact.Load(reader, _rowIdx.ContactRelationTableInfo);
			_contact = Contact.FromContactRow(contact);
			_contact.SetSaveOwner(this);
			_position = PersPosRow.CreateNew();
			_position.Load(reader, _rowIdx.PositionRelationTableInfo);
			_position.SetSaveOwner(this);
			_address = AddressRow.CreateNew();
			_address.Load(reader, _rowIdx.AddressRelationTableInfo);
			_address.SetSaveOwner(this);
			_country = CountryRow.CreateNew();
			_country.Load(reader, _rowIdx.CountryRelationTableInfo);
			_country.SetSaveOwner(this);
			_info = TextRow.CreateNew();
			_info.Load(reader, _rowIdx.InfoRelationTableInfo);
			_info.SetSaveOwner(this);
			OnRowLoadImplementation(reader, row);
		}

		protected override void OnRowLoaded()
		{
			// These handlers drop a cached related row when its foreign key changes outside a
			// save. The next getter call then loads the row that matches the new key.
			_row.OnAssociateIdChange += _row_OnAssociateIdChange;
			_row.OnUserdef2IdChange += _row_OnUserdef2IdChange;
			_row.OnRegisteredAssociateIdChange += _row_OnRegisteredAssociateIdChange;
			_row.OnUserdefIdChange += _row_OnUserdefIdChange;
			_row.OnCategoryIdxChange += _row_OnCategoryIdxChange;
			_row.OnBusinessIdxChange += _row_OnBusinessIdxChange;
			_row.OnContactIdChange += _row_OnContactIdChange;
			_row.OnUpdatedAssociateIdChange += _row_OnUpdatedAssociateIdChange;
			_row.OnPositionIdxChange += _row_OnPositionIdxChange;
			_row.OnCountryIdChange += _row_OnCountryIdChange;
			_row.OnTextIdChange += _row_OnTextIdChange;
			OnRowLoadedImplementation();
		}

		private void _row_OnAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting AssociateId = -1 if we should be saved)
			if (!IsSaving)
			{
				_associate = null;
			}
		}

		private void _row_OnUserdef2IdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting Userdef2Id = -1 if we should be saved)
			if (!IsSaving)
			{
				_udefLarge = null;
			}
		}

		private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting RegisteredAssociateId = -1 if we should be saved)
			if (!IsSaving)
			{
				_createdAssociate = null;
			}
		}

		private void _row_OnUserdefIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting UserdefId = -1 if we should be saved)
			if (!IsSaving)
			{
				_udefSmall = null;
			}
		}

		private void _row_OnCategoryIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting CategoryIdx = -1 if we should be saved)
			if (!IsSaving)
			{
				_category = null;
			}
		}

		private void _row_OnBusinessIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting BusinessIdx = -1 if we should be saved)
			if (!IsSaving)
			{
				_business = null;
			}
		}

		private void _row_OnContactIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting ContactId = -1 if we should be saved)
			if (!IsSaving)
			{
				_contact = null;
			}
		}

		private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting UpdatedAssociateId = -1 if we should be saved)
			if (!IsSaving)
			{
				_updatedAssociate = null;
			}
		}

		private void _row_OnPositionIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting PositionIdx = -1 if we should be saved)
			if (!IsSaving)
			{
				_position = null;
			}
		}

		private void _row_OnCountryIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting CountryId = -1 if we should be saved)
			if (!IsSaving)
			{
				_country = null;
			}
		}

		private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// Ignore this event if we are saving. (We know that it will be triggered because we are setting TextId = -1 if we should be saved)
			if (!IsSaving)
			{
				_info = null;
			}
		}
		#endregion OnRowLoad
		#endregion
		#region Properties

		/// <summary>
		/// Gets the underlying <see cref="PersonRow"/> object.
		/// </summary>
		public PersonRow Row { get { return _row; } }

		/// <summary>
		/// Convenience access to <see cref="TableRowBase.TableInfo"/>.
		/// </summary>
		public PersonTableInfo TableInfo { get { return _row.PersonTableInfo; } }

		public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

		public void SetDefaults(DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

		public void SetDefaults(int contactId) => SetDefaultsAsync(contactId).GetAwaiter().GetResult();

		public void SetDefaults(int contactId, DefaulterStrategy strategy) => SetDefaultsAsync(contactId, strategy).GetAwaiter().GetResult();

		public void Undelete() => UndeleteAsync().GetAwaiter().GetResult();

		public EmailRows ChatEmails => GetChatEmailsAsync().GetAwaiter().GetResult();

		public EmailRows InternetPhones => GetInternetPhonesAsync().GetAwaiter().GetResult();

		public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
		{
			await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
		}

		public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#region PrimaryKey
		public int PersonId { get { return Row.PersonId; } }

		#endregion PrimaryKey
		#region Fields
		public short Rank
		{
			get
			{
				return Row.Rank;
			}
			set
			{
				Row.Rank = value;
			}
		}

		public string Lastname
		{
			get
			{
				return Row.Lastname;
			}
			set
			{
				Row.Lastname = value;
			}
		}

		public string Firstname
		{
			get
			{
				return Row.Firstname;
			}
			set
			{
				Row.Firstname = value;
			}
		}

		public string Mrmrs
		{
			get
			{
				return Row.Mrmrs;
			}
			set
			{
				Row.Mrmrs = value;
			}
		}

		public string Title
		{
			get
			{
				return Row.Title;
			}
			set
			{
				Row.Title = value;
			}
		}

		public short YearOfBirth
		{
			get
			{
				return Row.YearOfBirth;
			}
			set
			{
				Row.YearOfBirth = value;
			}
		}

		public short MonthOfBirth
		{
			get
			{
				return Row.MonthOfBirth;
			}
			set
			{
				Row.MonthOfBirth = value;
			}
		}

		public short DayOfBirth
		{
			get
			{
				return Row.DayOfBirth;
			}
			set
			{
				Row.DayOfBirth = value;
			}
		}

		public short PhonePresent
		{
			get
			{
				return Row.PhonePresent;
			}
			set
			{
				Row.PhonePresent = value;
			}
		}

		public DateTime Registered
		{
			get
			{
				return Row.Registered;
			}
			set
			{
				Row.Registered = value;
			}
		}

		public DateTime Updated
		{
			get { return Row.Updated; }
			set
			{
				Row.Updated = value;
			}
		}

		public string PersonNumber
		{
			get
			{
				return Row.PersonNumber;
			}
			set
			{
				Row.PersonNumber = value;
			}
		}

		public string Kanalname
		{
			get
			{
				return Row.Kanalname;
			}
			set
			{
				Row.Kanalname = value;
			}
		}

		public string Kanafname
		{
			get
			{
				return Row.Kanafname;
			}
			set
			{
				Row.Kanafname = value;
			}
		}

		public string Post1
		{
			get
			{
				return Row.Post1;
			}
			set
			{
				Row.Post1 = value;
			}
		}

		public string Post2
		{
			get
			{
				return Row.Post2;
			}
			set
			{
				Row.Post2 = value;
			}
		}

		public string Post3
		{
			get
			{
				return Row.Post3;
			}
			set
			{
				Row.Post3 = value;
			}
		}

		public short Usepersonaddress
		{
			get
			{
				return Row.Usepersonaddress;
			}
			set
			{
				Row.Usepersonaddress = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return Row.MiddleName;
			}
			set
			{
				Row.MiddleName = value;
			}
		}

		public short Source
		{
			get
			{
				return Row.Source;
			}
			set
			{
				Row.Source = value;
			}
		}

		public short Nomailing
		{
			get
			{
				return Row.Nomailing;
			}
			set
			{
				Row.Nomailing = value;
			}
		}

		public short Retired
		{
			get
			{
				return Row.Retired;
			}
			set
			{
				Row.Retired = value;
			}
		}

		public short ActiveInterests
		{
			get
			{
				return Row.ActiveInterests;
			}
			set
			{
				Row.ActiveInterests = value;
			}
		}

		public short UpdatedCount
		{
			get
			{
				return Row.UpdatedCount;
			}
			set
			{
				Row.UpdatedCount = value;
			}
		}

		public int GroupId
		{
			get
			{
				return Row.GroupId;
			}
			set
			{
				Row.GroupId = value;
			}
		}

		public string Salutation
		{
			get
			{
				return Row.Salutation;
			}
			set
			{
				Row.Salutation = value;
			}
		}

		public string Department
		{
			get
			{
				return Row.Department;
			}
			set
			{
				Row.Department = value;
			}
		}

		public string Initials
		{
			get
			{
				return Row.Initials;
			}
			set
			{
				Row.Initials = value;
			}
		}

		public short Gender
		{
			get
			{
				return Row.Gender;
			}
			set
			{
				Row.Gender = value;
			}
		}

		#endregion
		#region Related object accessors

		/// <summary>
		/// Gets or sets an object representing the table Associate.
		/// </summary>
		public AssociateRow Associate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.AssociateId, EFieldRight.Read))
				{
					return null;
				}
				if (_associate == null)
				{
					if (Row.AssociateId == 0)
					{
						_associate = AssociateRow.CreateNew();
					}
					else
					{
						var query = new AssociateRow.CustomSearch();
						query.Restriction = query.TableInfo.AssociateId.Equal(S.Parameter(Row.AssociateId));
						_associate = AssociateRow.GetFromCustomSearch(query);
					}
					_associate.SetSaveOwner(this);
				}
				return _associate;
			}
			set
			{
				if (value != null)
				{
					// Assigning a row needs write rights on the foreign key. The row then takes
					// over the person's sentries and is owned by this entity. The row it replaces
					// is released from ownership, so it no longer saves with the person.
					_row.Sentries.FieldRight(Row.PersonTableInfo.AssociateId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_associate != null)
				{
					_associate.SetSaveOwner(null);
				}
				_associate = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the SaleHistory table.
		/// </summary>
		public async Task<SaleHistRows> GetSaleHistoryAsync(CancellationToken cancellationToken = default)
		{
			if (_saleHistory == null)
			{
				if (IsNew)
				{
					_saleHistory = SaleHistRows.CreateNew();
				}
				else
				{
					var query = new SaleHistRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await SaleHistRows.GetFromCustomSearchAsync(query, cancellationToken);
					_saleHistory = retVal;
				}
				_saleHistory.SetSaveOwner(this);
				_saleHistory.Sentries.Add(_row.Sentries);
			}
			return _saleHistory;
		}

		/// <summary>
		/// Gets or sets an object representing the table UDPersonLarge.
		/// </summary>
		public UDPersonLargeRow UdefLarge
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.Userdef2Id, EFieldRight.Read))
				{
					return null;
				}
				if (_udefLarge == null)
				{
					// A key of 0 means no linked row. A new row is created, and its table info is
					// tied to the person's sentries so field rights still apply.
					if (Row.Userdef2Id == 0)
					{
						_udefLarge = UDPersonLargeRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<PersonTableInfo>(_row.Sentries, _udefLarge.TableInfo);
					}
					else
					{
						var query = new UDPersonLargeRow.CustomSearch();
						query.Restriction = query.TableInfo.UdpersonLargeId.Equal(S.Parameter(Row.Userdef2Id));
						_udefLarge = UDPersonLargeRow.GetFromCustomSearch(query);
					}
					_udefLarge.SetSaveOwner(this);
					_udefLarge.Sentries.Add(_row.Sentries);
				}
				return _udefLarge;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_udefLarge != null)
				{
					_udefLarge.SetSaveOwner(null);
				}
				_udefLarge = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the MobilePhones table.
		/// </summary>
		public PhoneRows MobilePhones
		{
			get
			{
				if (_mobilePhones == null)
				{
					CreateRelatedMobilePhones();
				}
				return _mobilePhones;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Invitations table.
		/// </summary>
		public async Task<AppointmentCollection> GetInvitationsAsync(CancellationToken cancellationToken = default)
		{
			if (_invitations == null)
			{
				if (IsNew)
				{
					_invitations = AppointmentCollection.CreateNew();
				}
				else
				{
					var query = new AppointmentCollection.CustomSearch();
					query.Restriction = query.TableInfo.InvitedPersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await AppointmentCollection.GetFromCustomSearchAsync(query, cancellationToken);
					_invitations = retVal;
				}
				_invitations.SetSaveOwner(this);
			}
			return _invitations;
		}

		/// <summary>
		/// Gets or sets an object representing the table CreatedAssociate.
		/// </summary>
		public AssociateRow CreatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.RegisteredAssociateId, EFieldRight.Read))
				{
					return null;
				}
				if (_createdAssociate == null)
				{
					CreateRelatedCreatedAssociate();
				}
				return _createdAssociate;
			}
			set
			{
				OnSetRelatedCreatedAssociate(value);
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table UDPersonSmall.
		/// </summary>
		public UDPersonSmallRow UdefSmall
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.UserdefId, EFieldRight.Read))
				{
					return null;
				}
				if (_udefSmall == null)
				{
					if (Row.UserdefId == 0)
					{
						_udefSmall = UDPersonSmallRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<PersonTableInfo>(_row.Sentries, _udefSmall.TableInfo);
					}
					else
					{
						var query = new UDPersonSmallRow.CustomSearch();
						query.Restriction = query.TableInfo.UdpersonSmallId.Equal(S.Parameter(Row.UserdefId));
						_udefSmall = UDPersonSmallRow.GetFromCustomSearch(query);
					}
					_udefSmall.SetSaveOwner(this);
					_udefSmall.Sentries.Add(_row.Sentries);
				}
				return _udefSmall;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.UserdefId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_udefSmall != null)
				{
					_udefSmall.SetSaveOwner(null);
				}
				_udefSmall = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Interests table.
		/// </summary>
		public async Task<PersonInterestRows> GetInterestsAsync(CancellationToken cancellationToken = default)
		{
			if (_interests == null)
			{
				if (IsNew)
				{
					_interests = PersonInterestRows.CreateNew();
				}
				else
				{
					// A stored value of 7, which is also the default, orders interests by rank.
					// Any other value orders them by name. Deleted interest definitions are
					// excluded through the join.
					var alpha = await SoPreference.GetIntAsync("Sorting", "SortingLists", 7, cancellationToken) == 7;
					var query = new PersonInterestRows.CustomSearch();
					var persIntTableInfo = query.JoinRestriction.AddJoin<PersIntTableInfo>(query.TableInfo.PinterestIdx_InnerJoin_PersInt);
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					query.RestrictionAnd(persIntTableInfo.Deleted.Equal(0));
					if (alpha)
						query.OrderBy.Add(persIntTableInfo.Rank);
					else
						query.OrderBy.Add(persIntTableInfo.Name);
					_interests = await PersonInterestRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_interests.SetSaveOwner(this);
				_interests.Sentries.Add(_row.Sentries);
			}
			return _interests;
		}

		/// <summary>
		/// Gets a collection of objects representing the ShipmentTypeReservations table.
		/// </summary>
		public async Task<ShipmentTypeReservationRows> GetShipmentTypeReservationsAsync(CancellationToken cancellationToken = default)
		{
			if (_shipmentTypeReservations == null)
			{
				if (IsNew)
				{
					_shipmentTypeReservations = ShipmentTypeReservationRows.CreateNew();
				}
				else
				{
					var query = new ShipmentTypeReservationRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await ShipmentTypeReservationRows.GetFromCustomSearchAsync(query, cancellationToken);
					_shipmentTypeReservations = retVal;
				}
				_shipmentTypeReservations.SetSaveOwner(this);
				_shipmentTypeReservations.Sentries.Add(_row.Sentries);
			}
			return _shipmentTypeReservations;
		}

		/// <summary>
		/// Gets a collection of objects representing the ConsentPersons table.
		/// </summary>
		public async Task<ConsentPersonRows> GetConsentPersonsAsync(CancellationToken cancellationToken = default)
		{
			if (_consentPersons == null)
			{
				if (IsNew)
				{
					_consentPersons = ConsentPersonRows.CreateNew();
				}
				else
				{
					var query = new ConsentPersonRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await ConsentPersonRows.GetFromCustomSearchAsync(query, cancellationToken);
					_consentPersons = retVal;
				}
				_consentPersons.SetSaveOwner(this);
				_consentPersons.Sentries.Add(_row.Sentries);
			}
			return _consentPersons;
		}

		/// <summary>
		/// Gets a collection of objects representing the SelectionMemberships table.
		/// </summary>
		public async Task<SelectionMemberRows> GetSelectionMembershipsAsync(CancellationToken cancellationToken = default)
		{
			if (_selectionMemberships == null)
			{
				if (IsNew)
				{
					_selectionMemberships = SelectionMemberRows.CreateNew();
				}
				else
				{
					var query = new SelectionMemberRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await SelectionMemberRows.GetFromCustomSearchAsync(query, cancellationToken);
					_selectionMemberships = retVal;
				}
				_selectionMemberships.SetSaveOwner(this);
				_selectionMemberships.Sentries.Add(_row.Sentries);
			}
			return _selectionMemberships;
		}

		/// <summary>
		/// Gets or sets an object representing the table Category.
		/// </summary>
		public CategoryRow Category
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.CategoryIdx, EFieldRight.Read))
				{
					return null;
				}
				if (_category == null)
				{
					if (Row.CategoryIdx == 0)
					{
						_category = CategoryRow.CreateNew();
					}
					else
					{
						var query = new CategoryRow.CustomSearch();
						query.Restriction = query.TableInfo.CategoryId.Equal(S.Parameter(Row.CategoryIdx));
						_category = CategoryRow.GetFromCustomSearch(query);
					}
					_category.SetSaveOwner(this);
				}
				return _category;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.CategoryIdx).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_category != null)
				{
					_category.SetSaveOwner(null);
				}
				_category = value;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Business.
		/// </summary>
		public BusinessRow Business
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.BusinessIdx, EFieldRight.Read))
				{
					return null;
				}
				if (_business == null)
				{
					if (Row.BusinessIdx == 0)
					{
						_business = BusinessRow.CreateNew();
					}
					else
					{
						var query = new BusinessRow.CustomSearch();
						query.Restriction = query.TableInfo.BusinessId.Equal(S.Parameter(Row.BusinessIdx));
						_business = BusinessRow.GetFromCustomSearch(query);
					}
					_business.SetSaveOwner(this);
				}
				return _business;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.BusinessIdx).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_business != null)
				{
					_business.SetSaveOwner(null);
				}
				_business = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Faxes table.
		/// </summary>
		public PhoneRows Faxes
		{
			get
			{
				if (_faxes == null)
				{
					CreateRelatedFaxes();
				}
				return _faxes;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Contact.
		/// </summary>
		public Contact Contact
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.ContactId, EFieldRight.Read))
				{
					return null;
				}
				if (_contact == null)
				{
					if (Row.ContactId == 0)
					{
						_contact = Contact.CreateNew();
					}
					else
					{
						var query = new Contact.CustomSearch();
						query.Restriction = query.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
						_contact = Contact.GetFromCustomSearch(query);
					}
					_contact.SetSaveOwner(this);
				}
				return _contact;
			}
			set
			{
				// The contact is owned by this entity but keeps its own sentries, unlike the other
				// one-to-one rows.
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.ContactId).DemandRight(EFieldRight.Write);
					value.SetSaveOwner(this);
				}
				if (_contact != null)
				{
					_contact.SetSaveOwner(null);
				}
				_contact = value;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table UpdatedAssociate.
		/// </summary>
		public AssociateRow UpdatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.UpdatedAssociateId, EFieldRight.Read))
				{
					return null;
				}
				if (_updatedAssociate == null)
				{
					CreateRelatedUpdatedAssociate();
				}
				return _updatedAssociate;
			}
			set
			{
				OnSetRelatedUpdatedAssociate(value);
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the OfficePhones table.
		/// </summary>
		public PhoneRows OfficePhones
		{
			get
			{
				if (_officePhones == null)
				{
					CreateRelatedOfficePhones();
				}
				return _officePhones;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Position.
		/// </summary>
		public PersPosRow Position
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.PositionIdx, EFieldRight.Read))
				{
					return null;
				}
				if (_position == null)
				{
					if (Row.PositionIdx == 0)
					{
						_position = PersPosRow.CreateNew();
					}
					else
					{
						var query = new PersPosRow.CustomSearch();
						query.Restriction = query.TableInfo.PersPosId.Equal(S.Parameter(Row.PositionIdx));
						_position = PersPosRow.GetFromCustomSearch(query);
					}
					_position.SetSaveOwner(this);
				}
				return _position;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.PositionIdx).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_position != null)
				{
					_position.SetSaveOwner(null);
				}
				_position = value;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Address.
		/// </summary>
		public AddressRow Address
		{
			get
			{
				if (_address == null)
				{
					if (IsNew)
					{
						_address = AddressRow.CreateNew();
					}
					else
					{
						var query = new AddressRow.CustomSearch();
						// The address belongs to the person by owner id and by type. The same
						// owner id with another address type belongs to a different owner kind.
						query.Restriction = query.TableInfo.OwnerId.Equal(S.Parameter(Row.PersonId)).And(query.TableInfo.AtypeIdx.Equal(S.Parameter((short)AddressType.PersonPrivateAddress, true)));
						_address = AddressRow.GetFromCustomSearch(query);
					}
					_address.SetSaveOwner(this);
					_address.Sentries.Add(_row.Sentries);
				}
				return _address;
			}
			set
			{
				if (value != null)
				{
					// Setting an address needs read, write and create rights on the address table,
					// not a field right, because no foreign key on the person is set.
					_row.Sentries.AddLookup(value);
					_row.Sentries.TableRight(value.TableInfo).DemandRight(ETableRight.Read | ETableRight.WRITE | ETableRight.Create);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_address != null)
				{
					_address.SetSaveOwner(null);
				}
				_address = value;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Country.
		/// </summary>
		public CountryRow Country
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.CountryId, EFieldRight.Read))
				{
					return null;
				}
				if (_country == null)
				{
					if (Row.CountryId == 0)
					{
						_country = CountryRow.CreateNew();
					}
					else
					{
						var query = new CountryRow.CustomSearch();
						query.Restriction = query.TableInfo.CountryId.Equal(S.Parameter(Row.CountryId));
						_country = CountryRow.GetFromCustomSearch(query);
					}
					_country.SetSaveOwner(this);
				}
				return _country;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.CountryId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_country != null)
				{
					_country.SetSaveOwner(null);
				}
				_country = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the PrivatePhones table.
		/// </summary>
		public PhoneRows PrivatePhones
		{
			get
			{
				if (_privatePhones == null)
				{
					CreateRelatedPrivatePhones();
				}
				return _privatePhones;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Sales table.
		/// </summary>
		public SaleCollection Sales
		{
			get
			{
				if (_sales == null)
				{
					if (IsNew)
					{
						_sales = SaleCollection.CreateNew();
					}
					else
					{
						var query = new SaleCollection.CustomSearch();
						query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
						_sales = SaleCollection.GetFromCustomSearch(query);
					}
					_sales.SetSaveOwner(this);
				}
				return _sales;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Urls table.
		/// </summary>
		public async Task<URLRows> GetUrlsAsync(CancellationToken cancellationToken = default)
		{
			if (_urls == null)
			{
				if (IsNew)
				{
					_urls = URLRows.CreateNew();
				}
				else
				{
					var query = new URLRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
					query.OrderBy.Add(query.TableInfo.Rank);
					_urls = await URLRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_urls.SetSaveOwner(this);
				_urls.Sentries.Add(_row.Sentries);
			}
			return _urls;
		}

		/// <summary>
		/// Gets a collection of objects representing the ProjectMemberships table.
		/// </summary>
		public ProjectMemberCollection ProjectMemberships
		{
			get
			{
				if (_projectMemberships == null)
				{
					if (IsNew)
					{
						_projectMemberships = ProjectMemberCollection.CreateNew();
					}
					else
					{
						var query = new ProjectMemberCollection.CustomSearch();
						query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId));
						query.OrderBy.Add(query.TableInfo.Rank);
						_projectMemberships = ProjectMemberCollection.GetFromCustomSearch(query);
					}
					_projectMemberships.SetSaveOwner(this);
					_projectMemberships.Sentries.Add(_row.Sentries);
				}
				return _projectMemberships;
			}
		}

		/// <summary>
		/// Gets or sets an object representing the table Info.
		/// </summary>
		public TextRow Info
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.PersonTableInfo.TextId, EFieldRight.Read))
				{
					return null;
				}
				if (_info == null)
				{
					if (Row.TextId == 0)
					{
						_info = TextRow.CreateNew();
					}
					else
					{
						var query = new TextRow.CustomSearch();
						query.Restriction = query.TableInfo.TextId.Equal(S.Parameter(Row.TextId));
						_info = TextRow.GetFromCustomSearch(query);
					}
					_info.SetSaveOwner(this);
					_info.Sentries.Add(_row.Sentries);
				}
				return _info;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.PersonTableInfo.TextId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);
				}
				if (_info != null)
				{
					_info.SetSaveOwner(null);
				}
				_info = value;
			}
		}

		/// <summary>
		/// Gets a collection of objects representing the Pagers table.
		/// </summary>
		public PhoneRows Pagers
		{
			get
			{
				if (_pagers == null)
				{
					CreateRelatedPagers();
				}
				return _pagers;
			}
		}

		/// <summary>
		/// The Emails list for the synchronous callers; loads it as GetEmailsAsync does.
		/// </summary>
		public EmailRows Emails => GetEmailsAsync().GetAwaiter().GetResult();


		/// <summary>
		/// The person's rows of the ConsentPerson, PersonInterest, ShipmentTypeReservation and URL
		/// tables, and its interest helper, for callers that are not async.
		/// </summary>
		public ConsentPersonRows ConsentPersons => GetConsentPersonsAsync().GetAwaiter().GetResult();

		public PersonInterestRows Interests => GetInterestsAsync().GetAwaiter().GetResult();

		public ShipmentTypeReservationRows ShipmentTypeReservations => GetShipmentTypeReservationsAsync().GetAwaiter().GetResult();

		public URLRows Urls => GetUrlsAsync().GetAwaiter().GetResult();

		public IInterestHelper InterestHelper => GetInterestHelperAsync().GetAwaiter().GetResult();

		/// <summary>
		/// Gets a collection of objects representing the Emails table.
		/// </summary>
		public async Task<EmailRows> GetEmailsAsync(CancellationToken cancellationToken = default)
		{
			if (_emails == null)
			{
				if (IsNew)
				{
					_emails = EmailRows.CreateNew();
				}
				else
				{
					var query = new EmailRows.CustomSearch();
					// E-mails, chat addresses and internet phones share one table and are told
					// apart by Type 0, 1 and 2. The save hooks force each list's type back, so the
					// lists do not mix.
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId)).And(query.TableInfo.Type.Equal(S.Parameter((int)EmailType.Email)));
					query.OrderBy.Add(query.TableInfo.Rank);
					_emails = await EmailRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_emails.SetSaveOwner(this);
				_emails.Sentries.Add(_row.Sentries);
			}
			return _emails;
		}

		/// <summary>
		/// Gets a collection of objects representing the ChatEmails table.
		/// </summary>
		public async Task<EmailRows> GetChatEmailsAsync(CancellationToken cancellationToken = default)
		{
			if (_chatEmails == null)
			{
				if (IsNew)
				{
					_chatEmails = EmailRows.CreateNew();
				}
				else
				{
					var query = new EmailRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId)).And(query.TableInfo.Type.Equal(S.Parameter((int)EmailType.ChatEmail)));
					query.OrderBy.Add((query.TableInfo.Rank));
					_chatEmails = await EmailRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_chatEmails.SetSaveOwner(this);
				_chatEmails.Sentries.Add(_row.Sentries);
			}
			return _chatEmails;
		}

		/// <summary>
		/// Gets a collection of objects representing the UtmParameters table.
		/// </summary>
		public async Task<UtmParametersRows> GetUtmParametersAsync(CancellationToken cancellationToken = default)
		{
			if (_utmParameters == null)
			{
				// Like the other collections, a new person gets an empty collection, because it has
				// no id yet to query by.
				if (IsNew)
				{
					_utmParameters = UtmParametersRows.CreateNew();
				}
				else
				{
					var query = new UtmParametersRows.CustomSearch();
					query.Restriction = query.TableInfo.CreatedPersonId.Equal(S.Parameter(Row.PersonId));
					var retVal = await UtmParametersRows.GetFromCustomSearchAsync(query, cancellationToken);
					_utmParameters = retVal;
				}
				_utmParameters.SetSaveOwner(this);
				_utmParameters.Sentries.Add(_row.Sentries);
			}
			return _utmParameters;
		}

		/// <summary>
		/// Gets a collection of objects representing the InternetPhones table.
		/// </summary>
		public async Task<EmailRows> GetInternetPhonesAsync(CancellationToken cancellationToken = default)
		{
			if (_internetPhones == null)
			{
				if (IsNew)
				{
					_internetPhones = EmailRows.CreateNew();
				}
				else
				{
					var query = new EmailRows.CustomSearch();
					query.Restriction = query.TableInfo.PersonId.Equal(S.Parameter(Row.PersonId)).And(query.TableInfo.Type.Equal(S.Parameter((int)EmailType.InternetPhone)));
					query.OrderBy.Add((query.TableInfo.Rank));
					_internetPhones = await EmailRows.GetFromCustomSearchAsync(query, cancellationToken);
				}
				_internetPhones.SetSaveOwner(this);
				_internetPhones.Sentries.Add(_row.Sentries);
			}
			return _internetPhones;
		}
		#endregion
		#endregion
		#region Methods

		/// <summary>
		/// Adds the underlying row and the loaded related objects to the specified list.
		/// </summary>
		protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
		{
			// This class always saves _row.
			relatedObjects.Add(_row);
			if (_associate != null) relatedObjects.Add(_associate);
			if (_saleHistory != null) relatedObjects.Add(_saleHistory);
			if (_udefLarge != null) relatedObjects.Add(_udefLarge);
			if (_mobilePhones != null) relatedObjects.Add(_mobilePhones);
			if (_invitations != null) relatedObjects.Add(_invitations);
			if (_createdAssociate != null) relatedObjects.Add(_createdAssociate);
			if (_udefSmall != null) relatedObjects.Add(_udefSmall);
			if (_interests != null) relatedObjects.Add(_interests);
			if (_shipmentTypeReservations != null) relatedObjects.Add(_shipmentTypeReservations);
			if (_consentPersons != null) relatedObjects.Add(_consentPersons);
			if (_selectionMemberships != null) relatedObjects.Add(_selectionMemberships);
			if (_category != null) relatedObjects.Add(_category);
			if (_business != null) relatedObjects.Add(_business);
			if (_faxes != null) relatedObjects.Add(_faxes);
			if (_contact != null) relatedObjects.Add(_contact);
			if (_updatedAssociate != null) relatedObjects.Add(_updatedAssociate);
			if (_officePhones != null) relatedObjects.Add(_officePhones);
			if (_position != null) relatedObjects.Add(_position);
			if (_address != null) relatedObjects.Add(_address);
			if (_country != null) relatedObjects.Add(_country);
			if (_privatePhones != null) relatedObjects.Add(_privatePhones);
			if (_sales != null) relatedObjects.Add(_sales);
			if (_urls != null) relatedObjects.Add(_urls);
			if (_projectMemberships != null) relatedObjects.Add(_projectMemberships);
			if (_appointments != null) relatedObjects.Add(_appointments);
			if (_info != null) relatedObjects.Add(_info);
			if (_pagers != null) relatedObjects.Add(_pagers);
			if (_emails != null) relatedObjects.Add(_emails);
			if (_chatEmails != null) relatedObjects.Add(_chatEmails);
			if (_internetPhones != null) relatedObjects.Add(_internetPhones);
			if (_utmParameters != null) relatedObjects.Add(_utmParameters);
			await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
		}

		/// <summary>
		/// Runs before the save writes keys. For a one-to-one relation, the related row's id is
		/// copied into this row's foreign key. A new related row with no id that has been changed
		/// sets the key to -1 so the relation is written. For child collections, the owner key is
		/// set to PersonId. While PersonId is still 0 (this person is new), children get -1
		/// instead.
		/// </summary>
		protected override async Task OnPreIdUpdateAsync()
		{
			if (_associate != null)
			{
				if (_associate.AssociateId != 0)
				{
					Row.AssociateId = _associate.AssociateId;
				}
				else if (_associate.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.AssociateId = -1;
				}
			}
			if (_saleHistory != null)
			{
				foreach (SaleHistRow x in _saleHistory)
				{
					// Rows that already point at this person are left alone so they do not become
					// dirty. When the person is new, -1 marks the key for the later fix-up in
					// OnIdUpdateAsync.
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
				}
			}
			if (_udefLarge != null)
			{
				if (_udefLarge.UdpersonLargeId != 0)
				{
					Row.Userdef2Id = _udefLarge.UdpersonLargeId;
				}
				else if (_udefLarge.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.Userdef2Id = -1;
				}
			}
			if (_mobilePhones != null)
			{
				// Ranks are renumbered from 1 in list order on every save. For three phones the
				// ranks become 1, 2, 3 whatever they held before. The phone type is forced too, so
				// a row moved between lists is stored with that list's type.
				short rank = 1;
				foreach (PhoneRow x in _mobilePhones)
				{
					if (x.OwnerId != Row.PersonId && Row.PersonId != 0)
					{
						x.OwnerId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.OwnerId = -1;
					}
					x.PtypeIdx = PhoneType.PersonMobile;
					x.Rank = rank++;
				}
			}
			if (_invitations != null)
			{
				foreach (Appointment x in _invitations)
				{
					if (x.Row.InvitedPersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.Row.InvitedPersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.Row.InvitedPersonId = -1;
					}
				}
			}
			if (_createdAssociate != null)
			{
				if (_createdAssociate.AssociateId != 0)
				{
					Row.RegisteredAssociateId = _createdAssociate.AssociateId;
				}
				else if (_createdAssociate.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.RegisteredAssociateId = -1;
				}
			}
			if (_udefSmall != null)
			{
				if (_udefSmall.UdpersonSmallId != 0)
				{
					Row.UserdefId = _udefSmall.UdpersonSmallId;
				}
				else if (_udefSmall.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.UserdefId = -1;
				}
			}
			if (_interests != null)
			{
				foreach (PersonInterestRow x in _interests)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
				}
			}
			if (_shipmentTypeReservations != null)
			{
				foreach (ShipmentTypeReservationRow x in _shipmentTypeReservations)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
				}
			}
			if (_consentPersons != null)
			{
				foreach (ConsentPersonRow x in _consentPersons)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
				}
			}
			if (_selectionMemberships != null)
			{
				foreach (SelectionMemberRow x in _selectionMemberships)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
				}
			}
			if (_category != null)
			{
				if (_category.CategoryId != 0)
				{
					Row.CategoryIdx = _category.CategoryId;
				}
				else if (_category.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.CategoryIdx = -1;
				}
			}
			if (_business != null)
			{
				// A business row with id 0 is one that was never saved. It changes the key only
				// when it has been edited.
				if (_business.BusinessId != 0)
				{
					Row.BusinessIdx = _business.BusinessId;
				}
				else if (_business.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.BusinessIdx = -1;
				}
			}
			if (_faxes != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _faxes)
				{
					if (x.OwnerId != Row.PersonId && Row.PersonId != 0)
					{
						x.OwnerId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.OwnerId = -1;
					}
					x.PtypeIdx = PhoneType.PersonDirectFax;
					x.Rank = rank++;
				}
			}
			if (_contact != null)
			{
				if (_contact.Row.ContactId != 0)
				{
					Row.ContactId = _contact.Row.ContactId;
				}
				else if (_contact.Row.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.ContactId = -1;
				}
			}
			if (_updatedAssociate != null)
			{
				if (_updatedAssociate.AssociateId != 0)
				{
					Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
				}
				else if (_updatedAssociate.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.UpdatedAssociateId = -1;
				}
			}
			if (_officePhones != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _officePhones)
				{
					if (x.OwnerId != Row.PersonId && Row.PersonId != 0)
					{
						x.OwnerId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.OwnerId = -1;
					}
					x.PtypeIdx = PhoneType.PersonDirectPhone;
					x.Rank = rank++;
				}
			}
			if (_position != null)
			{
				if (_position.PersPosId != 0)
				{
					Row.PositionIdx = _position.PersPosId;
				}
				else if (_position.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.PositionIdx = -1;
				}
			}
			if (_address != null)
			{
				if (_address.OwnerId != Row.PersonId && Row.PersonId != 0)
				{
					_address.OwnerId = Row.PersonId;
				}
				else if (Row.PersonId == 0)
				{
					_address.OwnerId = -1;
				}
				_address.AtypeIdx = AddressType.PersonPrivateAddress;
			}
			if (_country != null)
			{
				if (_country.CountryId != 0)
				{
					Row.CountryId = _country.CountryId;
				}
				else if (_country.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.CountryId = -1;
				}
			}
			if (_privatePhones != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _privatePhones)
				{
					if (x.OwnerId != Row.PersonId && Row.PersonId != 0)
					{
						x.OwnerId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.OwnerId = -1;
					}
					x.PtypeIdx = PhoneType.PersonPrivate;
					x.Rank = rank++;
				}
			}
			if (_sales != null)
			{
				foreach (Sale x in _sales)
				{
					if (x.Row.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.Row.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.Row.PersonId = -1;
					}
				}
			}
			if (_urls != null)
			{
				short rank = 1;
				foreach (URLRow x in _urls)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
					x.Rank = rank++;
				}
			}
			if (_projectMemberships != null)
			{
				short rank = 1;
				foreach (ProjectMember x in _projectMemberships)
				{
					if (x.Row.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.Row.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.Row.PersonId = -1;
					}
					x.Row.Rank = rank++;
				}
			}
			if (_appointments != null)
			{
				foreach (Appointment x in _appointments)
				{
					if (x.Row.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.Row.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.Row.PersonId = -1;
					}
				}
			}
			if (_info != null)
			{
				if (_info.TextId != 0)
				{
					Row.TextId = _info.TextId;
				}
				else if (_info.IsDirty)
				{
					// It has been changed to be uninitialized, so we need to update our related Table.
					Row.TextId = -1;
				}
				// The info text points back at this person only once it is worth saving: it has
				// been edited, or it already exists in the database. An untouched new text row
				// keeps its default owner and type.
				if (_info.IsDirty || !_info.IsNew)
				{
					if (Row.PersonId != 0)
					{
						_info.OwnerId = Row.PersonId;
					}
					else
					{
						_info.OwnerId = -1;
					}
					_info.Type = TextType.PersonInfo;
				}
			}
			if (_pagers != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _pagers)
				{
					if (x.OwnerId != Row.PersonId && Row.PersonId != 0)
					{
						x.OwnerId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.OwnerId = -1;
					}
					x.PtypeIdx = PhoneType.PersonPager;
					x.Rank = rank++;
				}
			}
			if (_emails != null)
			{
				short rank = 1;
				foreach (EmailRow x in _emails)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
					if (x.Type != EmailType.Email)
					{
						x.Type = EmailType.Email;
					}
					x.Rank = rank++;
				}
			}
			if (_chatEmails != null)
			{
				short rank = 1;
				foreach (EmailRow x in _chatEmails)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
					if (x.Type != EmailType.Chat)
					{
						x.Type = EmailType.Chat;
					}
					x.Rank = rank++;
				}
			}
			if (_internetPhones != null)
			{
				short rank = 1;
				foreach (EmailRow x in _internetPhones)
				{
					if (x.PersonId != Row.PersonId && Row.PersonId != 0)
					{
						x.PersonId = Row.PersonId;
					}
					else if (Row.PersonId == 0)
					{
						x.PersonId = -1;
					}
					if (x.Type != EmailType.VoiP)
					{
						x.Type = EmailType.VoiP;
					}
					x.Rank = rank++;
				}
			}
			await base.OnPreIdUpdateAsync();
		}

		/// <summary>
		/// Runs after ids are assigned, so PersonId now holds its final value. Every child key is
		/// set unconditionally, and the -1 placeholders from OnPreIdUpdateAsync are replaced. Ranks
		/// and types are applied again in the same way.
		/// </summary>
		protected override async Task OnIdUpdateAsync()
		{
			// This is skipped while the key is 0, so a relation that was never set stays empty
			// instead of taking the related row's id.
			if (_associate != null && Row.AssociateId != 0)
			{
				// If this instance is new, then Row.AssociateId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.AssociateId != 0 and we must keep our relations up to date
				Row.AssociateId = _associate.AssociateId;
			}
			if (_saleHistory != null)
			{
				foreach (SaleHistRow x in _saleHistory)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
				}
			}
			if (_udefLarge != null && Row.Userdef2Id != 0)
			{
				// If this instance is new, then Row.Userdef2Id == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.Userdef2Id != 0 and we must keep our relations up to date
				Row.Userdef2Id = _udefLarge.UdpersonLargeId;
			}
			if (_mobilePhones != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _mobilePhones)
				{
					if (x.OwnerId != Row.PersonId)
					{
						x.OwnerId = Row.PersonId;
					}
					x.PtypeIdx = PhoneType.PersonMobile;
					x.Rank = rank++;
				}
			}
			if (_invitations != null)
			{
				foreach (Appointment x in _invitations)
				{
					if (x.Row.InvitedPersonId != Row.PersonId)
					{
						x.Row.InvitedPersonId = Row.PersonId;
					}
				}
			}
			if (_createdAssociate != null && Row.RegisteredAssociateId != 0)
			{
				// If this instance is new, then Row.RegisteredAssociateId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.RegisteredAssociateId != 0 and we must keep our relations up to date
				Row.RegisteredAssociateId = _createdAssociate.AssociateId;
			}
			if (_udefSmall != null && Row.UserdefId != 0)
			{
				// If this instance is new, then Row.UserdefId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.UserdefId != 0 and we must keep our relations up to date
				Row.UserdefId = _udefSmall.UdpersonSmallId;
			}
			if (_interests != null)
			{
				foreach (PersonInterestRow x in _interests)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
				}
			}
			if (_shipmentTypeReservations != null)
			{
				foreach (ShipmentTypeReservationRow x in _shipmentTypeReservations)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
				}
			}
			if (_consentPersons != null)
			{
				foreach (ConsentPersonRow x in _consentPersons)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
				}
			}
			if (_selectionMemberships != null)
			{
				foreach (SelectionMemberRow x in _selectionMemberships)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
				}
			}
			if (_category != null && Row.CategoryIdx != 0)
			{
				// If this instance is new, then Row.CategoryIdx == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.CategoryIdx != 0 and we must keep our relations up to date
				Row.CategoryIdx = _category.CategoryId;
			}
			if (_business != null && Row.BusinessIdx != 0)
			{
				// If this instance is new, then Row.BusinessIdx == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.BusinessIdx != 0 and we must keep our relations up to date
				Row.BusinessIdx = _business.BusinessId;
			}
			if (_faxes != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _faxes)
				{
					if (x.OwnerId != Row.PersonId)
					{
						x.OwnerId = Row.PersonId;
					}
					x.PtypeIdx = PhoneType.PersonDirectFax;
					x.Rank = rank++;
				}
			}
			if (_contact != null && Row.ContactId != 0)
			{
				// If this instance is new, then Row.ContactId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.ContactId != 0 and we must keep our relations up to date
				Row.ContactId = _contact.Row.ContactId;
			}
			if (_updatedAssociate != null && Row.UpdatedAssociateId != 0)
			{
				// If this instance is new, then Row.UpdatedAssociateId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.UpdatedAssociateId != 0 and we must keep our relations up to date
				Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
			}
			if (_officePhones != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _officePhones)
				{
					if (x.OwnerId != Row.PersonId)
					{
						x.OwnerId = Row.PersonId;
					}
					x.PtypeIdx = PhoneType.PersonDirectPhone;
					x.Rank = rank++;
				}
			}
			if (_position != null && Row.PositionIdx != 0)
			{
				// If this instance is new, then Row.PositionIdx == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.PositionIdx != 0 and we must keep our relations up to date
				Row.PositionIdx = _position.PersPosId;
			}
			if (_address != null)
			{
				if (_address.OwnerId != Row.PersonId)
				{
					_address.OwnerId = Row.PersonId;
				}
				_address.AtypeIdx = AddressType.PersonPrivateAddress;
			}
			if (_country != null && Row.CountryId != 0)
			{
				// If this instance is new, then Row.CountryId == 0. After saving the instance contains the new id and we must keep our relations up to date
				// If this instance is NOT new, then Row.CountryId != 0 and we must keep our relations up to date
				Row.CountryId = _country.CountryId;
			}
			if (_privatePhones != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _privatePhones)
				{
					if (x.OwnerId != Row.PersonId)
					{
						x.OwnerId = Row.PersonId;
					}
					x.PtypeIdx = PhoneType.PersonPrivate;
					x.Rank = rank++;
				}
			}
			if (_sales != null)
			{
				foreach (Sale x in _sales)
				{
					if (x.Row.PersonId != Row.PersonId)
					{
						x.Row.PersonId = Row.PersonId;
					}
				}
			}
			if (_urls != null)
			{
				short rank = 1;
				foreach (URLRow x in _urls)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
					x.Rank = rank++;
				}
			}
			if (_projectMemberships != null)
			{
				short rank = 1;
				foreach (ProjectMember x in _projectMemberships)
				{
					if (x.Row.PersonId != Row.PersonId)
					{
						x.Row.PersonId = Row.PersonId;
					}
					x.Row.Rank = rank++;
				}
			}
			if (_appointments != null)
			{
				foreach (Appointment x in _appointments)
				{
					if (x.Row.PersonId != Row.PersonId)
					{
						x.Row.PersonId = Row.PersonId;
					}
				}
			}
			if (_info != null)
			{
				if (Row.TextId != 0)
				{
					// If this instance is new, then Row.TextId == 0. After saving the instance contains the new id and we must keep our relations up to date
					// If this instance is NOT new, then Row.TextId != 0 and we must keep our relations up to date
					Row.TextId = _info.TextId;
				}
				if (_info.IsDirty || !_info.IsNew)
				{
					_info.OwnerId = Row.PersonId;
					_info.Type = TextType.PersonInfo;
				}
			}
			if (_pagers != null)
			{
				short rank = 1;
				foreach (PhoneRow x in _pagers)
				{
					if (x.OwnerId != Row.PersonId)
					{
						x.OwnerId = Row.PersonId;
					}
					x.PtypeIdx = PhoneType.PersonPager;
					x.Rank = rank++;
				}
			}
			if (_emails != null)
			{
				short rank = 1;
				foreach (EmailRow x in _emails)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
					if (x.Type != EmailType.Email)
					{
						x.Type = EmailType.Email;
					}
					x.Rank = rank++;
				}
			}
			if (_chatEmails != null)
			{
				short rank = 1;
				foreach (EmailRow x in _chatEmails)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
					if (x.Type != EmailType.Chat)
					{
						x.Type = EmailType.Chat;
					}
					x.Rank = rank++;
				}
			}
			if (_internetPhones != null)
			{
				short rank = 1;
				foreach (EmailRow x in _internetPhones)
				{
					if (x.PersonId != Row.PersonId)
					{
						x.PersonId = Row.PersonId;
					}
					if (x.Type != EmailType.VoiP)
					{
						x.Type = EmailType.VoiP;
					}
					x.Rank = rank++;
				}
			}
			await base.OnIdUpdateAsync();
		}

		/// <summary>
		/// Deletes this instance from the underlying database.
		/// If the underlying database does not support delete, then the data row is deleted.
		/// </summary>
		public override async Task DeleteAsync()
		{
			await _row.DeleteAsync();
		}


		/// <summary>
		/// Called just before this instance is to be saved.
		/// This method can be overridden, but the base method must be called by the implementation.
		/// </summary>
		protected virtual void OnPreSaveMe()
		{
			// For overrider
		}

		protected virtual void OnPostSaveMe()
		{
			// For overrider
		}
		#endregion
		#region State
		/// <summary>
		/// Gets a value indicating whether this instance is deleted from the underlying database.
		/// </summary>
		public override bool IsDeleted { get { return _row.IsDeleted; } }

		/// <summary>
		/// Gets or sets a value indicating whether this data object is marked for delete in the database.
		/// if true then upon save, the data object and its sub-objects will be deleted from the database
		/// </summary>
		public override bool IsMarkedForDelete
		{
			get { return Row.IsMarkedForDelete; }
			set
			{
				Row.IsMarkedForDelete = value;
				SetMarkedForDeleteOnRelatedObjects(value);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is saved to the database.
		/// </summary>
		public override bool IsNew { get { return _row.IsNew; } }
		#endregion
		#region Utils
		/// <summary>
		/// Create a new instance from the specified row.
		/// </summary>
		public static explicit operator Person(PersonRow row)
		{
			return FromPersonRow(row);
		}

		/// <summary>
		/// Create a new instance from the specified row.
		/// </summary>
		public static Person FromPersonRow(PersonRow row)
		{
			return new Person(row, null);
		}

		/// <summary>
		/// Create a new instance from the specified row.
		/// </summary>
		public static Person FromPersonRow(PersonRow row, PersonIdxBase idx)
		{
			return new Person(row, idx);
		}
		#endregion

		public async Task<IInterestHelper> GetInterestHelperAsync(CancellationToken cancellationToken = default)
		{
			if (_interestHelper == null)
			{
				var helperFactory = ClassFactory.CreateRequired<IInterestHelperFactory>();
				var interests = await GetInterestsAsync(cancellationToken);
				_interestHelper = await helperFactory.CreateAsync(interests, PersonId, cancellationToken);
				_interestHelper.OnActiveInterestsChanged += _interestHelper_OnActiveInterestsChanged;
			}
			return _interestHelper;
		}

		/// <summary>
		/// Mirrors the helper's count into the row only when the user may both read and write the
		/// field. Otherwise the change is ignored silently.
		/// </summary>
		private void _interestHelper_OnActiveInterestsChanged(int activeInterests)
		{
			if (Row.Sentries.FieldRight(TableInfo.ActiveInterests).CanDo(EFieldRight.Read | EFieldRight.Write))
				Row.ActiveInterests = (short)activeInterests;
		}

		public async Task SetDefaultsAsync(int contactId, CancellationToken cancellationToken = default)
		{
			await SetDefaultsAsync(contactId, DefaulterStrategy.CreateNew, cancellationToken);
		}

		public async Task SetDefaultsAsync(int contactId, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await Defaulter.SetDefaultsAsync(this, contactId, strategy, cancellationToken);
		}

		/// <summary>
		/// ActiveInterests is stored as the count of loaded interest rows. This happens only when
		/// the interests were already loaded and the field may be written, so no extra query is
		/// made just to count.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			if (Row.Sentries.CanFieldDo(TableInfo.ActiveInterests, EFieldRight.Write) && _interests != null)
			{
				var interests = await GetInterestsAsync();
				ActiveInterests = (short)interests.Count;
			}
			// IsNew must be read before the base save, because after it the row is no longer new.
			bool trackEvent = Row.IsNew;
			await base.OnSaveAsync(batchSave);
			if (trackEvent && Row.PersonId != 0)
			{
				var args = new List<(string, object)> { ("person_id", Row.PersonId) };
				var consentPersons = await GetConsentPersonsAsync();
				// The creation event is reported with the source of the first consent only. With
				// no consent rows, the event carries just the person id.
				var firstConsentPerson = (ConsentPersonRow)consentPersons?.FirstOrDefault();
				if (firstConsentPerson != null)
				{
					// The consent source name is kept in several languages. The English text is
					// taken so the tracked value does not depend on the current culture.
					var consentCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<ConsentCache>(default);
					var sourceName = consentCache.GetConsentSourceNameFromId(firstConsentPerson.ConsentSourceId);
					args.Add(("created_source", CultureDataFormatter.ParseMultiLanguageString(sourceName, "en-US")));
				}
				TrackEventDispatcher.GetInstance()?.TrackEvent("Person Created", args.ToArray());
			}
			// Cleared after every save, so the next read queries the reservations again.
			_shipmentTypeReservations = null;
		}

		/// <summary>
		/// The base work runs first. The interest count is then set before ids are written, so the
		/// row saves with the current count.
		/// </summary>
		protected override async Task OnPreIdUpdateImplementationAsync()
		{
			await base.OnPreIdUpdateImplementationAsync();
			if (Row.Sentries.CanFieldDo(TableInfo.ActiveInterests, EFieldRight.Write) && _interests != null)
			{
				var interests = await GetInterestsAsync();
				ActiveInterests = (short)interests.Count;
			}
		}

		protected override void OnIdUpdateImplementation()
		{
			base.OnIdUpdateImplementation();
		}

		/// <summary>
		/// The confirmation mail is sent only for a successful first save that produced an id. Any
		/// failure here is logged as a warning and does not fail the save, and the base handler
		/// still runs.
		/// </summary>
		protected override async Task OnSavedAsync(bool succeeded)
		{
			if (succeeded && IsNew && PersonId != 0)
			{
				try
				{
					var consentEmail = await ConsentManagementEmail.CreateAsync(this, default);
					if (consentEmail.HasTemplate)
					{
						await consentEmail.SendNewPersonConfirmationEmailAsync(default);
					}
				}
				catch (Exception ex)
				{
					// The message names the person id so the failed mail can be traced in the log.
					var exception = new SoException(string.Format("ConsentManagementEmail: Send email for PersonId {0} failed with exception", PersonId), ex);
					SoLogger.LogWarning<Person>(exception, exception.Message);
				}
			}
			await base.OnSavedAsync(succeeded);
		}

		private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
		{
		}

		/// <summary>
		/// Left outer joins always yield an address row, even when the person has none. A row that
		/// is still new means no address was found, so the field is cleared and the Address getter
		/// creates it lazily.
		/// </summary>
		private void OnRowLoadedImplementation()
		{
			if (_address != null && _address.IsNew)
			{
				_address = null;
			}
		}

		/// <summary>
		/// Reloads the row by id after undeleting, so the entity holds the restored database state
		/// and a fresh index.
		/// </summary>
		public async Task UndeleteAsync(CancellationToken cancellationToken = default)
		{
			var row = (PersonRow)MainRow;
			await row.UndeleteAsync();
			var idx = new IdxPersonId(row.PersonId);
			_rowIdx = idx;
			_row = await idx.RowIdx.ToPersonRowAsync(this, cancellationToken);
			_row.SetSaveOwner(this);
		}

		private void CreateRelatedMobilePhones()
		{
			CreatedAllRelatedPhones();
		}

		private void CreateRelatedCreatedAssociate()
		{
			// Comes from the associate cache rather than a query, so it reflects cached data for
			// RegisteredAssociateId.
			_createdAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
		}

		/// <summary>
		/// Sets the key straight away from the given row. A null value throws here.
		/// </summary>
		private void OnSetRelatedCreatedAssociate(AssociateRow value)
		{
			_createdAssociate = value;
			_row.RegisteredAssociateId = _createdAssociate.AssociateId;
		}

		private void CreateRelatedFaxes()
		{
			CreatedAllRelatedPhones();
		}

		private void CreateRelatedUpdatedAssociate()
		{
			_updatedAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
		}

		private void OnSetRelatedUpdatedAssociate(AssociateRow value)
		{
			_updatedAssociate = value;
			_row.UpdatedAssociateId = _updatedAssociate.AssociateId;
		}

		private void CreateRelatedOfficePhones()
		{
			CreatedAllRelatedPhones();
		}

		private void CreateRelatedPrivatePhones()
		{
			CreatedAllRelatedPhones();
		}

		private void CreateRelatedPagers()
		{
			CreatedAllRelatedPhones();
		}

		/// <summary>
		/// Fills all five phone lists from one query and splits the rows by type. The first read of
		/// any one phone property (faxes, office, mobile, pager or private) therefore sets all five
		/// fields. Every call replaces all five lists with fresh ones.
		/// </summary>
		private void CreatedAllRelatedPhones()
		{
			_faxes = PhoneRows.CreateNew();
			_officePhones = PhoneRows.CreateNew();
			_mobilePhones = PhoneRows.CreateNew();
			_pagers = PhoneRows.CreateNew();
			_privatePhones = PhoneRows.CreateNew();
			_faxes.Sentries.Add(Row.Sentries);
			_officePhones.Sentries.Add(Row.Sentries);
			_mobilePhones.Sentries.Add(Row.Sentries);
			_pagers.Sentries.Add(Row.Sentries);
			_privatePhones.Sentries.Add(Row.Sentries);
			if (!IsNew)
			{
				var query = new PhoneRows.CustomSearch();
				query.Restriction = query.TableInfo.OwnerId.Equal(S.Parameter(PersonId)).And(query.TableInfo.PtypeIdx.In(S.Parameter(PhoneType.PersonDirectFax), S.Parameter(PhoneType.PersonDirectPhone), S.Parameter(PhoneType.PersonMobile), S.Parameter(PhoneType.PersonPager), S.Parameter(PhoneType.PersonPrivate)));
				// Ordering by type and then by rank keeps each list in stored rank order, because
				// the rows are added in the order they are read.
				query.OrderBy.Add(query.TableInfo.PtypeIdx);
				query.OrderBy.Add(query.TableInfo.Rank);
				foreach (PhoneRow phone in query.ToPhoneRows())
				{
					switch (phone.PtypeIdx)
					{
						case PhoneType.PersonDirectFax:
							_faxes.Add(phone);
							break;
						case PhoneType.PersonDirectPhone:
							_officePhones.Add(phone);
							break;
						case PhoneType.PersonMobile:
							_mobilePhones.Add(phone);
							break;
						case PhoneType.PersonPager:
							_pagers.Add(phone);
							break;
						case PhoneType.PersonPrivate:
							_privatePhones.Add(phone);
							break;
					}
				}
			}
		}

		protected override TableRowBase MainRow { get { return _row; } }

		/// <summary>
		/// Sentry checks are bypassed so the update stamp is written even when the user cannot edit
		/// these fields.
		/// </summary>
		protected override void ForceEntityUpdate()
		{
			using (_row.BeginIgnoreSentryCheck())
			{
				_row.Updated = DateTime.Now;
				_row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
			}
		}

		/// <summary>
		/// A blank number is valid only when blanks are allowed. A filled number is checked for
		/// duplicates only when numbers must be unique. When no row matches, the search returns a
		/// new row, and that counts as valid. A match on this same person also counts as valid.
		/// </summary>
		public async Task<bool> IsNumberValidAsync(CancellationToken cancellationToken = default)
		{
			var person = new PersonRow.CustomSearch();
			FieldInfo number = person.TableInfo.PersonNumber;
			if (string.IsNullOrEmpty(PersonNumber))
			{
				return await RefCounts.AllowBlankAsync(number, cancellationToken);
			}
			if (await RefCounts.UniqueAsync(number, cancellationToken))
			{
				person.Restriction = number.Equal(S.Parameter(PersonNumber));
				var existing = await PersonRow.GetFromCustomSearchAsync(person, cancellationToken);
				return existing.IsNew || existing.PersonId == PersonId;
			}
			return true;
		}

		/// <summary>
		/// Row validator messages are merged in last, after the entity-level checks, and then the
		/// keys are normalised.
		/// </summary>
		public override async Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken)
		{
			var result = new Dictionary<string, string>();
			var rowValidator = MainRow.Validate();
			_business?.Validate(rowValidator);
			_category?.Validate(rowValidator);
			await (_custom?.ValidateAsync(result) ?? Task.CompletedTask);
			ValidatorHelper.ValidateRequiredFields(MainRow, result, "");
			ValidatorHelper.ValidateRequiredFields(_urls, result, "");
			ValidatorHelper.ValidateRequiredFields(_mobilePhones, result, "MobilePhones");
			ValidatorHelper.ValidateRequiredFields(_privatePhones, result, "PrivatePhones");
			ValidatorHelper.ValidateRequiredFields(_officePhones, result, "OfficePhones");
			ValidatorHelper.ValidateRequiredFields(_pagers, result, "Pagers");
			ValidatorHelper.ValidateRequiredFields(_faxes, result, "Faxes");
			ValidatorHelper.ValidateRequiredFields(_emails, result, "");
			ValidatorHelper.ValidateRequiredFields(_address, result, "");
			// The contact is required by default. Reading Contact may load it.
			if (await SoPreference.GetBoolAsync("Functions", "MandatoryContactOnPerson", true, cancellationToken))
			{
				if (Contact == null || Contact.ContactId == 0)
				{
					result["ContactId"] = "[SR_COMMON_VALUE_NOT_EMPTY]";
				}
			}
			// A person needs at least one of the two names, and both fields get the message.
			if (Firstname.IsNullOrEmpty() && Lastname.IsNullOrEmpty())
			{
				result["Firstname"] = "[SR_PDLG_MUSTHAVEANAME]";
				result["Lastname"] = "[SR_PDLG_MUSTHAVEANAME]";
			}
			if (!await IsNumberValidAsync(cancellationToken))
			{
				result["PersonNumber"] = "[SR_PROJECT_NEEDUNIQUENUMBER]";
			}
			ValidatorHelper.CopyRowValidatorToDict(rowValidator, result);
			result = ValidatorHelper.NormalizeKeys(result);
			return result;
		}
		#region IdxBases

		public abstract class PersonIdxBase : EntityIdxBase<PersonTableInfo, PersonRow.PersonRowIdxBase>
		{
			private readonly PersonTableInfo _personTableInfo;
			private readonly AssociateTableInfo _associateRelationTableInfo;
			private readonly UDPersonLargeTableInfo _udefLargeRelationTableInfo;
			private readonly UDPersonSmallTableInfo _udefSmallRelationTableInfo;
			private readonly CategoryTableInfo _categoryRelationTableInfo;
			private readonly BusinessTableInfo _businessRelationTableInfo;
			private readonly ContactTableInfo _contactRelationTableInfo;
			private readonly PersPosTableInfo _positionRelationTableInfo;
			private readonly AddressTableInfo _addressRelationTableInfo;
			private readonly CountryTableInfo _countryRelationTableInfo;
			private readonly TextTableInfo _infoRelationTableInfo;
			/// <summary>
			/// Left outer joins bring in each one-to-one table with the person query, so related
			/// rows load in one round trip. A missing relation gives an empty row, not a lost
			/// person.
			/// </summary>
			protected PersonIdxBase(PersonRow.PersonRowIdxBase idx)
				: base(idx)
			{
				_personTableInfo = idx.TableInfo;
				{
					var returnFields = new List<Argument>();
					{
						_associateRelationTableInfo = TablesInfo.GetAssociateTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.AssociateId.Equal(_associateRelationTableInfo.AssociateId));
						returnFields.AddRange(_associateRelationTableInfo.All);
					}
					{
						_udefLargeRelationTableInfo = TablesInfo.GetUDPersonLargeTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UdpersonLargeId));
						returnFields.AddRange(_udefLargeRelationTableInfo.All);
					}
					{
						_udefSmallRelationTableInfo = TablesInfo.GetUDPersonSmallTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UdpersonSmallId));
						returnFields.AddRange(_udefSmallRelationTableInfo.All);
					}
					{
						_categoryRelationTableInfo = TablesInfo.GetCategoryTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.CategoryIdx.Equal(_categoryRelationTableInfo.CategoryId));
						returnFields.AddRange(_categoryRelationTableInfo.All);
					}
					{
						_businessRelationTableInfo = TablesInfo.GetBusinessTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.BusinessIdx.Equal(_businessRelationTableInfo.BusinessId));
						returnFields.AddRange(_businessRelationTableInfo.All);
					}
					{
						_contactRelationTableInfo = TablesInfo.GetContactTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_contactRelationTableInfo.ContactId));
						returnFields.AddRange(_contactRelationTableInfo.All);
					}
					{
						_positionRelationTableInfo = TablesInfo.GetPersPosTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.PositionIdx.Equal(_positionRelationTableInfo.PersPosId));
						returnFields.AddRange(_positionRelationTableInfo.All);
					}
					{
						_addressRelationTableInfo = TablesInfo.GetAddressTableInfo();
						// The address join also matches on the person address type, so addresses
						// of other owner kinds with the same id are not joined.
						idx.JoinRestriction.LeftOuterJoin(TableInfo.PersonId.Equal(_addressRelationTableInfo.OwnerId), S.Parameter(AddressType.PersonPrivateAddress).Equal(_addressRelationTableInfo.AtypeIdx));
						returnFields.AddRange(_addressRelationTableInfo.All);
					}
					{
						_countryRelationTableInfo = TablesInfo.GetCountryTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.CountryId.Equal(_countryRelationTableInfo.CountryId));
						returnFields.AddRange(_countryRelationTableInfo.All);
					}
					{
						_infoRelationTableInfo = TablesInfo.GetTextTableInfo();
						idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_infoRelationTableInfo.TextId));
						returnFields.AddRange(_infoRelationTableInfo.All);
					}
					idx.ReturnFields.Add(returnFields.ToArray());
				}
				OnModifyQuery();
			}

			public AssociateTableInfo AssociateRelationTableInfo { get { return _associateRelationTableInfo; } }
			public UDPersonLargeTableInfo UdefLargeRelationTableInfo { get { return _udefLargeRelationTableInfo; } }
			public UDPersonSmallTableInfo UdefSmallRelationTableInfo { get { return _udefSmallRelationTableInfo; } }
			public CategoryTableInfo CategoryRelationTableInfo { get { return _categoryRelationTableInfo; } }
			public BusinessTableInfo BusinessRelationTableInfo { get { return _businessRelationTableInfo; } }
			public ContactTableInfo ContactRelationTableInfo { get { return _contactRelationTableInfo; } }
			public PersPosTableInfo PositionRelationTableInfo { get { return _positionRelationTableInfo; } }
			public AddressTableInfo AddressRelationTableInfo { get { return _addressRelationTableInfo; } }
			public CountryTableInfo CountryRelationTableInfo { get { return _countryRelationTableInfo; } }
			public TextTableInfo InfoRelationTableInfo { get { return _infoRelationTableInfo; } }
			public override PersonTableInfo TableInfo { get { return _personTableInfo; } }
			private void OnModifyQuery() { }
			private TableInfo[] TableInfos { get { return new TableInfo[0]; } }
		}

		public sealed class IdxPersonId : PersonIdx<PersonRow.IdxPersonId>
		{
			public IdxPersonId(int personId)
				: base(new PersonRow.IdxPersonId(personId))
			{
			}
		}
		public abstract partial class PersonIdx : PersonIdxBase
		{
			protected PersonIdx(PersonRow.PersonRowIdx idx)
				: base(idx)
			{
			}

			/// <summary>
			/// Creates a new instance of the Person class by querying the SoData.mdf database with the current logged on user. The query uses the current index object to identify the why and where of the seen. If the query does not return any results, an empty instance is returned.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<Person> ToPersonAsync(CancellationToken cancellationToken = default)
			{
				// The entity is created before its row so that it can be passed to the row load
				// and receive OnRowLoad for the joined data. Initialize then sets the owner.
				Person retVal = new Person(this);
				var row = await RowIdx.ToPersonRowAsync(retVal, cancellationToken);
				retVal.Initialize(row);
				return retVal;
			}

			/// <summary>
			/// The implicit operator that converts an Idx to a Person.
			/// Calling this operator is the same as calling ToPerson()
			/// </summary>
			public static implicit operator Person(PersonIdx pThis)
			{
				return pThis.ToPerson();
			}
		}

		public abstract class PersonIdx<TIdx>
			: PersonIdx
			where TIdx : PersonRow.PersonRowIdx
		{
			private readonly TIdx _idx;
			protected PersonIdx(TIdx idx) : base(idx) { _idx = idx; }

			public TIdx RowIdx { get { return _idx; } }
		}

		public sealed class CustomSearch : PersonIdx<PersonRow.CustomSearch>
		{
			public CustomSearch()
				: base(new PersonRow.CustomSearch())
			{
			}

			/// <summary>
			/// This restriction determines which rows are returned from the database. 
			/// </summary>
			public Restriction Restriction
			{
				get { return RowIdx.Restriction; }
				set { RowIdx.Restriction = value; }
			}

			/// <summary>
			/// a collection of fields which determines how the returned rows are sorted. 
			/// </summary>
			public OrderBy OrderBy { get { return RowIdx.OrderBy; } }


			/// <summary>
			/// Modifies the search restriction by adding another restriction.
			/// </summary>
			/// <param name="rightHandSide">The new restriction to be applied.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the new one is used as is, so the first call does not
				// combine with null.
				if (Restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					Restriction = Restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Modifies the search restriction by adding another restriction.
			/// </summary>
			/// <param name="rightHandSide">The new restriction to be applied.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// With no restriction yet, the new one is used as is, so the first call does not
				// combine with null.
				if (Restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					Restriction = Restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
}
