/*
 * Describes two database tables, ErpExternalKey and ErpField, as query-building metadata: each
 * class creates one typed field descriptor per column, registers them with the TableInfo base, and
 * exposes them as properties for building restrictions. Join properties pair a local column with a
 * key column of another table obtained from TablesInfo, giving inner joins along foreign keys and
 * left outer joins to child tables. The runtime table definition is read lazily from
 * QuadaDor.GetCurrent().Dictionary by table name and cached per instance. Index methods turn plain
 * argument values into equality restrictions on indexed columns.
 */
namespace ZenreTix.CRM.Data
{
	using System;
	using System.Collections.Generic;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Metadata for the ErpExternalKey table: eleven columns, four inner joins along its id columns
	/// and one left outer join to ErpSyncLog rows that point back at it. The constructor is
	/// internal, so instances can only be created inside this assembly.
	/// </summary>
	[DatabaseTable("ErpExternalKey")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ErpExternalKeyTableInfo : TableInfo
	{
		/// <summary>
		/// This name is passed to the base constructor and used as the dictionary key in Definition
		/// and RuntimeDefinition, so it must stay equal to the DatabaseTable attribute value.
		/// </summary>
		public const string DictionaryTableName = "ErpExternalKey";

		/// <summary>
		/// Reads through Definition, so the first call here triggers the dictionary lookup if
		/// nothing is cached yet.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The true argument makes any use of this member a compile error. Unlike Definition, it
		/// caches nothing and repeats the dictionary lookup on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The cache is filled on the first access that finds it null; if the lookup itself
				// yields null, the next access simply tries again.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Per-instance cache of the dictionary entry, null until Definition is first read.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// Per-instance lock object, so separate instances of this class do not block each other
		/// while filling their own caches.
		/// </summary>
		private readonly object _defLock = new object();

        /// <summary>
        /// Each descriptor is given this table as owner, a storage data type and the exact column
        /// name, which mixes snake_case and PascalCase. ActorType is an ErpActorTypeFieldInfo and
        /// updatedCount a UInt16FieldInfo, both stored as Byte.
        /// </summary>
        internal ErpExternalKeyTableInfo() : base(DictionaryTableName)
        {
            _erpExternalKeyId = new Int32FieldInfo(this, FieldDataType.Id, "erpexternalkey_id");
            _erpInternalKeyId = new Int32FieldInfo(this, FieldDataType.Id, "ErpInternalKeyId");
            _erpConnectionId = new Int32FieldInfo(this, FieldDataType.Id, "ErpConnectionId");
            _erpKey = new StringFieldInfo(this, FieldDataType.Text, "ErpKey");
            _actorType = new ErpActorTypeFieldInfo(this, FieldDataType.Byte, "ActorType");
            _mostRecentTimestamp = new StringFieldInfo(this, FieldDataType.Text, "MostRecentTimestamp");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
            // Every descriptor created above appears in this call. A new column needs a field, a
            // constructor line, an entry here, a property and a DatabaseField attribute.
            RegisterFields(_erpExternalKeyId, _erpInternalKeyId, _erpConnectionId, _erpKey, _actorType, _mostRecentTimestamp, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

		/// <summary>
		/// Each property returns the one descriptor built in the constructor, so repeated reads
		/// give the same instance.
		/// </summary>
		public Int32FieldInfo ErpExternalKeyId { get { return _erpExternalKeyId; } }
		public Int32FieldInfo ErpInternalKeyId { get { return _erpInternalKeyId; } }
		public Int32FieldInfo ErpConnectionId { get { return _erpConnectionId; } }
		public StringFieldInfo ErpKey { get { return _erpKey; } }
		public ErpActorTypeFieldInfo ActorType { get { return _actorType; } }
		public StringFieldInfo MostRecentTimestamp { get { return _mostRecentTimestamp; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Each read fetches the target table's metadata from TablesInfo and builds a new join
		/// whose condition is an equality between the two columns. Here, for example,
		/// ErpExternalKey.ErpInternalKeyId must equal ErpInternalKey.ErpInternalKeyId.
		/// </summary>
		public TargetedInnerJoin<ErpInternalKeyTableInfo> ErpInternalKeyId_InnerJoin_ErpInternalKey
		{
			get { var coTbl = TablesInfo.GetErpInternalKeyTableInfo(); return new TargetedInnerJoin<ErpInternalKeyTableInfo>(ErpInternalKeyId.Equal(coTbl.ErpInternalKeyId)); }
		}
		public TargetedInnerJoin<ErpConnectionTableInfo> ErpConnectionId_InnerJoin_ErpConnection
		{
			get { var coTbl = TablesInfo.GetErpConnectionTableInfo(); return new TargetedInnerJoin<ErpConnectionTableInfo>(ErpConnectionId.Equal(coTbl.ErpConnectionId)); }
		}
		/// <summary>
		/// This join and the next one both target Associate.AssociateId, one through the
		/// registering associate and one through the updating associate.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get { var coTbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(coTbl.AssociateId)); }
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get { var coTbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(coTbl.AssociateId)); }
		}

		// Associations with multiplicity -1
		/// <summary>
		/// Can be used like this
		/// LeftOuterJoin = LeftOuterJoin_ErpSyncLog_ErpExternalKeyId // LeftTbl.ErpExternalKeyId = RightTbl.ErpExternalKeyId
		/// </summary>
		public TargetedLeftOuterJoin<ErpSyncLogTableInfo> LeftOuterJoin_ErpSyncLog_ErpExternalKeyId
		{ get { var rTbl = TablesInfo.GetErpSyncLogTableInfo(); return new TargetedLeftOuterJoin<ErpSyncLogTableInfo>(ErpExternalKeyId.Equal(rTbl.ErpExternalKeyId)); } }
		// End association

		[DatabaseField("erpexternalkey_id")]
		private readonly Int32FieldInfo _erpExternalKeyId;
		/// <summary>
		/// Each backing field is readonly and assigned only in the constructor; its attribute
		/// repeats the column name string used there.
		/// </summary>
		[DatabaseField("ErpInternalKeyId")]
		private readonly Int32FieldInfo _erpInternalKeyId;
		[DatabaseField("ErpConnectionId")]
		private readonly Int32FieldInfo _erpConnectionId;
		[DatabaseField("ErpKey")]
		private readonly StringFieldInfo _erpKey;
		[DatabaseField("ActorType")]
		private readonly ErpActorTypeFieldInfo _actorType;
		[DatabaseField("MostRecentTimestamp")]
		private readonly StringFieldInfo _mostRecentTimestamp;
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

		// index methods
		public Restriction IdxErpConnectionId(int erpConnectionId){return ErpConnectionId.Equal(S.Parameter(erpConnectionId));}
		/// <summary>
		/// Combines two equality restrictions with And. ActorType is cast to Argument before
		/// calling Equal, and the enum value is boxed to object before S.Parameter. A call with 5
		/// and some actor type gives a restriction matching rows whose ErpConnectionId equals 5 and
		/// whose ActorType equals that value.
		/// </summary>
		public Restriction IdxErpConnectionIdActorType(int erpConnectionId,ErpActorType actorType){return ErpConnectionId.Equal(S.Parameter(erpConnectionId)).And(((Argument)ActorType).Equal(S.Parameter((object)actorType)));}
		// end index methods
	}


	/// <summary>
	/// Metadata for the ErpField table: twenty-seven columns, inner joins to ErpConnectionActorType
	/// and to Associate, and a left outer join to ErpListItemMapping rows that refer to a field. It
	/// follows the same lazy-definition and registration pattern as ErpExternalKeyTableInfo.
	/// </summary>
	[DatabaseTable("ErpField")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ErpFieldTableInfo : TableInfo
	{
		/// <summary>
		/// Serves as both the base constructor argument and the dictionary key, and must match the
		/// DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "ErpField";

		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Fails at compile time on any use. It repeats the dictionary lookup on each call without
		/// caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The lookup runs when the cache is null, so a null result is retried on the next
				// access.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		private ZenreTix.Data.Dictionary.SoTable _definition;

		private readonly object _defLock = new object();

        /// <summary>
        /// Flag-like columns such as PromptUser, Mandatory, SyncToCrm, SyncToErp, ShowInGui,
        /// ShowInSearch and MissingInERP are UInt16FieldInfo stored as Byte. MaxLength and Rank use
        /// the Integer data type, and FieldType and Access have their own descriptor types stored
        /// as Byte.
        /// </summary>
        internal ErpFieldTableInfo() : base(DictionaryTableName)
        {
            _erpFieldId = new Int32FieldInfo(this, FieldDataType.Id, "erpfield_id");
            _erpConnectionActorTypeId = new Int32FieldInfo(this, FieldDataType.Id, "ErpConnectionActorTypeId");
            _erpFieldKey = new StringFieldInfo(this, FieldDataType.Text, "ErpFieldKey");
            _displayName = new StringFieldInfo(this, FieldDataType.Text, "DisplayName");
            _displayDescription = new StringFieldInfo(this, FieldDataType.Text, "DisplayDescription");
            _fieldType = new FieldMetadataTypeFieldInfo(this, FieldDataType.Byte, "FieldType");
            _listName = new StringFieldInfo(this, FieldDataType.Text, "ListName");
            _defaultValue = new StringFieldInfo(this, FieldDataType.Text, "DefaultValue");
            _maxLength = new Int32FieldInfo(this, FieldDataType.Integer, "MaxLength");
            _access = new FieldAccessFieldInfo(this, FieldDataType.Byte, "Access");
            // HasFirstSyncDefaultValue and FirstSyncDefaultValue are separate columns, a
            // Byte-stored number and a text value, each registered independently.
            _hasFirstSyncDefaultValue = new UInt16FieldInfo(this, FieldDataType.Byte, "HasFirstSyncDefaultValue");
            _firstSyncDefaultValue = new StringFieldInfo(this, FieldDataType.Text, "FirstSyncDefaultValue");
            _promptUser = new UInt16FieldInfo(this, FieldDataType.Byte, "PromptUser");
            _mandatory = new UInt16FieldInfo(this, FieldDataType.Byte, "Mandatory");
            _crmFieldKey = new StringFieldInfo(this, FieldDataType.Text, "CrmFieldKey");
            _syncToCrm = new UInt16FieldInfo(this, FieldDataType.Byte, "SyncToCrm");
            _syncToErp = new UInt16FieldInfo(this, FieldDataType.Byte, "SyncToErp");
            _showInGui = new UInt16FieldInfo(this, FieldDataType.Byte, "ShowInGui");
            _showInSearch = new UInt16FieldInfo(this, FieldDataType.Byte, "ShowInSearch");
            _rank = new Int32FieldInfo(this, FieldDataType.Integer, "Rank");
            _listReference = new StringFieldInfo(this, FieldDataType.Text, "ListReference");
            _missingInERP = new UInt16FieldInfo(this, FieldDataType.Byte, "MissingInERP");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Byte, "updatedCount");
            // The argument list holds all twenty-seven descriptors in the same order as the
            // assignments above. Leaving one out keeps it off the base class registration even
            // though its property still works.
            RegisterFields(_erpFieldId, _erpConnectionActorTypeId, _erpFieldKey, _displayName, _displayDescription, _fieldType, _listName, _defaultValue, _maxLength, _access, _hasFirstSyncDefaultValue, _firstSyncDefaultValue, _promptUser, _mandatory, _crmFieldKey, _syncToCrm, _syncToErp, _showInGui, _showInSearch, _rank, _listReference, _missingInERP, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

		/// <summary>
		/// These properties hand out the constructor-built descriptors unchanged, one per
		/// registered column.
		/// </summary>
		public Int32FieldInfo ErpFieldId { get { return _erpFieldId; } }
		public Int32FieldInfo ErpConnectionActorTypeId { get { return _erpConnectionActorTypeId; } }
		public StringFieldInfo ErpFieldKey { get { return _erpFieldKey; } }
		public StringFieldInfo DisplayName { get { return _displayName; } }
		public StringFieldInfo DisplayDescription { get { return _displayDescription; } }
		public FieldMetadataTypeFieldInfo FieldType { get { return _fieldType; } }
		public StringFieldInfo ListName { get { return _listName; } }
		public StringFieldInfo DefaultValue { get { return _defaultValue; } }
		public Int32FieldInfo MaxLength { get { return _maxLength; } }
		public FieldAccessFieldInfo Access { get { return _access; } }
		public UInt16FieldInfo HasFirstSyncDefaultValue { get { return _hasFirstSyncDefaultValue; } }
		public StringFieldInfo FirstSyncDefaultValue { get { return _firstSyncDefaultValue; } }
		public UInt16FieldInfo PromptUser { get { return _promptUser; } }
		public UInt16FieldInfo Mandatory { get { return _mandatory; } }
		public StringFieldInfo CrmFieldKey { get { return _crmFieldKey; } }
		public UInt16FieldInfo SyncToCrm { get { return _syncToCrm; } }
		public UInt16FieldInfo SyncToErp { get { return _syncToErp; } }
		public UInt16FieldInfo ShowInGui { get { return _showInGui; } }
		public UInt16FieldInfo ShowInSearch { get { return _showInSearch; } }
		public Int32FieldInfo Rank { get { return _rank; } }
		public StringFieldInfo ListReference { get { return _listReference; } }
		public UInt16FieldInfo MissingInERP { get { return _missingInERP; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// A new join object is built on every read, using the ErpConnectionActorType metadata
		/// currently returned by TablesInfo and an equality on ErpConnectionActorTypeId.
		/// </summary>
		public TargetedInnerJoin<ErpConnectionActorTypeTableInfo> ErpConnectionActorTypeId_InnerJoin_ErpConnectionActorType
		{
			get { var coTbl = TablesInfo.GetErpConnectionActorTypeTableInfo(); return new TargetedInnerJoin<ErpConnectionActorTypeTableInfo>(ErpConnectionActorTypeId.Equal(coTbl.ErpConnectionActorTypeId)); }
		}
		/// <summary>
		/// Joins Associate through registered_associate_id. The next property joins the same table
		/// through updated_associate_id instead.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get { var coTbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(coTbl.AssociateId)); }
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get { var coTbl = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(coTbl.AssociateId)); }
		}

		// Associations with multiplicity -1
		/// <summary>
		/// Can be used like this
		/// LeftOuterJoin = LeftOuterJoin_ErpListItemMapping_ErpFieldId // LeftTbl.ErpFieldId = RightTbl.ErpFieldId
		/// </summary>
		public TargetedLeftOuterJoin<ErpListItemMappingTableInfo> LeftOuterJoin_ErpListItemMapping_ErpFieldId
		{ get { var rTbl = TablesInfo.GetErpListItemMappingTableInfo(); return new TargetedLeftOuterJoin<ErpListItemMappingTableInfo>(ErpFieldId.Equal(rTbl.ErpFieldId)); } }
		// End association

		[DatabaseField("erpfield_id")]
		private readonly Int32FieldInfo _erpFieldId;
		/// <summary>
		/// Column names in these attributes repeat the constructor strings exactly, including the
		/// mixed casing of erpfield_id and MissingInERP.
		/// </summary>
		[DatabaseField("ErpConnectionActorTypeId")]
		private readonly Int32FieldInfo _erpConnectionActorTypeId;
		[DatabaseField("ErpFieldKey")]
		private readonly StringFieldInfo _erpFieldKey;
		[DatabaseField("DisplayName")]
		private readonly StringFieldInfo _displayName;
		[DatabaseField("DisplayDescription")]
		private readonly StringFieldInfo _displayDescription;
		[DatabaseField("FieldType")]
		private readonly FieldMetadataTypeFieldInfo _fieldType;
		[DatabaseField("ListName")]
		private readonly StringFieldInfo _listName;
		[DatabaseField("DefaultValue")]
		private readonly StringFieldInfo _defaultValue;
		[DatabaseField("MaxLength")]
		private readonly Int32FieldInfo _maxLength;
		[DatabaseField("Access")]
		private readonly FieldAccessFieldInfo _access;
		[DatabaseField("HasFirstSyncDefaultValue")]
		private readonly UInt16FieldInfo _hasFirstSyncDefaultValue;
		[DatabaseField("FirstSyncDefaultValue")]
		private readonly StringFieldInfo _firstSyncDefaultValue;
		[DatabaseField("PromptUser")]
		private readonly UInt16FieldInfo _promptUser;
		[DatabaseField("Mandatory")]
		private readonly UInt16FieldInfo _mandatory;
		[DatabaseField("CrmFieldKey")]
		private readonly StringFieldInfo _crmFieldKey;
		[DatabaseField("SyncToCrm")]
		private readonly UInt16FieldInfo _syncToCrm;
		[DatabaseField("SyncToErp")]
		private readonly UInt16FieldInfo _syncToErp;
		[DatabaseField("ShowInGui")]
		private readonly UInt16FieldInfo _showInGui;
		[DatabaseField("ShowInSearch")]
		private readonly UInt16FieldInfo _showInSearch;
		[DatabaseField("Rank")]
		private readonly Int32FieldInfo _rank;
		[DatabaseField("ListReference")]
		private readonly StringFieldInfo _listReference;
		/// <summary>
		/// Stored as a Byte-typed UInt16FieldInfo like the other flag columns.
		/// </summary>
		[DatabaseField("MissingInERP")]
		private readonly UInt16FieldInfo _missingInERP;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		/// <summary>
		/// The last registered column, likewise an unsigned 16-bit descriptor stored as Byte.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		// index methods
		public Restriction IdxErpConnectionActorTypeId(int erpConnectionActorTypeId){return ErpConnectionActorTypeId.Equal(S.Parameter(erpConnectionActorTypeId));}
		// end index methods
	}

}
