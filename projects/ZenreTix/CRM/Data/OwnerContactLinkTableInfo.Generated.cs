using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.CodeGenHelper;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Valued;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	///	This is the interface to make queries on the OwnerContactLink table.
	///
	///	This table is referred to in the dictionary as "OwnerContactLink".
	/// </summary>
	[DatabaseTable("OwnerContactLink")]
	[ExcludeFromCodeCoverage()]
	public class OwnerContactLinkTableInfo: TableInfo
	{
		#region Field definitions
		/// <summary>
		/// Each attribute names the same column string passed to the matching field constructor
		/// below, so a rename must change both places.
		/// </summary>
		[DatabaseField("OwnerContactLink_id")]
		private readonly Int32FieldInfo _ownerContactLinkId;
		[DatabaseField("contact_id")]
		private readonly Int32FieldInfo _contactId;
		[DatabaseField("remark")]
		private readonly StringFieldInfo _remark;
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
		#endregion

		#region Dictionary definition
		/// <summary>
		/// Null until Definition first resolves it. After that this instance keeps the same
		/// SoTable, even if the current database changes.
		/// </summary>
		private SoTable _definition = null;

		/// <summary>Specifies the name of the table in the dictionary</summary>
		public const string DictionaryTableName = "OwnerContactLink";

		/// <summary>
		///	Returns the corresponding table number for this table for the current database at runtime.
		///	The table and field numbers in the dictionary may differ from database to database, that's 
		///	is why the number must be retrieved at runtime.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reads through Definition, so the first call triggers the dictionary lookup and later
			// calls use the cached table.
			get { return Definition.TableNumber; }
		}
		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Looks up the dictionary on every access with no caching.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		///	Specifies the runtime dictionary definition for current database
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The null test runs before the lock is taken. Until a non-null table is stored,
				// every call repeats the lookup, and a null result is never cached.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// Resolves by dictionary name rather than by a fixed number, because table
						// numbers can differ from database to database.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Each instance has its own lock object, so the lock only serializes lookups on this
		/// instance.
		/// </summary>
		private object _defLock = new object();


		#endregion

		#region Constructors and Factories
		/// <summary>
		/// Internal, so other assemblies cannot create instances. Callers in this code obtain
		/// instances through TablesInfo getters.
		/// </summary>
		internal OwnerContactLinkTableInfo()
			:base(DictionaryTableName)
		{
			// The FieldDataType given here is the dictionary storage type, separate from the CLR
			// wrapper type. For example, the Number ids use Int32FieldInfo.
			_ownerContactLinkId = new Int32FieldInfo(this, FieldDataType.Number, "OwnerContactLink_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.Number, "contact_id");
			_remark = new StringFieldInfo(this, FieldDataType.VarChar, "remark");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Number, "updated_associate_id");
			// UnsignedWord is paired with UInt16FieldInfo, so values range from 0 to 65535.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UnsignedWord, "updatedCount");
			// All eight fields are registered with the base TableInfo in this order. A field left
			// out here is not known to the base class.
			RegisterFields(_ownerContactLinkId, _contactId, _remark, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#endregion

		#region Field access properties
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'OwnerContactLink_id' in dictionary.
		/// </summary>
		public Int32FieldInfo OwnerContactLinkId
		{
			get { return _ownerContactLinkId; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'contact_id' in dictionary.
		/// </summary>
		public Int32FieldInfo ContactId
		{
			get { return _contactId; }
		}
		/// <summary>
		///	Returns a field with representation in format String. Corresponds field 'remark' in dictionary.
		/// </summary>
		public StringFieldInfo Remark
		{
			get { return _remark; }
		}
		/// <summary>
		///	Returns a field with representation in format DateTime. Corresponds field 'registered' in dictionary.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'registered_associate_id' in dictionary.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		/// <summary>
		///	Returns a field with representation in format DateTime. Corresponds field 'updated' in dictionary.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		/// <summary>
		///	Returns a field with representation in format Int32. Corresponds field 'updated_associate_id' in dictionary.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		/// <summary>
		///	Returns a field with representation in format UInt16. Corresponds field 'updatedCount' in dictionary.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		#endregion

		#region Foreign keys
		/// <summary>
		///	Returns a targeted inner join expression to table 'Contact' on field 'ContactId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'contact_id' to primary key on table 'Contact'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				// The target comes from TablesInfo on every access, so each read builds a new join
				// expression.
				ContactTableInfo target = TablesInfo.GetContactTableInfo();
				// The join condition is this table's contact_id equal to Contact's ContactId.
				// Being an inner join, it drops links whose contact has no match.
				return new TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(target.ContactId));
			}
		}
		/// <summary>
		///	Returns a targeted inner join expression to table 'Associate' on field 'RegisteredAssociateId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'registered_associate_id' to primary key on table 'Associate'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// registered_associate_id and updated_associate_id both point at Associate.
				// Joining both in one query therefore uses the same target table twice.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId));
			}
		}
		/// <summary>
		///	Returns a targeted inner join expression to table 'Associate' on field 'UpdatedAssociateId'.
		///
		/// This expression indicates there exists a foreign key relationship on field 'updated_associate_id' to primary key on table 'Associate'
		///	with the same type as the table field it applies to.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				// Same target as the registered join, but keyed on updated_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId));
			}
		}
		#endregion
	}
}
