/*
 * Wraps a contact database row as an entity that owns its related rows and collections and keeps
 * their links consistent through load, edit and save. ContactIdxBase adds left outer joins from
 * the contact table to its single-valued related tables, and OnRowLoad then fills the matching
 * cached rows from the same reader; other relations load lazily on first access, empty for a new
 * contact and queried by ContactId otherwise. Each loaded relation gets this entity as save owner
 * and is handed to the save by GetRelatedNestedPersistAsync. During a save, OnPreIdUpdateAsync
 * writes -1 where an id is not yet known and OnIdUpdateAsync then copies the assigned ids and
 * ranks into the contact row and its children. Field-change events on the row drop cached
 * relations outside a save, so the getters reload them for the new id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.Collections;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.DynamicContacts;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Data.StreamExtensions;
using System.Runtime.CompilerServices;
using System.Data.Common;

namespace ZenreTix.CRM.Entities
{
	#region Contact
	/// <summary>
	/// 
	/// </summary>
	public class Contact : EntityBase, IEntityUdefHelperContainer
	{
		#region InnerTypes

		/// <summary>
		/// 
		/// </summary>
		public abstract class ContactIdxBase : EntityIdxBase<ContactTableInfo, ContactRow.ContactRowIdxBase>
		{
			private readonly ContactTableInfo _contactTableInfo;
			/// <summary>
			/// Each relation holds its own table info, fetched once per index. The constructor
			/// joins through these instances and OnRowLoad reads the joined columns back through
			/// the same ones via the public getters below, so a join and its load must use the same
			/// field. Postal and street addresses are each taken from their own call, and each of
			/// their joins also tests an address type, so each join matches one kind of address.
			/// </summary>
			private readonly UserGroupTableInfo _groupRelationTableInfo = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
			private readonly BusinessTableInfo _businessRelationTableInfo = ZenreTix.Data.TablesInfo.GetBusinessTableInfo();
			private readonly UDContactSmallTableInfo _udefSmallRelationTableInfo = ZenreTix.Data.TablesInfo.GetUDContactSmallTableInfo();
			private readonly TextTableInfo _infoRelationTableInfo = ZenreTix.Data.TablesInfo.GetTextTableInfo();
			private readonly AddressTableInfo _postalAddressRelationTableInfo = ZenreTix.Data.TablesInfo.GetAddressTableInfo();
			private readonly CountryTableInfo _countryRelationTableInfo = ZenreTix.Data.TablesInfo.GetCountryTableInfo();
			private readonly AddressTableInfo _streetAddressRelationTableInfo = ZenreTix.Data.TablesInfo.GetAddressTableInfo();
			private readonly UDContactLargeTableInfo _udefLargeRelationTableInfo = ZenreTix.Data.TablesInfo.GetUDContactLargeTableInfo();
			private readonly CategoryTableInfo _categoryRelationTableInfo = ZenreTix.Data.TablesInfo.GetCategoryTableInfo();
			private readonly CompanyDomainTableInfo _companyDomainRelationTableInfo = ZenreTix.Data.TablesInfo.GetCompanyDomainTableInfo();

			#region Constructor
			/// <summary>
			/// 
			/// </summary>
			/// <param name="idx"></param>
			protected ContactIdxBase(ContactRow.ContactRowIdxBase idx) : base(idx)
			{
				// The row index owns the contact table info; the TableInfo override at the end of
				// this class returns this field.
				_contactTableInfo = idx.TableInfo;

				// Every relation gets a left outer join, so a contact row is still returned when
				// it has no matching related row, and all columns of each joined table are queued
				// into returnFields; the queued columns are added to the index in one call once
				// all joins exist.
				List<Argument> returnFields = new List<Argument>();
				idx.JoinRestriction.LeftOuterJoin(TableInfo.GroupId.Equal(_groupRelationTableInfo.UserGroupId));
				returnFields.AddRange(_groupRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.BusinessIdx.Equal(_businessRelationTableInfo.BusinessId));
				returnFields.AddRange(_businessRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.UserdefId.Equal(_udefSmallRelationTableInfo.UdcontactSmallId));
				returnFields.AddRange(_udefSmallRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_infoRelationTableInfo.TextId));
				returnFields.AddRange(_infoRelationTableInfo.All);
				// The postal address join matches by owner id and by the postal address type, so
				// only that kind of address joins here; the street-address join below uses the
				// address table again with the street type.
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_postalAddressRelationTableInfo.OwnerId),
				 S.Parameter(AddressType.ContactPostalAddress).Equal(_postalAddressRelationTableInfo.AtypeIdx) );
				returnFields.AddRange(_postalAddressRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.CountryId.Equal(_countryRelationTableInfo.CountryId));
				returnFields.AddRange(_countryRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_streetAddressRelationTableInfo.OwnerId),
				 S.Parameter(AddressType.ContactStreetAddress).Equal(_streetAddressRelationTableInfo.AtypeIdx) );
				returnFields.AddRange(_streetAddressRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.Userdef2Id.Equal(_udefLargeRelationTableInfo.UdcontactLargeId));
				returnFields.AddRange(_udefLargeRelationTableInfo.All);
				idx.JoinRestriction.LeftOuterJoin(TableInfo.CategoryIdx.Equal(_categoryRelationTableInfo.CategoryId));
				returnFields.AddRange(_categoryRelationTableInfo.All);
				// Company domains join on their CompanyId against the contact's id.
				idx.JoinRestriction.LeftOuterJoin(TableInfo.ContactId.Equal(_companyDomainRelationTableInfo.CompanyId));
				returnFields.AddRange(_companyDomainRelationTableInfo.All);
				
				// Adds every queued related column to the index's return fields in one call;
				// OnRowLoad later reads them back table by table through the same table infos.
				idx.ReturnFields.Add(returnFields.ToArray());

				OnModifyQuery();
			}

			private void OnModifyQuery()
			{
			}
			#endregion
			#region RelationTableInfos
			private ZenreTix.Data.SQL.TableInfo[] TableInfos
			{
				get { return new ZenreTix.Data.SQL.TableInfo[]{}; }
			}
			/// <summary>
			/// 
			/// </summary>
			public UserGroupTableInfo GroupRelationTableInfo
			{
				// These getters expose the per-index table infos so that OnRowLoad can read each
				// joined row through the same instance that was used to build its join.
				get { return _groupRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public BusinessTableInfo BusinessRelationTableInfo
			{
				get { return _businessRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public UDContactSmallTableInfo UdefSmallRelationTableInfo
			{
				get { return _udefSmallRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public TextTableInfo InfoRelationTableInfo
			{
				get { return _infoRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public AddressTableInfo PostalAddressRelationTableInfo
			{
				get { return _postalAddressRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public CountryTableInfo CountryRelationTableInfo
			{
				get { return _countryRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public AddressTableInfo StreetAddressRelationTableInfo
			{
				get { return _streetAddressRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public UDContactLargeTableInfo UdefLargeRelationTableInfo
			{
				get { return _udefLargeRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public CategoryTableInfo CategoryRelationTableInfo
			{
				get { return _categoryRelationTableInfo; }
			}
			/// <summary>
			/// 
			/// </summary>
			public CompanyDomainTableInfo CompanyDomainRelationTableInfo
			{
				get { return _companyDomainRelationTableInfo; }
			}
			#endregion

			/// <summary>
			/// The Table Info for the base type
			/// </summary>
			public override ContactTableInfo TableInfo { get { return _contactTableInfo; } }
		}

		/// <summary>
		/// 
		/// </summary>
		public abstract class ContactIdx : ContactIdxBase
		{
			/// <summary>
			/// Passes the row index on to ContactIdxBase, whose constructor adds the related joins
			/// before any load runs.
			/// </summary>
			protected ContactIdx(ContactRow.ContactRowIdx idx) : base(idx) { }
			#region ToXxx
			/// <summary>
			/// Converts the Idx to a Contact
			/// </summary>
			/// <returns></returns>
			public async Task<Contact> ToContactAsync(CancellationToken cancellationToken = default)
			{
				// The entity is created before the row is loaded because the load receives it as
				// an argument; Initialize then stores the loaded row and makes the entity its save
				// owner.
				Contact retVal = new Contact(this);
				ContactRow row = await RowIdx.ToContactRowAsync(retVal, cancellationToken);
				retVal.Initialize(row);
				return retVal;
			}

			/// <summary>
			/// Converts the Idx to a Contact
			/// </summary>
			/// <returns></returns>
			public Contact ToContact()
			{
				// Same order as ToContactAsync, but the row load blocks the calling thread.
				Contact retVal = new Contact(this);
				ContactRow row = RowIdx.ToContactRow(retVal);
				retVal.Initialize(row);
				return retVal;
			}

			/// <summary>
			/// The implicit operator that converts an Idx to a Contact.
			/// Calling this operator is the same as calling ToContact()
			/// </summary>
			public static implicit operator Contact(ContactIdx pThis)
			{
				// Because this conversion is implicit, a plain assignment such as Contact c = new
				// IdxContactId(5); runs ToContact and reads from the database synchronously.
				return pThis.ToContact();
			}
			#endregion
		}

		/// <summary>
		/// 
		/// </summary>
		/// <typeparam name="TIdx"></typeparam>
		public abstract class ContactIdx<TIdx> : ContactIdx where TIdx : ContactRow.ContactRowIdx
		{
			/// <summary>
			/// Kept with its exact row-index type so RowIdx can return TIdx without a cast, for
			/// example ContactRow.CustomSearch for the CustomSearch class below.
			/// </summary>
			private readonly TIdx _idx;
			/// <summary>
			/// 
			/// </summary>
			/// <param name="idx"></param>
			protected ContactIdx(TIdx idx) : base(idx) { _idx = idx; }
			/// <summary>
			/// 
			/// </summary>
			public TIdx RowIdx
			{
				get { return _idx; }
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public sealed class IdxContactId : ContactIdx<ContactRow.IdxContactId>
		{
			/// <summary>
			/// 
			/// </summary>
			/// <param name="contactId"></param>
			public IdxContactId(int contactId) : base(new ContactRow.IdxContactId(contactId)) { }
		}

		/// <summary>
		/// A Contact Idx that accepts a custom query.
		/// </summary>
		public sealed class CustomSearch : ContactIdx<ContactRow.CustomSearch>
		{
			/// <summary>
			/// Create a Contact idx for a custom query
			/// </summary>
			public CustomSearch() : base(new ContactRow.CustomSearch()) { }
			/// <summary>
			/// The restriction for the query
			/// </summary>
			public Restriction Restriction
			{
				// Reads and writes go straight to the wrapped row search, so the restriction set
				// here is the one the row query uses.
				get { return RowIdx.Restriction; }
				set { RowIdx.Restriction = value; }
			}
			/// <summary>
			/// The order by clause for the query
			/// </summary>
			public OrderBy OrderBy
			{
				// Only a getter: callers add ordering terms to the returned OrderBy in place.
				get { return RowIdx.OrderBy; }
			}
			/// <summary>
			/// "ANDs" the rightHandSide expression to the query restriction
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side becomes the whole restriction
				// instead of being combined with null.
				if(Restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					// The new term is combined with everything accumulated so far, in call order:
					// after RestrictionAnd(a), RestrictionOr(b) and RestrictionAnd(c) the
					// restriction is built as a, then a.Or(b), then that result .And(c).
					Restriction = Restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// "ORs" the rightHandSide expression to the query restriction
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same null handling as RestrictionAnd.
				if(Restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					Restriction = Restriction.Or(rightHandSide);
				}
			}
		}

		/// <summary>
		/// A collection of appontments related to the current contact.
		/// </summary>
		public async Task<AppointmentCollection> GetAppointmentsAsync(CancellationToken cancellationToken = default)
		{
			// Cached after the first call; later calls return the same collection with no new
			// query, even if the stored appointments have changed since.
			if (_appointments == null)
			{
				// A new contact has no id to filter by, so it gets an empty collection without a
				// query.
				if (IsNew)
				{
					_appointments = AppointmentCollection.CreateNew();
				}
				else
				{
					AppointmentCollection.CustomSearch cs = new AppointmentCollection.CustomSearch();
					// Selects appointments whose ContactId equals this contact's id.
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(this.Row.ContactId));
					var retVal = await AppointmentCollection.GetFromCustomSearchAsync(cs, cancellationToken);
					_appointments = retVal;
				}

				// Making this entity the save owner ties the collection to the contact's save;
				// GetRelatedNestedPersistAsync includes it once this field is set.
				_appointments.SetSaveOwner(this);
			}
			return _appointments;
		}
		/// <summary>
		/// 
		/// </summary>
		public async Task<IInterestHelper> GetInterestHelperAsync(CancellationToken cancellationToken = default)
		{
			// The helper is built once, from the contact's interest rows, which GetInterestsAsync
			// loads first if they are not cached yet.
			if (_interestHelper == null)
			{
				var factory = ClassFactory.CreateRequired<IInterestHelperFactory>();
				_interestHelper = await factory.CreateAsync(await GetInterestsAsync(cancellationToken), ContactId, cancellationToken);
				// Subscribed only when the helper is created, so the handler is attached once per
				// helper.
				_interestHelper.OnActiveInterestsChanged += OnActiveInterestsChanged;
			}
			return _interestHelper;
		}

		private void OnActiveInterestsChanged(int activeInterests)
		{
			// The count is written only when the sentry for the ActiveInterests field allows Read
			// | Write; otherwise the event is ignored and the row keeps its value.
			var sentry = Row.Sentries.FieldRight(Row.ContactTableInfo.ActiveInterests);
			if (sentry.CanDo(EFieldRight.Read | EFieldRight.Write))
			{
				// The cast to short keeps only the low 16 bits in an unchecked context, so a count
				// of 40000 would be stored as -25536.
				Row.ActiveInterests = (short) activeInterests;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="row"></param>
		private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		private void OnRowLoadedImplementation()
		{
			// A joined address that is still new after the load is dropped, so for an existing
			// contact the PostalAddress and StreetAddress getters run their own query on next
			// access instead of returning the empty row.
			if (_postalAddress != null && _postalAddress.IsNew)
			{
				_postalAddress = null;
			}
			if (_streetAddress != null && _streetAddress.IsNew)
			{
				_streetAddress = null;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="batchSave"></param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Recounts ActiveInterests only when the field is writable and the interests were
			// already loaded; GetInterestsAsync then returns the cached rows, so no query runs
			// here.
			if (Row.Sentries.CanFieldDo(Row.ContactTableInfo.ActiveInterests, EFieldRight.Write) && _interests != null)
			{
				var contactInterests = await GetInterestsAsync();
				// Example: three cached interest rows set ActiveInterests to 3 before the row is
				// saved.
				this.ActiveInterests = (short)contactInterests.Count;
			}
			// IsNew is captured before the base save so the check below still knows the row was
			// new when the save began.
			bool trackEvent = Row.IsNew;

			await base.OnSaveAsync(batchSave);

			// The event is sent only for a contact that was new and now has a non-zero id; a row
			// still at id 0 sends nothing.
			if (trackEvent && Row.ContactId != 0)
			{
				// GetInstance may yield null, in which case the null-conditional call below does
				// nothing.
				ITrackEventDispatcher tracker = TrackEventDispatcher.GetInstance();
				// TRACK - Analytics tracking
				tracker?.TrackEvent("Company Created", ("company_id", (object)ContactId));
			}
		}
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		/// <summary>
		/// The synchronous forms of UndeleteAsync, SetDefaultsAsync and the lists, for the callers that are not async.
		/// </summary>
		public void Undelete() => UndeleteAsync().GetAwaiter().GetResult();

		/// <summary>
		/// These wrappers block the calling thread on the async form with GetAwaiter().GetResult(),
		/// which rethrows the original exception rather than an AggregateException; none of them
		/// passes a cancellation token.
		/// </summary>
		public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

		public void SetDefaults(DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

		/// <summary>
		/// Each list property loads on first read through its async getter and returns the cached
		/// list afterwards.
		/// </summary>
		public URLRows Urls => GetUrlsAsync().GetAwaiter().GetResult();

		public CompanyDomainRows CompanyDomains => GetCompanyDomainsAsync().GetAwaiter().GetResult();

		/// <summary>
		/// Reading InterestHelper may also load the interest rows, since the helper is built from
		/// them.
		/// </summary>
		public IInterestHelper InterestHelper => GetInterestHelperAsync().GetAwaiter().GetResult();

		public ContactInterestRows Interests => GetInterestsAsync().GetAwaiter().GetResult();

		public async Task UndeleteAsync(CancellationToken cancellationToken = default)
		{
			// MainRow returns this entity's ContactRow, so the cast holds.
			ContactRow row = (ContactRow) MainRow;
			await row.UndeleteAsync();
			//Replace fields and force refetch of related objects
			IdxContactId newIdx = new IdxContactId(row.ContactId);
			// The new index replaces _rowIdx so later joined loads go through it; the row is
			// reloaded with this entity passed in, replaces _row, and is then made owned by this
			// entity.
			_rowIdx = newIdx;
			_row = await newIdx.RowIdx.ToContactRowAsync(this, cancellationToken);
			_row.SetSaveOwner(this);
		}
		#endregion

		#region CreateRelatedXxx
		/// <summary>
		/// 
		/// </summary>
		protected void CreateRelatedCreatedAssociate()
		{
			// Reads the registered associate through the associate cache by RegisteredAssociateId
			// and converts the cached record to an AssociateRow, rather than running a custom
			// search as the Group or Business getters do.
			_createdAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="value"></param>
		private void OnSetRelatedCreatedAssociate(AssociateRow value)
		{
			// value must be non-null, since its AssociateId is read at once. The id is written
			// before the field because the row's change event, handled by
			// _row_OnRegisteredAssociateIdChange, clears _createdAssociate outside a save;
			// assigning the field afterwards keeps the new value.
			_row.RegisteredAssociateId = value.AssociateId;
			_createdAssociate = value;
		}
		/// <summary>
		/// 
		/// </summary>
		protected void CreateRelatedAssociate()
		{
			// Same cache lookup as CreateRelatedCreatedAssociate, keyed by AssociateId.
			_associate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.AssociateId));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="value"></param>
		private void OnSetRelatedAssociate(AssociateRow value)
		{
			// A null value does not clear the relation: both the row's AssociateId and the cached
			// row fall back to the current principal's associate.
			if (value == null)
			{
				// As in the other setters, the id is written before _associate so the change
				// handler's clearing runs first and the assignment after it sticks.
				Row.AssociateId = SoContext.CurrentPrincipal.GetAssociateId();
				_associate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(SoContext.CurrentPrincipal.GetAssociateId()));
				return;
			}
			Row.AssociateId = value.AssociateId;
			_associate = value;
		}
		/// <summary>
		/// 
		/// </summary>
		protected void CreateRelatedFaxes()
		{
			// Faxes and phones are loaded together, so a request for either one fills both
			// collections.
			CreatedAllRelatedPhones();
		}
		/// <summary>
		/// 
		/// </summary>
		protected void CreateRelatedPhones()
		{
			CreatedAllRelatedPhones();
		}
		/// <summary>
		/// 
		/// </summary>
		protected void CreateRelatedUpdatedAssociate()
		{
			// Same cache lookup as CreateRelatedCreatedAssociate, keyed by UpdatedAssociateId.
			_updatedAssociate = AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="value"></param>
		private void OnSetRelatedUpdatedAssociate(AssociateRow value)
		{
			// Same ordering as OnSetRelatedCreatedAssociate: id first, then field. value must be
			// non-null, since its AssociateId is read at once.
			_row.UpdatedAssociateId = value.AssociateId;
			_updatedAssociate = value;
		}
		/// <summary>
		/// Creates the undefined phones.
		/// </summary>
		private void CreatedAllRelatedPhones()
		{
			// Both fields are only ever assigned here, together, so they are both null or both
			// set, and the Faxes and Phones getters never rebuild one over the other.
			_phones = PhoneRows.CreateNew();
			_faxes = PhoneRows.CreateNew();
			// The new collections take the contact row's sentries; for a new contact they stay
			// empty, with those sentries attached.
			_phones.Sentries.Add(this.Row.Sentries);
			_faxes.Sentries.Add(this.Row.Sentries);
			if (!IsNew)
			{
				PhoneRows.CustomSearch cs = new PhoneRows.CustomSearch();
				// One query reads both kinds: rows owned by this contact whose type is either fax
				// or phone.
				cs.Restriction = cs.TableInfo.OwnerId.Equal(S.Parameter(this.ContactId)).And(cs.TableInfo.PtypeIdx.In(S.Parameter(PhoneType.ContactFax), S.Parameter(PhoneType.ContactPhone)));
				// Ordered by type and then by rank, so each collection receives its rows in rank
				// order.
				cs.OrderBy.Add(cs.TableInfo.PtypeIdx);
				cs.OrderBy.Add(cs.TableInfo.Rank);
				foreach(PhoneRow phoneRow in cs.ToPhoneRows())
				{
					// Rows are split by type; the restriction admits only the two types handled
					// here, so every row returned lands in one of the two collections.
					switch(phoneRow.PtypeIdx)
					{
						case PhoneType.ContactPhone:
							_phones.Add(phoneRow);
							break;
						case PhoneType.ContactFax:
							_faxes.Add(phoneRow);
							break;
					}
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// 
		/// </summary>
		protected override TableRowBase MainRow
		{
			// The base class works on this row as the entity's main row; it is null until
			// Initialize or OnRowLoad assigns _row.
			get { return _row; }
		}

		#endregion

		#region EntityBase
		/// <summary>
		/// 
		/// </summary>
		protected override void ForceEntityUpdate()
		{
			// The ignore-sentry scope lets Updated and UpdatedAssociateId be written even when the
			// user lacks write rights on them; the scope ends when the using block disposes it.
			using (_row.BeginIgnoreSentryCheck())
			{
				// DateTime.Now gives local time, not UTC.
				_row.Updated = DateTime.Now;
				_row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
			}            
		}
		#endregion

		#region IsNumberValidAsync
		public async Task<bool> IsNumberValidAsync(CancellationToken cancellationToken)
		{
			// The search is built here to reach the Number2 field of the contact table; its
			// restriction is set only when uniqueness must be checked.
			ContactRow.CustomSearch contact = new ContactRow.CustomSearch();
			var numberfield = contact.TableInfo.Number2;
			// A blank Number2 is valid only if the field's rules allow blanks, and no contact
			// lookup is made.
			if (string.IsNullOrEmpty(Number2))
			{
				return await RefCounts.AllowBlankAsync(numberfield, cancellationToken);
			}

			// Only a number that must be unique is looked up; otherwise any non-blank value is
			// accepted as valid.
			if (await RefCounts.UniqueAsync(numberfield, cancellationToken))
			{
				contact.Restriction = numberfield.Equal(S.Parameter(Number2));
				// A result that IsNew is treated as no match, meaning no other contact holds this
				// number.
				ContactRow customer = await ContactRow.GetFromCustomSearchAsync(contact, cancellationToken);
				// Example: this contact has id 7 and Number2 "A-10"; if contact 42 already holds
				// "A-10" the lookup returns 42 and the method returns false, while finding contact
				// 7 itself returns true.
				return customer.IsNew || customer.ContactId == this.ContactId;
			}

			return true;
		}

		#endregion
		#region ValidateAsync
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>A dictionary contaning errorcodes and failed input for every failed field, null if object is valid.</returns>
		public override async Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
		{
			// Main entity validation
			Dictionary<string, string> dic = new Dictionary<string, string>();
			// Row-level checks go into one RowValidator; each loaded related row adds its own
			// checks to it, and related rows that were never loaded are skipped by the
			// null-conditional calls.
			RowValidator validator = this.MainRow.Validate();
			_business?.Validate(validator);
			_category?.Validate(validator);
			_postalAddress?.Validate(validator);
			_streetAddress?.Validate(validator);
			// When no custom-field helper exists, the expression yields Task.CompletedTask, so the
			// await finishes at once; otherwise custom-field errors are written straight into dic.
			await (_custom?.ValidateAsync(dic) ?? Task.CompletedTask);

			// Required-field checks write into dic; the address rows get a prefix so their errors
			// are keyed apart from the contact's own fields.
			ValidatorHelper.ValidateRequiredFields(this.MainRow, dic, "");
			ValidatorHelper.ValidateRequiredFields(_urls, dic, "");
			ValidatorHelper.ValidateRequiredFields(_phones, dic, "");
			ValidatorHelper.ValidateRequiredFields(_emails, dic, "");
			ValidatorHelper.ValidateRequiredFields(_postalAddress, dic, "PostalAddress");
			ValidatorHelper.ValidateRequiredFields(_streetAddress, dic, "StreetAddress");

			// Name is checked here whatever the field configuration says; the stored value is the
			// bracketed error code.
			if (Name.IsNullOrEmpty())
			{
				dic["Name"] = "[SR_MANDATORY_FIELD_2817]";
			}

			// This runs a database lookup when the number must be unique, so validation is not
			// purely in-memory.
			if (!await IsNumberValidAsync(cancellationToken))
			{
				dic["Number2"] = "[SR_PROJECT_NEEDUNIQUENUMBER]";
			}

			// Validator messages are copied in after the direct checks above.
			ValidatorHelper.CopyRowValidatorToDict(validator, dic);

			// Normalize field names

			dic = ValidatorHelper.NormalizeKeys(dic);

			return dic;
		}
		#endregion

		#region Subclasses
		private enum RelationType
		{
			Group,
ProjectMemberships,
Appointments,
Business,
Emails,
Sales,
UdefSmall,
Info,
CreatedAssociate,
OwnerContactLinks,
PostalAddress,
Associate,
Country,
Faxes,
Phones,
StreetAddress,
Satellites,
SaintCounterValue,
UdefLarge,
SaintStatusValue,
UpdatedAssociate,
Persons,
Urls,
Category,
Interests,
SelectionMemberships,
SaleHistory,
		}
		#endregion

		/// <summary>
		/// Helper for the user-defined fields of the current contact.
		/// </summary>
		public EntityUdefHelper UdefHelper
		{
			get
			{
				// The helper is created only when both user-defined link fields are readable;
				// until then every read re-checks and returns null, and once created it is
				// returned without re-checking.
				if (_udef == null && _row.Sentries.CanFieldDo(_row.ContactTableInfo.UserdefId, EFieldRight.Read) && _row.Sentries.CanFieldDo(_row.ContactTableInfo.Userdef2Id, EFieldRight.Read))
				{
					_udef = new EntityUdefHelper(this);
				}

				return _udef;
			}
		}

		TableRowBase IEntityUdefHelperContainer.UDefSmall
		{
			// Forwards to UdefSmall, which returns null when UserdefId is unreadable and may load
			// the row on first access.
			get { return UdefSmall; }
		}

		TableRowBase IEntityUdefHelperContainer.UDefLarge
		{
			// Same as UDefSmall, through UdefLarge and the Userdef2Id field.
			get { return UdefLarge; }
		}

		/// <summary>
		/// Created on the first GetInterestHelperAsync call and kept for the entity's lifetime.
		/// </summary>
		IInterestHelper _interestHelper;
		/// <summary>
		/// 
		/// </summary>
		protected ContactRow _row;
		/// <summary>
		/// 
		/// </summary>
		protected ContactIdxBase _rowIdx;
		/// <summary>
		/// The three helpers are created lazily by UdefHelper, ExtraFields and CustomFields.
		/// </summary>
		EntityUdefHelper _udef;
		EntityExtraFieldsHelper _extra;
		EntityCustomFieldsHelper _custom;
		/// <summary>
		/// Each relation field below is null until first loaded or set.
		/// GetRelatedNestedPersistAsync passes only non-null ones to the save, so a relation that
		/// was never touched is not saved, and the change handlers set the single-row ones back to
		/// null outside a save.
		/// </summary>
		protected UserGroupRow _group;
		protected ProjectMemberCollection _projectMemberships;
		protected AppointmentCollection _appointments;
		protected BusinessRow _business;
		protected EmailRows _emails;
		protected SaleCollection _sales;
		protected UDContactSmallRow _udefSmall;
		protected TextRow _info;
		protected AssociateRow _createdAssociate;
		protected OwnerContactLinkRows _ownerContactLinks;
		protected AddressRow _postalAddress;
		protected AssociateRow _associate;
		protected CountryRow _country;
		protected PhoneRows _faxes;
		protected PhoneRows _phones;
		protected AddressRow _streetAddress;
		protected SatelliteRows _satellites;
		protected CounterValueRows _saintCounterValue;
		protected UDContactLargeRow _udefLarge;
		protected StatusValueRows _saintStatusValue;
		protected AssociateRow _updatedAssociate;
		protected PersonCollection _persons;
		protected URLRows _urls;
		protected CategoryRow _category;
		protected ContactInterestRows _interests;
		protected SelectionMemberRows _selectionMemberships;
		protected SaleHistRows _saleHistory;
		protected CompanyDomainRows _companyDomains;
		protected UtmParametersRows _utmParameters;



		#region Properties
		/// <summary>
		/// 
		/// </summary>
		public EntityExtraFieldsHelper ExtraFields
		{
			get
			{
				// Created once from the contact row and reused on later reads.
				_extra = _extra ?? new EntityExtraFieldsHelper(Row);
				return _extra;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public EntityCustomFieldsHelper CustomFields
		{
			get
			{
				// Creating CustomFields also creates ExtraFields and reads UdefHelper, which may
				// be null when the user-defined link fields are unreadable; that value is passed
				// on as it is.
				_custom = _custom ?? new EntityCustomFieldsHelper(Row, ExtraFields, UdefHelper);
				return _custom;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// 
		/// </summary>
		/// <param name="idx"></param>
		protected Contact(ContactIdxBase idx)
		{
			// Only the index is stored; _row stays null until Initialize or OnRowLoad assigns it,
			// so Row-based members cannot be used before then.
			_rowIdx = idx;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="row"></param>
		/// <param name="idx"></param>
		protected Contact(ContactRow row, ContactIdxBase idx ) : this(idx)
		{
			// Initialize runs after the chained constructor has stored the index.
			Initialize(row);
		}
		void Initialize(ZenreTix.CRM.Rows.ContactRow row)
		{
			// The row records this entity as its save owner, as every related row and collection
			// loaded by this class does.
			_row = row;
			_row.SetSaveOwner(this);
		}
		#endregion


		#region Factories

		/// <summary>
		/// Create a new, empty Contact entity.
		/// </summary>
		/// <returns>A new Contact instance.</returns>
		public static Contact CreateNew()
		{
			// Passes a null index; the row comes from ContactRow.CreateNew, so IsNew holds and
			// every lazy relation starts as an empty collection or row.
			return CreateNew(null);
		}
		/// <summary>
		/// Create a new, empty Contact entity.
		/// </summary>
		/// <param name="idx"></param>
		/// <returns>The new entity</returns>
		public static Contact CreateNew(ContactIdxBase idx)
		{
			return new Contact(ContactRow.CreateNew(), idx);
		}

		/// <summary>
		/// Fetch a Contact entity based on a custom search.
		/// </summary>
		/// <param name="query">The custom search instance.</param>
		/// <returns>A Contact instance, or a new empty instance if no rows were found.</returns>
		public static async Task<Contact> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
            // The search keeps the joins its ContactIdxBase constructor added, so the single
            // related rows come back in the same query as the contact.
            return await query.ToContactAsync(cancellationToken);
		}
		
		/// <summary>
		/// Fetch a Contact instance from the database.
		/// </summary>
		/// <param name="contactId">The ContactId to search for.</param>
		/// <returns>A Contact instance. An exception will be thrown if no rows were found.</returns>
		public static async Task<Contact> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
		{
			// A new IdxContactId is built per call; its constructor sets up the joins before the
			// load runs.
			return await new IdxContactId(contactId).ToContactAsync(cancellationToken);
		}
		#region Conversion
		/// <summary>
		/// Converts a lower-level ContactRow to a Contact instance.
		/// </summary>
		/// <param name="row">The original XxRow instance.</param>
		/// <returns>The new entity.</returns>
		public static explicit operator Contact(ContactRow row)
		{
			// An explicit conversion: it wraps the row as given and loads nothing.
			return FromContactRow(row);
		}

		/// <summary>
		/// Converts a lower-level ContactRow to a Contact instance.
		/// </summary>
		/// <param name="row">The original ContactRow instance.</param>
		/// <returns>The new entity.</returns>
		public static Contact FromContactRow(ContactRow row)
		{
			// No index is attached; the entity uses the row as given and TableInfo still works
			// through the row.
			return new Contact(row, null);
		}

		/// <summary>
		/// Converts a lower-level ContactRow to a Contact instance.
		/// </summary>
		/// <param name="row">The original ContactRow instance.</param>
		/// <param name="idx"></param>
		/// <returns>The new entity.</returns>
		public static Contact FromContactRow(ContactRow row, ContactIdxBase idx)
		{
			return new Contact(row, idx);
		}

		/// <summary>
		/// Fetch a Contact entity based on a custom search.
		/// </summary>
		/// <param name="query">The custom search instance.</param>
		/// <returns>A Contact instance, or a new empty instance if no rows were found.</returns>
		public static Contact GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous form of GetFromCustomSearchAsync; the load blocks the calling thread.
			return query.ToContact();
		}

		/// <summary>
		/// Fetch a Contact instance from the database.
		/// </summary>
		/// <param name="contactId">The ContactId to search for.</param>
		/// <returns>A Contact instance. An exception will be thrown if no rows were found.</returns>
		public static Contact GetFromIdxContactId(int contactId)
		{
			return new IdxContactId(contactId).ToContact();
		}
		#endregion // Conversion
		#endregion // Factories

		#region Misc

		/// <summary>
		/// 
		/// </summary>
		protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
		{
			// An existing loaded row is kept; only a missing or new _row is replaced by the row
			// being read.
			if ((_row == null) || (_row.IsNew))
			{
				_row = (ContactRow)row;
			}

			// Each single-valued relation is rebuilt from the same reader: a new row is loaded
			// through the table info that the index constructor joined, then owned by this entity,
			// replacing any cached row.
			_group = UserGroupRow.CreateNew();
			// Uses _rowIdx, whose getters supply the table infos whose columns the joined query
			// returned.
			_group.Load(reader, _rowIdx.GroupRelationTableInfo);
			_group.SetSaveOwner(this);

			_business = BusinessRow.CreateNew();
			_business.Load(reader, _rowIdx.BusinessRelationTableInfo);
			_business.SetSaveOwner(this);

			_udefSmall = UDContactSmallRow.CreateNew();
			_udefSmall.Load(reader, _rowIdx.UdefSmallRelationTableInfo);
			_udefSmall.SetSaveOwner(this);

			_info = TextRow.CreateNew();
			_info.Load(reader, _rowIdx.InfoRelationTableInfo);
			_info.SetSaveOwner(this);

			_postalAddress = AddressRow.CreateNew();
			_postalAddress.Load(reader, _rowIdx.PostalAddressRelationTableInfo);
			_postalAddress.SetSaveOwner(this);

			_country = CountryRow.CreateNew();
			_country.Load(reader, _rowIdx.CountryRelationTableInfo);
			_country.SetSaveOwner(this);

			_streetAddress = AddressRow.CreateNew();
			_streetAddress.Load(reader, _rowIdx.StreetAddressRelationTableInfo);
			_streetAddress.SetSaveOwner(this);

			_udefLarge = UDContactLargeRow.CreateNew();
			_udefLarge.Load(reader, _rowIdx.UdefLargeRelationTableInfo);
			_udefLarge.SetSaveOwner(this);

			_category = CategoryRow.CreateNew();
			_category.Load(reader, _rowIdx.CategoryRelationTableInfo);
			_category.SetSaveOwner(this);

			OnRowLoadImplementation(reader, row);
		}
		/// <summary>
		/// 
		/// </summary>
		protected override void OnRowLoaded()
		{
			// Handlers are attached once the row has loaded; each drops its cached relation when
			// the matching id field changes, so the next read reloads by the new id.
			_row.OnGroupIdChange += this._row_OnGroupIdChange;
			_row.OnBusinessIdxChange += this._row_OnBusinessIdxChange;
			_row.OnUserdefIdChange += this._row_OnUserdefIdChange;
			_row.OnTextIdChange += this._row_OnTextIdChange;
			_row.OnRegisteredAssociateIdChange += this._row_OnRegisteredAssociateIdChange;
			_row.OnAssociateIdChange += this._row_OnAssociateIdChange;
			_row.OnCountryIdChange += this._row_OnCountryIdChange;
			_row.OnUserdef2IdChange += this._row_OnUserdef2IdChange;
			_row.OnUpdatedAssociateIdChange += this._row_OnUpdatedAssociateIdChange;
			_row.OnCategoryIdxChange += this._row_OnCategoryIdxChange;

			OnRowLoadedImplementation();
		}


		private void _row_OnGroupIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			// While IsSaving is true the cached group is kept, so ids written into the row during
			// a save do not discard it; outside a save the Group getter reloads by the new
			// GroupId. The handlers below follow the same rule for their own field.
			if (!IsSaving)
			{
				_group = null;
			}
		}
		private void _row_OnBusinessIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_business = null;
			}
		}
		private void _row_OnUserdefIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_udefSmall = null;
			}
		}
		private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_info = null;
			}
		}
		private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_createdAssociate = null;
			}
		}
		private void _row_OnAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_associate = null;
			}
		}
		private void _row_OnCountryIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_country = null;
			}
		}
		private void _row_OnUserdef2IdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_udefLarge = null;
			}
		}
		private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_updatedAssociate = null;
			}
		}
		private void _row_OnCategoryIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
		{
			if (!IsSaving)
			{
				_category = null;
			}
		}
		#endregion // Misc

		#region Row

		/// <summary>
		/// Gets the underlying ContactRow instance.
		/// </summary>
		public ZenreTix.CRM.Rows.ContactRow Row
		{
			get { return _row; }
		}

		/// <summary>
		/// 
		/// </summary>
		public ZenreTix.CRM.Data.ContactTableInfo TableInfo
		{
			get
			{
				// Reads the table info from the row, not from _rowIdx, so it works for entities
				// created without an index.
				return _row.ContactTableInfo;
			}
		}
		
		/// <summary>
		/// Sets all missing fields with generic defaults, or executes any custom defaulter code, if user has filled in a custom defaulter for the contact row.
		/// </summary>
		/// <param name="cancellationToken"></param>
		public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
		{
			// The parameterless form uses DefaulterStrategy.CreateNew.
			await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

		/// <summary>
		/// Sets all missing fields with generic defaults, or executes any custom defaulter code, if user has filled in a custom defaulter for the contact row.
		/// </summary>
		/// <param name="strategy">The set of rules to work from</param>
		/// <param name="cancellationToken">Cancellation Token to cancel work</param>
		public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken=default)
		{
			// All defaulting is delegated to Defaulter, which receives this whole entity.
			await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Readonly property
		/// </summary>
		public int ContactId
		{
			// 0 until the contact has an assigned id; the id-update passes test for 0 to decide
			// whether children get this id or -1.
			get { return Row.ContactId; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string Name
		{
			get { return Row.Name; }
			set { Row.Name = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string Kananame
		{
			get { return Row.Kananame; }
			set { Row.Kananame = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string Department
		{
			get { return Row.Department; }
			set { Row.Department = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string Number1
		{
			get { return Row.Number1; }
			set { Row.Number1 = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string Number2
		{
			get { return Row.Number2; }
			set { Row.Number2 = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public short Xstop
		{
			get { return Row.Xstop; }
			set { Row.Xstop = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public short Nomailing
		{
			get { return Row.Nomailing; }
			set { Row.Nomailing = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public DateTime Registered
		{
			get { return Row.Registered; }
			set { Row.Registered = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public DateTime Updated
		{
			get { return Row.Updated; }
			set { Row.Updated = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public int MotherId
		{
			get { return Row.MotherId; }
			set { Row.MotherId = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string OrgNr
		{
			get { return Row.OrgNr; }
			set { Row.OrgNr = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public string SoundEx
		{
			get { return Row.SoundEx; }
			set { Row.SoundEx = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		public short Source
		{
			get { return Row.Source; }
			set { Row.Source = value; }
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public short ActiveInterests
		{
			// Also written by OnSaveAsync and OnActiveInterestsChanged from the interest count.
			get { return Row.ActiveInterests; }
			set { Row.ActiveInterests = value; }
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public short UpdatedCount
		{
			get { return Row.UpdatedCount; }
			set { Row.UpdatedCount = value; }
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the GroupId field.</returns>
		public UserGroupRow Group
		{
			get
			{
				// Without read rights on GroupId the getter returns null before touching the
				// cache, even if OnRowLoad already filled a group.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.GroupId, EFieldRight.Read))
				{
					return null;
				}

				if (_group == null)
				{
					// With GroupId 0 there is no group id to look up, so an empty new row is made
					// instead of a query.
					if (Row.GroupId == 0)
					{
						_group = UserGroupRow.CreateNew();
					}
					else
					{
						UserGroupRow.CustomSearch query = new UserGroupRow.CustomSearch();
						// Loads the group whose id equals GroupId.
						query.Restriction = query.TableInfo.UserGroupId.Equal(S.Parameter(Row.GroupId));
						_group = UserGroupRow.GetFromCustomSearch(query);
					}
					_group.SetSaveOwner(this);
				}
                return _group;
			}
			set
			{
				// A non-null value needs write rights on GroupId, then takes the contact's
				// sentries and this entity as save owner; the replaced group is released as owner.
				if (value != null)
				{
					// The demand comes before any state changes, so a refused write leaves the
					// cached group as it was.
					_row.Sentries.FieldRight(Row.ContactTableInfo.GroupId).DemandRight(EFieldRight.Write);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);

				}
				if (_group != null)
				{
					_group.SetSaveOwner(null);
				}

				// Row.GroupId is not changed here; OnPreIdUpdateAsync copies the group's id into
				// the row at save time, so a group with UserGroupId 12 sets GroupId to 12.
				_group = value;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public ProjectMemberCollection ProjectMemberships
		{
			get
			{
				if (_projectMemberships == null)
				{
					// New contacts get an empty collection; existing ones load memberships ordered
					// by rank.
					if (IsNew)
					{
						_projectMemberships = ProjectMemberCollection.CreateNew();
					}
					else
					{
						ProjectMemberCollection.CustomSearch cs = new ProjectMemberCollection.CustomSearch();
						cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
						cs.OrderBy.Add(cs.TableInfo.Rank);
						_projectMemberships = ProjectMemberCollection.GetFromCustomSearch(cs);
					}
					_projectMemberships.SetSaveOwner(this);
					_projectMemberships.Sentries.Add(this._row.Sentries);
				}
				return _projectMemberships;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the BusinessIdx field.</returns>
		public ZenreTix.CRM.Rows.BusinessRow Business
		{
			get
			{
				// Same read-right, lazy-load and setter rules as Group, keyed by BusinessIdx.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.BusinessIdx, EFieldRight.Read))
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
						ZenreTix.CRM.Rows.BusinessRow.CustomSearch query = new ZenreTix.CRM.Rows.BusinessRow.CustomSearch();
						query.Restriction = query.TableInfo.BusinessId.Equal(S.Parameter(Row.BusinessIdx));
						_business = ZenreTix.CRM.Rows.BusinessRow.GetFromCustomSearch(query);
					}
					_business.SetSaveOwner(this);
				}
                return _business;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.ContactTableInfo.BusinessIdx).DemandRight(EFieldRight.Write);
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
		/// The Emails list for the synchronous callers; loads it as GetEmailsAsync does.
		/// </summary>
		public EmailRows Emails => GetEmailsAsync().GetAwaiter().GetResult();

		/// <summary>
		/// Readonly property
		/// </summary>
		public async Task<EmailRows> GetEmailsAsync(CancellationToken cancellationToken = default)
		{
			// Same caching as GetAppointmentsAsync; emails load in rank order, and
			// OnPreIdUpdateAsync renumbers Rank from 1 in list order.
			if (_emails == null)
			{
				if (IsNew)
				{
					_emails = EmailRows.CreateNew();
				}
				else
				{
					EmailRows.CustomSearch cs = new EmailRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					cs.OrderBy.Add(cs.TableInfo.Rank);
					_emails = await EmailRows.GetFromCustomSearchAsync(cs, cancellationToken);

				}
				_emails.SetSaveOwner(this);
				// The collection is checked with the contact row's sentries.
				_emails.Sentries.Add(this._row.Sentries);

			}
			return _emails;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public SaleCollection Sales
		{
			get
			{
				// Synchronous lazy load; unlike GetEmailsAsync, no sentries are added and no order
				// is set.
				if (_sales == null)
				{
					if (IsNew)
					{
						_sales = SaleCollection.CreateNew();
					}
					else
					{
						SaleCollection.CustomSearch cs = new SaleCollection.CustomSearch();
						cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
						_sales = SaleCollection.GetFromCustomSearch(cs);
					}
					_sales.SetSaveOwner(this);
				}
				return _sales;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the UserdefId field.</returns>
		public ZenreTix.CRM.Rows.UDContactSmallRow UdefSmall
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.UserdefId, EFieldRight.Read))
				{
					return null;
				}

				if (_udefSmall == null)
				{
					if (Row.UserdefId == 0)
					{
						// For a new user-defined row the contact's sentries are updated for the
						// new row's table info; a loaded row skips this step.
						_udefSmall = UDContactSmallRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<ContactTableInfo>(_row.Sentries, _udefSmall.TableInfo);
					}
					else
					{
						UDContactSmallRow.CustomSearch query = new UDContactSmallRow.CustomSearch();
						query.Restriction = query.TableInfo.UdcontactSmallId.Equal(S.Parameter(Row.UserdefId));
						_udefSmall = UDContactSmallRow.GetFromCustomSearch(query);
					}
					_udefSmall.SetSaveOwner(this);
					// Unlike Group, the loaded row also takes the contact's sentries.
					_udefSmall.Sentries.Add(_row.Sentries);
				}
                return _udefSmall;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.ContactTableInfo.UserdefId).DemandRight(EFieldRight.Write);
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
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the TextId field.</returns>
		public ZenreTix.CRM.Rows.TextRow Info
		{
			get
			{
				// Same rules as UdefSmall, keyed by TextId.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.TextId, EFieldRight.Read))
				{
					return null;
				}

				if (_info == null)
				{
					if (Row.TextId == 0)
					{
						_info = TextRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<ContactTableInfo>(_row.Sentries, _info.TableInfo);
					}
					else
					{
						TextRow.CustomSearch query = new TextRow.CustomSearch();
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
					_row.Sentries.FieldRight(Row.ContactTableInfo.TextId).DemandRight(EFieldRight.Write);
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
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the RegisteredAssociateId field.</returns>
		public ZenreTix.CRM.Rows.AssociateRow CreatedAssociate
		{
			get
			{
				// Loads go through the associate cache; the setter delegates to
				// OnSetRelatedCreatedAssociate, which also updates RegisteredAssociateId.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.RegisteredAssociateId, EFieldRight.Read))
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
		/// Readonly property
		/// </summary>
		public async Task<OwnerContactLinkRows> GetOwnerContactLinksAsync(CancellationToken cancellationToken = default)
		{
			if (_ownerContactLinks == null)
			{
				if (IsNew)
				{
					_ownerContactLinks = OwnerContactLinkRows.CreateNew();
				}
				else
				{
					OwnerContactLinkRows.CustomSearch cs = new OwnerContactLinkRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await OwnerContactLinkRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_ownerContactLinks = retVal;

				}
				_ownerContactLinks.SetSaveOwner(this);
			}
			return _ownerContactLinks;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public ZenreTix.CRM.Rows.AddressRow PostalAddress
		{
			get
			{
				// No field-right check here: address rows link to the contact through their
				// OwnerId, not through a contact field.
				if (_postalAddress == null)
				{
					if (IsNew)
					{
						_postalAddress = AddressRow.CreateNew();
					}
					else
					{
						ZenreTix.CRM.Rows.AddressRow.CustomSearch cs = new ZenreTix.CRM.Rows.AddressRow.CustomSearch();
						// Selects the address owned by this contact whose AtypeIdx equals 1;
						// StreetAddress runs the same query with 2.
						cs.Restriction = cs.TableInfo.OwnerId.Equal(S.Parameter(Row.ContactId)).And(cs.TableInfo.AtypeIdx.Equal(S.Parameter((short)1,true)));
						_postalAddress = ZenreTix.CRM.Rows.AddressRow.GetFromCustomSearch(cs);
					}
					_postalAddress.SetSaveOwner(this);
					_postalAddress.Sentries.Add(this._row.Sentries);

				}
				return _postalAddress;
			}
			set
			{
				if (value != null)
				{
					// The setter adds the row to the sentry lookups, then demands both read and
					// write rights on the address table itself rather than on a contact field.
					_row.Sentries.AddLookup(value);
					_row.Sentries.TableRight(value.TableInfo).DemandRight(ETableRight.Read | ETableRight.WRITE);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);

				}
				if (_postalAddress != null)
				{
					_postalAddress.SetSaveOwner(null);
				}

				// OnPreIdUpdateAsync later sets OwnerId and AtypeIdx on this row, so a row taken
				// from elsewhere is re-owned and retyped when the contact saves.
				_postalAddress = value;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the AssociateId field.</returns>
		public ZenreTix.CRM.Rows.AssociateRow Associate
		{
			get
			{
				// Reads go through CreateRelatedAssociate; setting null picks the current
				// principal's associate, see OnSetRelatedAssociate.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.AssociateId, EFieldRight.Read))
				{
					return null;
				}

				if (_associate == null)
				{
					CreateRelatedAssociate();
				}
                return _associate;
			}
			set
			{
				OnSetRelatedAssociate(value);
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the CountryId field.</returns>
		public ZenreTix.CRM.Rows.CountryRow Country
		{
			get
			{
				// Same read-right, lazy-load and setter rules as Group, keyed by CountryId.
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.CountryId, EFieldRight.Read))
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
						ZenreTix.CRM.Rows.CountryRow.CustomSearch query = new ZenreTix.CRM.Rows.CountryRow.CustomSearch();
						query.Restriction = query.TableInfo.CountryId.Equal(S.Parameter(Row.CountryId));
						_country = ZenreTix.CRM.Rows.CountryRow.GetFromCustomSearch(query);
					}
					_country.SetSaveOwner(this);
				}
                return _country;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.ContactTableInfo.CountryId).DemandRight(EFieldRight.Write);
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
		/// Readonly property
		/// </summary>
		public ZenreTix.CRM.Rows.PhoneRows Faxes
		{
			get
			{
				// The first read of either Faxes or Phones fills both collections.
				if (_faxes == null)
				{
					CreateRelatedFaxes();
				}
                return _faxes;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public ZenreTix.CRM.Rows.PhoneRows Phones
		{
			get
			{
				if (_phones == null)
				{
					CreateRelatedPhones();
				}
                return _phones;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public ZenreTix.CRM.Rows.AddressRow StreetAddress
		{
			get
			{
				if (_streetAddress == null)
				{
					if (IsNew)
					{
						_streetAddress = AddressRow.CreateNew();
					}
					else
					{
						ZenreTix.CRM.Rows.AddressRow.CustomSearch cs = new ZenreTix.CRM.Rows.AddressRow.CustomSearch();
						// Same query as PostalAddress with address type 2.
						cs.Restriction = cs.TableInfo.OwnerId.Equal(S.Parameter(Row.ContactId)).And(cs.TableInfo.AtypeIdx.Equal(S.Parameter((short)2,true)));
						_streetAddress = ZenreTix.CRM.Rows.AddressRow.GetFromCustomSearch(cs);
					}
					_streetAddress.SetSaveOwner(this);
					_streetAddress.Sentries.Add(this._row.Sentries);

				}
				return _streetAddress;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.AddLookup(value);
					_row.Sentries.TableRight(value.TableInfo).DemandRight(ETableRight.Read | ETableRight.WRITE);
					value.Sentries.Add(_row.Sentries);
					value.SetSaveOwner(this);

				}
				if (_streetAddress != null)
				{
					_streetAddress.SetSaveOwner(null);
				}

				_streetAddress = value;
			}
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public async Task<SatelliteRows> GetSatellitesAsync(CancellationToken cancellationToken = default)
		{
			if (_satellites == null)
			{
				if (IsNew)
				{
					_satellites = SatelliteRows.CreateNew();
				}
				else
				{
					SatelliteRows.CustomSearch cs = new SatelliteRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await SatelliteRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_satellites = retVal;

				}
				_satellites.SetSaveOwner(this);
			}
			return _satellites;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public async Task<CounterValueRows> GetSaintCounterValueAsync(CancellationToken cancellationToken = default)
		{
			if (_saintCounterValue == null)
			{
				if (IsNew)
				{
					_saintCounterValue = CounterValueRows.CreateNew();
				}
				else
				{
					CounterValueRows.CustomSearch cs = new CounterValueRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await CounterValueRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_saintCounterValue = retVal;

				}
				_saintCounterValue.SetSaveOwner(this);
			}
			return _saintCounterValue;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the Userdef2Id field.</returns>
		public ZenreTix.CRM.Rows.UDContactLargeRow UdefLarge
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.Userdef2Id, EFieldRight.Read))
				{
					return null;
				}

				if (_udefLarge == null)
				{
					if (Row.Userdef2Id == 0)
					{
						_udefLarge = UDContactLargeRow.CreateNew();
						this.UpdateSentryRelatedTableInfoInstance<ContactTableInfo>(_row.Sentries, _udefLarge.TableInfo);
					}
					else
					{
						UDContactLargeRow.CustomSearch query = new UDContactLargeRow.CustomSearch();
						query.Restriction = query.TableInfo.UdcontactLargeId.Equal(S.Parameter(Row.Userdef2Id));
						_udefLarge = UDContactLargeRow.GetFromCustomSearch(query);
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
					_row.Sentries.FieldRight(Row.ContactTableInfo.Userdef2Id).DemandRight(EFieldRight.Write);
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
		/// Readonly property
		/// </summary>
		public async Task<StatusValueRows> GetSaintStatusValueAsync(CancellationToken cancellationToken = default)
		{
			if (_saintStatusValue == null)
			{
				if (IsNew)
				{
					_saintStatusValue = StatusValueRows.CreateNew();
				}
				else
				{
					StatusValueRows.CustomSearch cs = new StatusValueRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await StatusValueRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_saintStatusValue = retVal;

				}
				_saintStatusValue.SetSaveOwner(this);
			}
			return _saintStatusValue;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the UpdatedAssociateId field.</returns>
		public ZenreTix.CRM.Rows.AssociateRow UpdatedAssociate
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.UpdatedAssociateId, EFieldRight.Read))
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
		/// Readonly property
		/// </summary>
		public PersonCollection Persons
		{
			get
			{
				if (_persons == null)
				{
					// Persons load in rank order; OnPreIdUpdateAsync rewrites their ranks as 1, 2,
					// 3 in list order.
					if (IsNew)
					{
						_persons = PersonCollection.CreateNew();
					}
					else
					{
						PersonCollection.CustomSearch cs = new PersonCollection.CustomSearch();
						cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
						cs.OrderBy.Add(cs.TableInfo.Rank);
						_persons = PersonCollection.GetFromCustomSearch(cs);
					}
					_persons.SetSaveOwner(this);
				}
				return _persons;
			}
		}
		/// <summary>
		/// Readonly property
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
					URLRows.CustomSearch cs = new URLRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					cs.OrderBy.Add(cs.TableInfo.Rank);
					_urls = await URLRows.GetFromCustomSearchAsync(cs, cancellationToken);

				}
				_urls.SetSaveOwner(this);
				_urls.Sentries.Add(this._row.Sentries);

			}
			return _urls;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		/// <returns>Null in case the Isolated Sets license option is on and current user is not allowed to read the CategoryIdx field.</returns>
		public ZenreTix.CRM.Rows.CategoryRow Category
		{
			get
			{
				if (!_row.Sentries.CanFieldDo(Row.ContactTableInfo.CategoryIdx, EFieldRight.Read))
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
						ZenreTix.CRM.Rows.CategoryRow.CustomSearch query = new ZenreTix.CRM.Rows.CategoryRow.CustomSearch();
						query.Restriction = query.TableInfo.CategoryId.Equal(S.Parameter(Row.CategoryIdx));
						_category = ZenreTix.CRM.Rows.CategoryRow.GetFromCustomSearch(query);
					}
					_category.SetSaveOwner(this);
				}
                return _category;
			}
			set
			{
				if (value != null)
				{
					_row.Sentries.FieldRight(Row.ContactTableInfo.CategoryIdx).DemandRight(EFieldRight.Write);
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
		/// Readonly property
		/// </summary>
		public async Task<ContactInterestRows> GetInterestsAsync(CancellationToken cancellationToken = default)
		{
			if (_interests == null)
			{
				if (IsNew)
				{
					_interests = ContactInterestRows.CreateNew();
				}
				else
				{
					ContactInterestRows.CustomSearch cs = new ContactInterestRows.CustomSearch();

					// The Sorting/SortingLists preference is read with 7 as its third argument; a
					// result of 7 sorts by rank, anything else by name.
					bool sortedOnRank = await SoPreference.GetIntAsync(
						"Sorting",
						"SortingLists",
						7,
						cancellationToken) == 7;

					// Inner-joins the table reached by CinterestIdx_InnerJoin_ContInt; only rows
					// whose joined Deleted is 0 are kept, and the sort column is taken from that
					// joined table too.
					var contIntTbl = cs.JoinRestriction.AddJoin(cs.TableInfo.CinterestIdx_InnerJoin_ContInt);
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					cs.RestrictionAnd(contIntTbl.Deleted.Equal(0));
					if (sortedOnRank)
						cs.OrderBy.Add(contIntTbl.Rank);
					else
						cs.OrderBy.Add(contIntTbl.Name);
					_interests = await ContactInterestRows.GetFromCustomSearchAsync(cs, cancellationToken);
				}
				_interests.SetSaveOwner(this);
				_interests.Sentries.Add(this._row.Sentries);
			}
			return _interests;
		}
		/// <summary>
		/// Readonly property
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
					SelectionMemberRows.CustomSearch cs = new SelectionMemberRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await SelectionMemberRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_selectionMemberships = retVal;

				}
				_selectionMemberships.SetSaveOwner(this);
				_selectionMemberships.Sentries.Add(this._row.Sentries);
			}
			return _selectionMemberships;
		}
		/// <summary>
		/// Readonly property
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
					SaleHistRows.CustomSearch cs = new SaleHistRows.CustomSearch();
					cs.Restriction = cs.TableInfo.ContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await SaleHistRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_saleHistory = retVal;

				}
				_saleHistory.SetSaveOwner(this);
				_saleHistory.Sentries.Add(this._row.Sentries);
			}
			return _saleHistory;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public async Task<CompanyDomainRows> GetCompanyDomainsAsync(CancellationToken cancellationToken = default)
		{
			if (_companyDomains == null)
			{
				if (IsNew)
				{
					_companyDomains = CompanyDomainRows.CreateNew();
				}
				else
				{
					CompanyDomainRows.CustomSearch cs = new CompanyDomainRows.CustomSearch();
					// Company domains link through CompanyId, matched against this contact's id.
					cs.RestrictionAnd( cs.TableInfo.CompanyId.Equal(Row.ContactId));
					cs.OrderBy.Add(cs.TableInfo.Rank);
					_companyDomains = await CompanyDomainRows.GetFromCustomSearchAsync(cs, cancellationToken);

				}
				_companyDomains.SetSaveOwner(this);
				_companyDomains.Sentries.Add(this._row.Sentries);

			}
			return _companyDomains;
		}
		/// <summary>
		/// Readonly property
		/// </summary>
		public async Task<UtmParametersRows> GetUtmParametersAsync(CancellationToken cancellationToken = default)
		{
			if (_utmParameters == null)
			{
				// Like the other collections, an unsaved contact gets an empty collection, because
				// it has no id yet to query by.
				if (IsNew)
				{
					_utmParameters = UtmParametersRows.CreateNew();
				}
				else
				{
					UtmParametersRows.CustomSearch cs = new UtmParametersRows.CustomSearch();
					// UTM rows are matched by CreatedContactId rather than ContactId.
					cs.Restriction = cs.TableInfo.CreatedContactId.Equal(S.Parameter(Row.ContactId));
					var retVal = await UtmParametersRows.GetFromCustomSearchAsync(cs, cancellationToken);
					_utmParameters = retVal;
				}

				_utmParameters.SetSaveOwner(this);
				_utmParameters.Sentries.Add(this._row.Sentries);

			}
			return _utmParameters;
		}

		#endregion // Properties

		#region Implementation of EntityBase
		/// <summary>
		/// 
		/// </summary>
		/// <param name="relatedObjects"></param>
		/// <param name="lacyFetchIfNeeded"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
		{
			// The contact row is always first; each related field follows only if it has been
			// loaded or set, so unloaded relations are left out of the save.
			relatedObjects.Add(_row);
			if (_group != null)
			{
				relatedObjects.Add(_group);
			}
			if (_projectMemberships != null)
			{
				relatedObjects.Add(_projectMemberships);
			}
			if (_appointments != null)
			{
				relatedObjects.Add(_appointments);
			}
			if (_business != null)
			{
				relatedObjects.Add(_business);
			}
			if (_emails != null)
			{
				relatedObjects.Add(_emails);
			}
			if (_sales != null)
			{
				relatedObjects.Add(_sales);
			}
			if (_udefSmall != null)
			{
				relatedObjects.Add(_udefSmall);
			}
			if (_info != null)
			{
				relatedObjects.Add(_info);
			}
			if (_createdAssociate != null)
			{
				relatedObjects.Add(_createdAssociate);
			}
			if (_ownerContactLinks != null)
			{
				relatedObjects.Add(_ownerContactLinks);
			}
			if (_postalAddress != null)
			{
				relatedObjects.Add(_postalAddress);
			}
			if (_associate != null)
			{
				relatedObjects.Add(_associate);
			}
			if (_country != null)
			{
				relatedObjects.Add(_country);
			}
			if (_faxes != null)
			{
				relatedObjects.Add(_faxes);
			}
			if (_phones != null)
			{
				relatedObjects.Add(_phones);
			}
			if (_streetAddress != null)
			{
				relatedObjects.Add(_streetAddress);
			}
			if (_satellites != null)
			{
				relatedObjects.Add(_satellites);
			}
			if (_saintCounterValue != null)
			{
				relatedObjects.Add(_saintCounterValue);
			}
			if (_udefLarge != null)
			{
				relatedObjects.Add(_udefLarge);
			}
			if (_saintStatusValue != null)
			{
				relatedObjects.Add(_saintStatusValue);
			}
			if (_updatedAssociate != null)
			{
				relatedObjects.Add(_updatedAssociate);
			}
			if (_persons != null)
			{
				relatedObjects.Add(_persons);
			}
			if (_urls != null)
			{
				relatedObjects.Add(_urls);
			}
			if (_category != null)
			{
				relatedObjects.Add(_category);
			}
			if (_interests != null)
			{
				relatedObjects.Add(_interests);
			}
			if (_selectionMemberships != null)
			{
				relatedObjects.Add(_selectionMemberships);
			}
			if (_saleHistory != null)
			{
				relatedObjects.Add(_saleHistory);
			}
			if (_companyDomains != null)
			{
				relatedObjects.Add(_companyDomains);
			}
			if (_utmParameters != null)
			{
				relatedObjects.Add(_utmParameters);
			}
			// The base class then adds its own related objects to the same list, with the fetch
			// flag passed on.
			await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override async Task OnPreIdUpdateAsync()
		{
			// For single-row links the contact row takes the related row's id when it has one; a
			// dirty related row without an id sets the link to -1, a non-zero value that makes
			// OnIdUpdateAsync copy the assigned id later, and a clean new related row leaves the
			// link unchanged.
			if (_group != null)
			{
				if (_group.UserGroupId != 0)
				{
					Row.GroupId = _group.UserGroupId;
				}
				else if (_group.IsDirty)
				{
					Row.GroupId = -1;
				}
			}
			if (_projectMemberships != null)
			{
				// Children get the contact's id when it has one, or -1 while it is 0; ranks are
				// renumbered 1, 2, 3 in list order.
				short rank = 1;
				foreach (ProjectMember entity in _projectMemberships)
				{
					// Example: contact id 0 gives each membership ContactId -1; contact id 55
					// rewrites any membership still holding another id, and one already at 55
					// keeps it and only gets a new rank.
					if ((entity.Row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						entity.Row.ContactId = -1;
					}
					entity.Row.Rank = rank++;
				}
			}
			if (_appointments != null)
			{
				foreach (Appointment entity in _appointments)
				{
					if ((entity.Row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						entity.Row.ContactId = -1;
					}
				}
			}
			if (_business != null)
			{
				if (_business.BusinessId != 0)
				{
					Row.BusinessIdx = _business.BusinessId;
				}
				else if (_business.IsDirty)
				{
					Row.BusinessIdx = -1;
				}
			}
			if (_emails != null)
			{
				short rank = 1;
				foreach (EmailRow row in _emails)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
					row.Rank = rank++;
				}
			}
			if (_sales != null)
			{
				foreach (Sale entity in _sales)
				{
					if ((entity.Row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						entity.Row.ContactId = -1;
					}
				}
			}
			if (_udefSmall != null)
			{
				if (_udefSmall.UdcontactSmallId != 0)
				{
					Row.UserdefId = _udefSmall.UdcontactSmallId;
				}
				else if (_udefSmall.IsDirty)
				{
					Row.UserdefId = -1;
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
					Row.TextId = -1;
				}
				// The text row's owner and type are set only when it was edited or is already
				// stored, so an untouched new text row gets no owner.
				if (_info.IsDirty || !_info.IsNew)
				{
					if (this.Row.ContactId != 0)
					{
						_info.OwnerId = this.Row.ContactId;
					}
					else
					{
						_info.OwnerId = -1;
					}
					_info.Type = TextType.ContactInfo;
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
					Row.RegisteredAssociateId = -1;
				}
			}
			if (_ownerContactLinks != null)
			{
				foreach (OwnerContactLinkRow row in _ownerContactLinks)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_postalAddress != null)
			{
				// The address is re-owned like a child row, and its type is forced to postal even
				// if the row came from elsewhere.
				if ((_postalAddress.OwnerId != this.Row.ContactId) && (this.Row.ContactId != 0))
				{
					_postalAddress.OwnerId= this.Row.ContactId;
				}
				else if (this.Row.ContactId == 0)
				{
					_postalAddress.OwnerId = -1;
				}
				_postalAddress.AtypeIdx = AddressType.ContactPostalAddress;
			}
			if (_associate != null)
			{
				if (_associate.AssociateId != 0)
				{
					Row.AssociateId = _associate.AssociateId;
				}
				else if (_associate.IsDirty)
				{
					Row.AssociateId = -1;
				}
			}
			if (_country != null)
			{
				if (_country.CountryId != 0)
				{
					Row.CountryId = _country.CountryId;
				}
				else if (_country.IsDirty)
				{
					Row.CountryId = -1;
				}
			}
			if (_faxes != null)
			{
				short rank = 1;
				foreach (PhoneRow row in _faxes)
				{
					if ((row.OwnerId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.OwnerId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.OwnerId = -1;
					}
					// Type is forced per collection, so a phone row moved into Faxes is saved as a
					// fax and gets a fax rank.
					row.PtypeIdx = PhoneType.ContactFax;
					row.Rank = rank++;
				}
			}
			if (_phones != null)
			{
				short rank = 1;
				foreach (PhoneRow row in _phones)
				{
					if ((row.OwnerId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.OwnerId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.OwnerId = -1;
					}
					row.PtypeIdx = PhoneType.ContactPhone;
					row.Rank = rank++;
				}
			}
			if (_streetAddress != null)
			{
				if ((_streetAddress.OwnerId != this.Row.ContactId) && (this.Row.ContactId != 0))
				{
					_streetAddress.OwnerId= this.Row.ContactId;
				}
				else if (this.Row.ContactId == 0)
				{
					_streetAddress.OwnerId = -1;
				}
				_streetAddress.AtypeIdx = AddressType.ContactStreetAddress;
			}
			if (_satellites != null)
			{
				foreach (SatelliteRow row in _satellites)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_saintCounterValue != null)
			{
				foreach (CounterValueRow row in _saintCounterValue)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_udefLarge != null)
			{
				if (_udefLarge.UdcontactLargeId != 0)
				{
					Row.Userdef2Id = _udefLarge.UdcontactLargeId;
				}
				else if (_udefLarge.IsDirty)
				{
					Row.Userdef2Id = -1;
				}
			}
			if (_saintStatusValue != null)
			{
				foreach (StatusValueRow row in _saintStatusValue)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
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
					Row.UpdatedAssociateId = -1;
				}
			}
			if (_persons != null)
			{
				short rank = 1;
				foreach (Person entity in _persons)
				{
					if ((entity.Row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						entity.Row.ContactId = -1;
					}
					entity.Row.Rank = rank++;
				}
			}
			if (_urls != null)
			{
				short rank = 1;
				foreach (URLRow row in _urls)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
					row.Rank = rank++;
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
					Row.CategoryIdx = -1;
				}
			}
			if (_interests != null)
			{
				foreach (ContactInterestRow row in _interests)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_selectionMemberships != null)
			{
				foreach (SelectionMemberRow row in _selectionMemberships)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_saleHistory != null)
			{
				foreach (SaleHistRow row in _saleHistory)
				{
					if ((row.ContactId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.ContactId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.ContactId = -1;
					}
				}
			}
			if (_companyDomains != null)
			{
				foreach (CompanyDomainRow row in _companyDomains)
				{
					if ((row.CompanyId != this.Row.ContactId) && (this.Row.ContactId != 0))
					{
						row.CompanyId= this.Row.ContactId;
					}
					else if (this.Row.ContactId == 0)
					{
						row.CompanyId = -1;
					}
				}
			}
			// The base pass runs after all links here have been set.
			await base.OnPreIdUpdateAsync();
		}
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override async Task OnIdUpdateAsync()
		{
			// After ids are assigned, any non-zero link is overwritten with the related row's id,
			// so a link that OnPreIdUpdateAsync set to -1 becomes the real id, while a link left
			// at 0 stays 0.
			if (_group != null && Row.GroupId != 0)
			{
				Row.GroupId = _group.UserGroupId;
			}
			if (_projectMemberships != null)
			{
				short rank = 1;
				foreach (ProjectMember entity in _projectMemberships)
				{
					// Children now take the contact's id without the zero test of the pre-id pass,
					// and ranks are renumbered again in list order.
					if (entity.Row.ContactId != this.Row.ContactId)
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					entity.Row.Rank = rank++;
				}
			}
			if (_appointments != null)
			{
				foreach (Appointment entity in _appointments)
				{
					if (entity.Row.ContactId != this.Row.ContactId)
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_business != null && Row.BusinessIdx != 0)
			{
				Row.BusinessIdx = _business.BusinessId;
			}
			if (_emails != null)
			{
				short rank = 1;
				foreach (EmailRow row in _emails)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
					row.Rank = rank++;
				}
			}
			if (_sales != null)
			{
				foreach (Sale entity in _sales)
				{
					if (entity.Row.ContactId != this.Row.ContactId)
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_udefSmall != null && Row.UserdefId != 0)
			{
				Row.UserdefId = _udefSmall.UdcontactSmallId;
			}
			if (_info != null)
			{
				if (Row.TextId != 0)
				{
					Row.TextId = _info.TextId;
				}
				if (_info.IsDirty || !_info.IsNew)
				{
					// The owner is set from the contact's id with no -1 fallback, unlike the
					// pre-id pass.
					_info.OwnerId = this.Row.ContactId;
					_info.Type = TextType.ContactInfo;
				}
			}
			if (_createdAssociate != null && Row.RegisteredAssociateId != 0)
			{
				Row.RegisteredAssociateId = _createdAssociate.AssociateId;
			}
			if (_ownerContactLinks != null)
			{
				foreach (OwnerContactLinkRow row in _ownerContactLinks)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_postalAddress != null)
			{
				if (_postalAddress.OwnerId != this.Row.ContactId)
				{
					_postalAddress.OwnerId= this.Row.ContactId;
				}
				_postalAddress.AtypeIdx = AddressType.ContactPostalAddress;
			}
			if (_associate != null && Row.AssociateId != 0)
			{
				Row.AssociateId = _associate.AssociateId;
			}
			if (_country != null && Row.CountryId != 0)
			{
				Row.CountryId = _country.CountryId;
			}
			if (_faxes != null)
			{
				short rank = 1;
				foreach (PhoneRow row in _faxes)
				{
					if (row.OwnerId != this.Row.ContactId)
					{
						row.OwnerId= this.Row.ContactId;
					}
					row.PtypeIdx = PhoneType.ContactFax;
					row.Rank = rank++;
				}
			}
			if (_phones != null)
			{
				short rank = 1;
				foreach (PhoneRow row in _phones)
				{
					if (row.OwnerId != this.Row.ContactId)
					{
						row.OwnerId= this.Row.ContactId;
					}
					row.PtypeIdx = PhoneType.ContactPhone;
					row.Rank = rank++;
				}
			}
			if (_streetAddress != null)
			{
				if (_streetAddress.OwnerId != this.Row.ContactId)
				{
					_streetAddress.OwnerId= this.Row.ContactId;
				}
				_streetAddress.AtypeIdx = AddressType.ContactStreetAddress;
			}
			if (_satellites != null)
			{
				foreach (SatelliteRow row in _satellites)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_saintCounterValue != null)
			{
				foreach (CounterValueRow row in _saintCounterValue)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_udefLarge != null && Row.Userdef2Id != 0)
			{
				Row.Userdef2Id = _udefLarge.UdcontactLargeId;
			}
			if (_saintStatusValue != null)
			{
				foreach (StatusValueRow row in _saintStatusValue)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_updatedAssociate != null && Row.UpdatedAssociateId != 0)
			{
				Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
			}
			if (_persons != null)
			{
				short rank = 1;
				foreach (Person entity in _persons)
				{
					if (entity.Row.ContactId != this.Row.ContactId)
					{
						entity.Row.ContactId= this.Row.ContactId;
					}
					entity.Row.Rank = rank++;
				}
			}
			if (_urls != null)
			{
				short rank = 1;
				foreach (URLRow row in _urls)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
					row.Rank = rank++;
				}
			}
			if (_category != null && Row.CategoryIdx != 0)
			{
				Row.CategoryIdx = _category.CategoryId;
			}
			if (_interests != null)
			{
				foreach (ContactInterestRow row in _interests)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_selectionMemberships != null)
			{
				foreach (SelectionMemberRow row in _selectionMemberships)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_saleHistory != null)
			{
				foreach (SaleHistRow row in _saleHistory)
				{
					if (row.ContactId != this.Row.ContactId)
					{
						row.ContactId= this.Row.ContactId;
					}
				}
			}
			if (_companyDomains != null)
			{
				foreach (CompanyDomainRow row in _companyDomains)
				{
					if (row.CompanyId != this.Row.ContactId)
					{
						row.CompanyId= this.Row.ContactId;
					}
				}
			}

			// The base pass runs last, as in OnPreIdUpdateAsync.
			await base.OnIdUpdateAsync();
		}

		/// <summary>
		/// Delete the current Contact.
		/// </summary>
		public override async Task DeleteAsync()
		{
			// Deletes only the contact row; related rows are not touched by this method.
			await _row.DeleteAsync();
		}
		protected virtual void OnPreSaveMe() { }
		protected virtual void OnPostSaveMe() { }
		/// <summary>
		/// Readonly property
		/// </summary>
		public override bool IsDeleted
		{
			get { return _row.IsDeleted; }
		}
		/// <summary>
		/// Indicates if this instance is marked for deletion on next save operation.
		/// </summary>
		public override bool IsMarkedForDelete
		{
			get
			{
				return Row.IsMarkedForDelete;
			}
			set
			{
				// Marks the row first, then passes the same flag on to the related objects through
				// the base helper.
				Row.IsMarkedForDelete = value;
				SetMarkedForDeleteOnRelatedObjects(value);
			}
		}
		/// <summary>
		/// Readonly property.
		/// </summary>
		public override bool IsNew
		{
			// Drives every lazy getter: a new contact gets empty collections and rows without any
			// query.
			get { return _row.IsNew; }
		}

		#endregion
	}
	#endregion // Contact
}
