using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Database information for the <c>PMembTypeGroupLink</c> table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	[DatabaseTable("PMembTypeGroupLink")]
	public class PMembTypeGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The name of the table on the server.
		/// </summary>
		public const string DictionaryTableName = "PMembTypeGroupLink";

		/// <summary>
		/// The id of the table in the dictionary, for use in <c>ZENRETIX_CUSTOM</c>-strings.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this forces the lazy lookup in Definition, so it needs a current
				// database on the first call.
				return this.Definition.TableNumber;
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{ 
				// The obsolete attribute is set to error, so any reference to this property fails
				// to compile. The body is reached only through reflection, and it looks up the
				// dictionary again on every call without caching.
				QuadaDor db = QuadaDor.GetCurrent();
				return db.Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		public override SoTable Definition
		{
			get
			{ 
				// The first read fetches the table from the dictionary of whatever database is
				// current at that moment and keeps it for the life of this instance. Later reads
				// return the cached object even if the current database changes.
				if (_definition == null)
				{
					// The lock serializes the dictionary lookup, but the null test sits outside
					// it. Two threads that both see null will each fetch and assign in turn, and
					// the later assignment wins.
					lock (_defLock)
					{
						QuadaDor db = QuadaDor.GetCurrent();
						_definition = db.Dictionary[DictionaryTableName];
					}
				}
				// Null is returned only if the dictionary lookup itself yields null. In that case
				// the next read tries the lookup again, because nothing non-null was cached.
				return _definition;
			}
		}
		private SoTable _definition;
		/// <summary>
		/// There is one lock object per instance, so separate instances of this class do not block
		/// each other while loading their definitions.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		internal PMembTypeGroupLinkTableInfo() : base("PMembTypeGroupLink")
		{
			// Each field is bound to this table and to its server column name. The column name
			// must match the DatabaseField attribute on the backing field below.
			_pmembtypegrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "pmembtypegrouplink_id");
			_pMembTypeId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "pmembtype_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16FieldType, "updatedCount");

			// Every field built above must appear in this list. A field left out is not known to
			// the table even though its accessor still returns it. The list keeps the same order
			// as the constructor calls above.
			RegisterFields(new FieldInfo[] {
				_pmembtypegrouplinkId, 
				_pMembTypeId, 
				_groupId, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
			});
		}

		/// <summary>
		/// Accessor object for database field <c>pmembtypegrouplink_id</c>.
		/// </summary>
		public Int32FieldInfo PmembtypegrouplinkId
		{
			get
			{
				return _pmembtypegrouplinkId;
			}
		}
		[DatabaseField("pmembtypegrouplink_id")]
		private readonly Int32FieldInfo _pmembtypegrouplinkId;

		/// <summary>
		/// Accessor object for database field <c>pmembtype_id</c>.
		/// </summary>
		public Int32FieldInfo PMembTypeId
		{
			get
			{
				return _pMembTypeId;
			}
		}
		[DatabaseField("pmembtype_id")]
		private readonly Int32FieldInfo _pMembTypeId;

		/// <summary>
		/// Accessor object for database field <c>group_id</c>.
		/// </summary>
		public Int32FieldInfo GroupId
		{
			get
			{
				return _groupId;
			}
		}
		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;

		/// <summary>
		/// Accessor object for database field <c>registered</c>.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// Accessor object for database field <c>registered_associate_id</c>.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updated</c>.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// Accessor object for database field <c>updated_associate_id</c>.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updatedCount</c>.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;


		/// <summary>
		/// The relation object between the local field <see cref="PMembTypeId">PMembTypeId</see> and the field <c>pmembtype_id</c> in the table <c>PMembType</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<PMembTypeTableInfo> PMembTypeId_InnerJoin_PMembType
		{
			get
			{
				// A new join object is built on every read and compares the local column with the
				// matching column of the shared table info. Being an inner join, it drops rows
				// whose pmembtype_id has no matching PMembType row.
				var joined = TablesInfo.GetPMembTypeTableInfo(); 
				return new TargetedInnerJoin<PMembTypeTableInfo>(PMembTypeId.Equal(joined.PMembTypeId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="GroupId">GroupId</see> and the field <c>usergroup_id</c> in the table <c>UserGroup</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				var joined = TablesInfo.GetUserGroupTableInfo(); 
				// The local column is group_id but the target column is usergroup_id. The names
				// differ, so the pairing is set here and not derived from the names.
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(joined.UserGroupId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="RegisteredAssociateId">RegisteredAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				// Associate is the target of both this join and the updated-by join below. Each
				// read returns a fresh join built on the same Associate table info.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joined.AssociateId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="UpdatedAssociateId">UpdatedAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joined.AssociateId));
			}
		}


	}

	/// <summary>
	/// Database information for the <c>PMembTypeHeadingLink</c> table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	[DatabaseTable("PMembTypeHeadingLink")]
	public class PMembTypeHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The name of the table on the server.
		/// </summary>
		public const string DictionaryTableName = "PMembTypeHeadingLink";

		/// <summary>
		/// The id of the table in the dictionary, for use in <c>ZENRETIX_CUSTOM</c>-strings.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this forces the lazy lookup in Definition, so it needs a current
				// database on the first call.
				return this.Definition.TableNumber;
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{ 
				// The obsolete attribute is set to error, so any reference to this property fails
				// to compile. The body looks up the dictionary again on every call without
				// caching.
				QuadaDor db = QuadaDor.GetCurrent();
				return db.Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		public override SoTable Definition
		{
			get
			{ 
				// The first read fetches the table from the current database's dictionary and
				// caches it per instance. A null test outside the lock lets two racing threads
				// each fetch, and the later assignment wins.
				if (_definition == null)
				{
					lock (_defLock)
					{
						QuadaDor db = QuadaDor.GetCurrent();
						_definition = db.Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		private SoTable _definition;
		private object _defLock = new object();

		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		internal PMembTypeHeadingLinkTableInfo() : base("PMembTypeHeadingLink")
		{
			_pmembtypeheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "pmembtypeheadinglink_id");
			_pMembTypeId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "pmembtype_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "heading_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16FieldType, "updatedCount");

			// Every field built above must appear in this list, in the same order as the
			// constructor calls.
			RegisterFields(new FieldInfo[] {
				_pmembtypeheadinglinkId, 
				_pMembTypeId, 
				_headingId, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
			});
		}

		/// <summary>
		/// Accessor object for database field <c>pmembtypeheadinglink_id</c>.
		/// </summary>
		public Int32FieldInfo PmembtypeheadinglinkId
		{
			get
			{
				return _pmembtypeheadinglinkId;
			}
		}
		[DatabaseField("pmembtypeheadinglink_id")]
		private readonly Int32FieldInfo _pmembtypeheadinglinkId;

		/// <summary>
		/// Accessor object for database field <c>pmembtype_id</c>.
		/// </summary>
		public Int32FieldInfo PMembTypeId
		{
			get
			{
				return _pMembTypeId;
			}
		}
		[DatabaseField("pmembtype_id")]
		private readonly Int32FieldInfo _pMembTypeId;

		/// <summary>
		/// Accessor object for database field <c>heading_id</c>.
		/// </summary>
		public Int32FieldInfo HeadingId
		{
			get
			{
				return _headingId;
			}
		}
		[DatabaseField("heading_id")]
		private readonly Int32FieldInfo _headingId;

		/// <summary>
		/// Accessor object for database field <c>registered</c>.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// Accessor object for database field <c>registered_associate_id</c>.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updated</c>.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// Accessor object for database field <c>updated_associate_id</c>.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updatedCount</c>.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;


		/// <summary>
		/// The relation object between the local field <see cref="PMembTypeId">PMembTypeId</see> and the field <c>pmembtype_id</c> in the table <c>PMembType</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<PMembTypeTableInfo> PMembTypeId_InnerJoin_PMembType
		{
			get
			{
				// A new join object is built on every read. As an inner join, it drops link rows
				// whose pmembtype_id has no matching PMembType row.
				var joined = TablesInfo.GetPMembTypeTableInfo(); 
				return new TargetedInnerJoin<PMembTypeTableInfo>(PMembTypeId.Equal(joined.PMembTypeId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="HeadingId">HeadingId</see> and the field <c>heading_id</c> in the table <c>Heading</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				// The local heading_id is paired with heading_id in the Heading table.
				var joined = TablesInfo.GetHeadingTableInfo(); 
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(joined.HeadingId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="RegisteredAssociateId">RegisteredAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joined.AssociateId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="UpdatedAssociateId">UpdatedAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joined.AssociateId));
			}
		}


	}

	/// <summary>
	/// Database information for the <c>PrefDesc</c> table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	[DatabaseTable("PrefDesc")]
	public class PrefDescTableInfo : TableInfo
	{
		/// <summary>
		/// The name of the table on the server.
		/// </summary>
		public const string DictionaryTableName = "PrefDesc";

		/// <summary>
		/// The id of the table in the dictionary, for use in <c>ZENRETIX_CUSTOM</c>-strings.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this forces the lazy lookup in Definition, so it needs a current
				// database on the first call.
				return this.Definition.TableNumber;
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{ 
				// The obsolete attribute is set to error, so any reference to this property fails
				// to compile. The body looks up the dictionary again on every call without
				// caching.
				QuadaDor db = QuadaDor.GetCurrent();
				return db.Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Description of the table, as seen by QuadaDor.
		/// This may change between versions of QuadaDor (before 9.4), so do not rely on
		/// it remaining constant over time! 
		/// </summary>
		public override SoTable Definition
		{
			get
			{ 
				// The first read fetches the table from the current database's dictionary and
				// caches it per instance. A null test outside the lock lets two racing threads
				// each fetch, and the later assignment wins.
				if (_definition == null)
				{
					lock (_defLock)
					{
						QuadaDor db = QuadaDor.GetCurrent();
						_definition = db.Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		private SoTable _definition;
		private object _defLock = new object();

		/// <summary>
		/// Creates an instance of this object.
		/// </summary>
		internal PrefDescTableInfo() : base("PrefDesc")
		{
			// The column name PrefDesc_id keeps its mixed case here and in the DatabaseField
			// attribute. Both must match the server column.
			_prefDescId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "PrefDesc_id");
			_prefsection = new StringFieldInfo(this, FieldDataType.StringFieldType, "prefsection");
			_prefkey = new StringFieldInfo(this, FieldDataType.StringFieldType, "prefkey");
			_name = new StringFieldInfo(this, FieldDataType.StringFieldType, "name");
			// valueType, maxLevel, sysMaxLevel and accessFlags are stored as UInt16 columns but
			// are exposed through their own typed field info classes instead of plain
			// UInt16FieldInfo.
			_valueType = new PrefDescValueTypeFieldInfo(this, FieldDataType.UInt16FieldType, "valueType");
			_maxLevel = new PreferenceLevelFieldInfo(this, FieldDataType.UInt16FieldType, "maxLevel");
			_sysMaxLevel = new PreferenceLevelFieldInfo(this, FieldDataType.UInt16FieldType, "sysMaxLevel");
			_accessFlags = new PrefDescAccessFlagsFieldInfo(this, FieldDataType.UInt16FieldType, "accessFlags");
			// The declared data type for maxValue, minValue, rank and minLevel is Int64, while the
			// accessor class is Int32FieldInfo.
			_maxValue = new Int32FieldInfo(this, FieldDataType.Int64FieldType, "maxValue");
			_minValue = new Int32FieldInfo(this, FieldDataType.Int64FieldType, "minValue");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeFieldType, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32FieldType, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16FieldType, "updatedCount");
			_description = new StringFieldInfo(this, FieldDataType.StringFieldType, "description");
			// isBuiltin is a UInt16 column, not a boolean one, so queries compare it as a number.
			_isBuiltin = new UInt16FieldInfo(this, FieldDataType.UInt16FieldType, "isBuiltin");
			_requiredLicense = new StringFieldInfo(this, FieldDataType.StringFieldType, "requiredLicense");
			_rank = new Int32FieldInfo(this, FieldDataType.Int64FieldType, "rank");
			_subGroup = new StringFieldInfo(this, FieldDataType.StringFieldType, "subGroup");
			_minLevel = new Int32FieldInfo(this, FieldDataType.Int64FieldType, "minLevel");

			// All twenty-one fields built above must appear in this list, in constructor order. A
			// field left out is not known to the table even though its accessor still returns it.
			RegisterFields(new FieldInfo[] {
				_prefDescId, 
				_prefsection, 
				_prefkey, 
				_name, 
				_valueType, 
				_maxLevel, 
				_sysMaxLevel, 
				_accessFlags, 
				_maxValue, 
				_minValue, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount, 
				_description, 
				_isBuiltin, 
				_requiredLicense, 
				_rank, 
				_subGroup, 
				_minLevel, 
			});
		}

		/// <summary>
		/// Accessor object for database field <c>PrefDesc_id</c>.
		/// </summary>
		public Int32FieldInfo PrefDescId
		{
			get
			{
				return _prefDescId;
			}
		}
		[DatabaseField("PrefDesc_id")]
		private readonly Int32FieldInfo _prefDescId;

		/// <summary>
		/// Accessor object for database field <c>prefsection</c>.
		/// </summary>
		public StringFieldInfo Prefsection
		{
			get
			{
				return _prefsection;
			}
		}
		[DatabaseField("prefsection")]
		private readonly StringFieldInfo _prefsection;

		/// <summary>
		/// Accessor object for database field <c>prefkey</c>.
		/// </summary>
		public StringFieldInfo Prefkey
		{
			get
			{
				return _prefkey;
			}
		}
		[DatabaseField("prefkey")]
		private readonly StringFieldInfo _prefkey;

		/// <summary>
		/// Accessor object for database field <c>name</c>.
		/// </summary>
		public StringFieldInfo Name
		{
			get
			{
				return _name;
			}
		}
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		/// <summary>
		/// Accessor object for database field <c>valueType</c>.
		/// </summary>
		public PrefDescValueTypeFieldInfo ValueType
		{
			get
			{
				return _valueType;
			}
		}
		[DatabaseField("valueType")]
		private readonly PrefDescValueTypeFieldInfo _valueType;

		/// <summary>
		/// Accessor object for database field <c>maxLevel</c>.
		/// </summary>
		public PreferenceLevelFieldInfo MaxLevel
		{
			get
			{
				return _maxLevel;
			}
		}
		[DatabaseField("maxLevel")]
		private readonly PreferenceLevelFieldInfo _maxLevel;

		/// <summary>
		/// Accessor object for database field <c>sysMaxLevel</c>.
		/// </summary>
		public PreferenceLevelFieldInfo SysMaxLevel
		{
			get
			{
				return _sysMaxLevel;
			}
		}
		[DatabaseField("sysMaxLevel")]
		private readonly PreferenceLevelFieldInfo _sysMaxLevel;

		/// <summary>
		/// Accessor object for database field <c>accessFlags</c>.
		/// </summary>
		public PrefDescAccessFlagsFieldInfo AccessFlags
		{
			get
			{
				return _accessFlags;
			}
		}
		[DatabaseField("accessFlags")]
		private readonly PrefDescAccessFlagsFieldInfo _accessFlags;

		/// <summary>
		/// Accessor object for database field <c>maxValue</c>.
		/// </summary>
		public Int32FieldInfo MaxValue
		{
			get
			{
				return _maxValue;
			}
		}
		[DatabaseField("maxValue")]
		private readonly Int32FieldInfo _maxValue;

		/// <summary>
		/// Accessor object for database field <c>minValue</c>.
		/// </summary>
		public Int32FieldInfo MinValue
		{
			get
			{
				return _minValue;
			}
		}
		[DatabaseField("minValue")]
		private readonly Int32FieldInfo _minValue;

		/// <summary>
		/// Accessor object for database field <c>registered</c>.
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		/// <summary>
		/// Accessor object for database field <c>registered_associate_id</c>.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updated</c>.
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		/// <summary>
		/// Accessor object for database field <c>updated_associate_id</c>.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// Accessor object for database field <c>updatedCount</c>.
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Accessor object for database field <c>description</c>.
		/// </summary>
		public StringFieldInfo Description
		{
			get
			{
				return _description;
			}
		}
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;

		/// <summary>
		/// Accessor object for database field <c>isBuiltin</c>.
		/// </summary>
		public UInt16FieldInfo IsBuiltin
		{
			get
			{
				return _isBuiltin;
			}
		}
		[DatabaseField("isBuiltin")]
		private readonly UInt16FieldInfo _isBuiltin;

		/// <summary>
		/// Accessor object for database field <c>requiredLicense</c>.
		/// </summary>
		public StringFieldInfo RequiredLicense
		{
			get
			{
				return _requiredLicense;
			}
		}
		[DatabaseField("requiredLicense")]
		private readonly StringFieldInfo _requiredLicense;

		/// <summary>
		/// Accessor object for database field <c>rank</c>.
		/// </summary>
		public Int32FieldInfo Rank
		{
			get
			{
				return _rank;
			}
		}
		[DatabaseField("rank")]
		private readonly Int32FieldInfo _rank;

		/// <summary>
		/// Accessor object for database field <c>subGroup</c>.
		/// </summary>
		public StringFieldInfo SubGroup
		{
			get
			{
				return _subGroup;
			}
		}
		[DatabaseField("subGroup")]
		private readonly StringFieldInfo _subGroup;

		/// <summary>
		/// Accessor object for database field <c>minLevel</c>.
		/// </summary>
		public Int32FieldInfo MinLevel
		{
			get
			{
				return _minLevel;
			}
		}
		[DatabaseField("minLevel")]
		private readonly Int32FieldInfo _minLevel;


		/// <summary>
		/// The relation object between the local field <see cref="RegisteredAssociateId">RegisteredAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joined.AssociateId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="UpdatedAssociateId">UpdatedAssociateId</see> and the field <c>associate_id</c> in the table <c>Associate</c>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joined = TablesInfo.GetAssociateTableInfo(); 
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joined.AssociateId));
			}
		}

		/// <summary>
		/// The relation object between the local field <see cref="PrefDescId">PrefDescId</see> and the field <c>PrefDesc_id</c> in the table <c>PrefDescLine</c>, with join type <b>left outer join</b>.
		/// </summary>
		/// <returns>An object to use in queries.</returns>
		public TargetedLeftOuterJoin<PrefDescLineTableInfo> LeftOuterJoin_PrefDescLine_PrefDescId
		{
			get
			{
				// As a left outer join, this keeps PrefDesc rows that have no PrefDescLine row,
				// and the line columns come back empty for those rows. A PrefDesc row with several
				// lines appears once per line.
				var joined = TablesInfo.GetPrefDescLineTableInfo(); 
				return new TargetedLeftOuterJoin<PrefDescLineTableInfo>(PrefDescId.Equal(joined.PrefDescId));
			}
		}


	}
}
