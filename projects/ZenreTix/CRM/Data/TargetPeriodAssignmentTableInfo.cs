/*
 * Maps the target_period_assignment table to typed column descriptors for building queries. The
 * constructor creates a descriptor for each column and registers them all with the base TableInfo.
 * Read-only properties expose the same descriptor objects. Definition resolves and caches the
 * table's dictionary entry from QuadaDor.GetCurrent() on first access. The join properties link
 * the period, associate, contact, user group and currency columns, plus the two audit associate
 * columns, to the key descriptors that TablesInfo supplies for those tables.
 */
using System;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Serializer;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The attribute, the base constructor argument and DictionaryTableName must all name the same
	/// table.
	/// </summary>
	[DatabaseTable("target_period_assignment")]
	public class TargetPeriodAssignmentTableInfo : TableInfo
	{

		[DatabaseField("target_period_assignment_id")]
		private readonly Int32FieldInfo _targetPeriodAssignmentId;
		[DatabaseField("target_period_id")]
		private readonly Int32FieldInfo _targetPeriodId;
		[DatabaseField("associate_id")]
		private readonly Int32FieldInfo _associateId;
		[DatabaseField("contact_id")]
		private readonly Int32FieldInfo _contactId;
		[DatabaseField("usergroup_id")]
		private readonly Int32FieldInfo _usergroupId;
		/// <summary>
		/// target_value is the only column built with FieldDataType.NumberVarious. The id columns
		/// use NumberNegative, and locked and updatedCount use NumberLimited.
		/// </summary>
		[DatabaseField("target_value")]
		private readonly Int32FieldInfo _targetValue;
		[DatabaseField("currency_id")]
		private readonly Int32FieldInfo _currencyId;
		[DatabaseField("locked")]
		private readonly UInt16FieldInfo _locked;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;


		/// <summary>
		/// Stays null until Definition is first read, then holds the resolved dictionary entry.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "target_period_assignment";
		/// <summary>
		/// Reads through Definition, so calling this first triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber { get {return Definition.TableNumber;} }
		/// <summary>
		/// Because Obsolete is set as an error, referencing this property fails the build. It also
		/// skips the cache and looks up the dictionary on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// The first read with an empty cache performs the lookup under _defLock and stores the
		/// result. Every later read returns the stored entry directly.
		/// </summary>
		public override SoTable Definition { 
			get {
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
        /// <summary>
        /// An instance-level lock object guarding only the Definition lookup.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// Each descriptor is constructed with this table as its owner, so conditions built from it
        /// refer to target_period_assignment.
        /// </summary>
        internal TargetPeriodAssignmentTableInfo() : base("target_period_assignment"){
			_targetPeriodAssignmentId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "target_period_assignment_id");
			_targetPeriodId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "target_period_id");
			_associateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "associate_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "contact_id");
			_usergroupId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "usergroup_id");
			_targetValue = new Int32FieldInfo(this, FieldDataType.NumberVarious, "target_value");
			_currencyId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "currency_id");
			_locked = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "locked");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "updatedCount");


			// Registers every descriptor with the base class. A column added above but left out of
			// this array would not be registered.
			RegisterFields(new FieldInfo[] {
					_targetPeriodAssignmentId,
					_targetPeriodId,
					_associateId,
					_contactId,
					_usergroupId,
					_targetValue,
					_currencyId,
					_locked,
					_registered,
					_registeredAssociateId,
					_updated,
					_updatedAssociateId,
					_updatedCount});
		}

		/// <summary>
		/// These properties return the constructor-built descriptors rather than new objects.
		/// </summary>
		public Int32FieldInfo TargetPeriodAssignmentId { get { return _targetPeriodAssignmentId; } }
		public Int32FieldInfo TargetPeriodId { get { return _targetPeriodId; } }
		public Int32FieldInfo AssociateId { get { return _associateId; } }
		public Int32FieldInfo ContactId { get { return _contactId; } }
		public Int32FieldInfo UsergroupId { get { return _usergroupId; } }
		public Int32FieldInfo TargetValue { get { return _targetValue; } }
		public Int32FieldInfo CurrencyId { get { return _currencyId; } }
		public UInt16FieldInfo Locked { get { return _locked; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		/// <summary>
		/// Builds a fresh inner join on each read, matching TargetPeriodId to
		/// TargetPeriodTableInfo.TargetPeriodId. Assignments without a matching period row are
		/// excluded from the result.
		/// </summary>
		public TargetedInnerJoin<TargetPeriodTableInfo> TargetPeriodId_InnerJoin_TargetPeriod
		{
			get
			{
				TargetPeriodTableInfo targetPeriod = TablesInfo.GetTargetPeriodTableInfo();
				return new TargetedInnerJoin<TargetPeriodTableInfo>(TargetPeriodId.Equal(targetPeriod.TargetPeriodId));
			}
		}
		/// <summary>
		/// Inner join on associate_id. Rows whose associate_id has no Associate match are dropped.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(associate.AssociateId));
			}
		}
		/// <summary>
		/// Inner join on contact_id. Rows whose contact_id has no Contact match are dropped.
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo contact = TablesInfo.GetContactTableInfo();
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(contact.ContactId));
			}
		}
		/// <summary>
		/// Matches UsergroupId here to UserGroupId on the user group table. The two property names
		/// differ in casing.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> UsergroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo userGroup = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(UsergroupId.Equal(userGroup.UserGroupId));
			}
		}
		/// <summary>
		/// Inner join on currency_id against CurrencyTableInfo.CurrencyId.
		/// </summary>
		public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
		{
			get
			{
				CurrencyTableInfo currency = TablesInfo.GetCurrencyTableInfo();
				return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(currency.CurrencyId));
			}
		}
		/// <summary>
		/// Uses the registered audit column rather than associate_id, so it links to the associate
		/// who created the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associate.AssociateId));
			}
		}
		/// <summary>
		/// Uses the updated audit column to link to the associate recorded for the last update.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associate.AssociateId));
			}
		}
	}
}
