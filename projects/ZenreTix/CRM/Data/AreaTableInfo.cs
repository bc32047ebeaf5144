using ZenreTix.Data;
using ZenreTix.Data.db.Row;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{    
    /// <summary>
    /// Class for information about the database table 'area'
    /// </summary>
    [DatabaseTable("area")]
    [ExcludeFromCodeCoverage]
    public class AreaTableInfo : TableInfo
    {
        #region Private Private Fields
        /// <summary>
        /// The attribute name must match the column name passed to the constructor below; both
        /// spell "area_id" and must be changed together.
        /// </summary>
        [DatabaseField("area_id")]
        readonly Int32FieldInfo _areaId;
        [DatabaseField("name")]
        readonly StringFieldInfo _name;
        [DatabaseField("parent_area_id")]
        readonly Int32FieldInfo _parentAreaId;
        [DatabaseField("allData")]
        readonly UInt16FieldInfo _allData;
        [DatabaseField("dbType")]
        readonly UInt16FieldInfo _dbType;
        [DatabaseField("filterType")]
        readonly UInt16FieldInfo _filterType;
        [DatabaseField("encryptedComm")]
        readonly UInt16FieldInfo _encryptedComm;
        [DatabaseField("maxDataAge")]
        readonly UInt16FieldInfo _maxDataAge;
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets the dictionary table number of area
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        /// <summary>
        /// the dictionary table name of area
        /// </summary>
        public const string DictionaryTableName = "area";
        /// <summary>
        /// Gets the definition of area
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        /// <summary>
        /// Cached after the first lookup, so the dictionary is read once per instance unless two
        /// threads both see null.
        /// </summary>
        SoTable _definition;
        /// <summary>
        /// Gets the runtime definition of the table info.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // This null check sits outside the lock and is not repeated inside it, so
                // concurrent first callers may each run the lookup. Each of them assigns the same
                // dictionary entry, so the last write wins.
                if (_definition == null)
                {
                    // The lock only serialises the assignment; a reader that skips the lock may
                    // still see null and do the lookup itself.
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                // If the dictionary has no "area" entry, whatever the indexer yields is what gets
                // returned and cached.
                return _definition;
            }
        }
        /// <summary>
        /// One lock object per instance, so separate instances do not block each other.
        /// </summary>
        readonly object _defLock = new();
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes instance of the class AreaTableInfo.
        /// </summary>
        internal AreaTableInfo() : base("area")
        {
            // The FieldDataType given here decides how the column is typed, independent of the
            // wrapper class. For example, the UInt16FieldInfo fields below are declared as Flags,
            // not as a 16-bit integer.
            _areaId = new Int32FieldInfo(this, FieldDataType.Int32, "area_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _parentAreaId = new Int32FieldInfo(this, FieldDataType.Int32, "parent_area_id");
            // allData, dbType, filterType, encryptedComm, maxDataAge and updatedCount all use
            // UInt16FieldInfo with FieldDataType.Flags.
            _allData = new UInt16FieldInfo(this, FieldDataType.Flags, "allData");
            _dbType = new UInt16FieldInfo(this, FieldDataType.Flags, "dbType");
            _filterType = new UInt16FieldInfo(this, FieldDataType.Flags, "filterType");
            _encryptedComm = new UInt16FieldInfo(this, FieldDataType.Flags, "encryptedComm");
            _maxDataAge = new UInt16FieldInfo(this, FieldDataType.Flags, "maxDataAge");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id") ;
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Every field built above must be listed here; a field left out is not registered with
            // the base TableInfo.
            RegisterFields(new FieldInfo[] { _areaId, _name, _parentAreaId, _allData, _dbType, _filterType, _encryptedComm, _maxDataAge, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
            
        }
        #endregion
        #region Public Method
        /// <summary>
        /// Gets a reference to the field "area_id" in database table "area"
        /// </summary>
        public Int32FieldInfo AreaId => _areaId;                
        /// <summary>
        /// Gets a reference to the field "name" in database table "area"
        /// </summary>
        public StringFieldInfo Name => _name;                
        /// <summary>
        /// Gets a reference to the field "parent_area_id" in database table "area"
        /// </summary>
        public Int32FieldInfo ParentAreaId => _parentAreaId;
        /// <summary>
        /// Gets a reference to the field "allData" in database table "area"
        /// </summary>
        public UInt16FieldInfo AllData => _allData;
        /// <summary>
        /// Gets a reference to the field "dbType" in database table "area"
        /// </summary>
        public UInt16FieldInfo DbType => _dbType;
        /// <summary>
        /// Gets a reference to the field "filterType" in database table "area"
        /// </summary>
        public UInt16FieldInfo FilterType => _filterType;
        /// <summary>
        /// Gets a reference to the field "encryptedComm" in database table "area"
        /// </summary>
        public UInt16FieldInfo EncryptedComm => _encryptedComm;
        /// <summary>
        /// Gets a reference to the field "maxDataAge" in database table "area"
        /// </summary>
        public UInt16FieldInfo MaxDataAge => _maxDataAge;
        /// <summary>
        /// Gets a reference to the field "registered" in database table "area"
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        /// Gets a reference to the field "registered_associate_id" in database table "area"
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        /// Gets a reference to the field "updated" in database table "area"
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        /// Gets a reference to the field "updated_associate_id" in database table "area"
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        /// Gets a reference to the field "updatedCount" in database table "area"
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;


        /// <summary>
        /// INNER JOIN to AreaTableInfo via ParentAreaId
        /// </summary>
        public TargetedInnerJoin<AreaTableInfo> ParentAreaId_InnerJoin_Area
        {
            // Self-join: ParentAreaId on this instance is compared with AreaId on the instance
            // returned by TablesInfo. If that returns this same instance, both sides refer to one
            // table info.
            get
            {
                // A new join object is built on every get, so callers should hold on to the result
                // if they reuse it.
                AreaTableInfo _AreaInfo = TablesInfo.GetAreaTableInfo();
                return new TargetedInnerJoin<AreaTableInfo>(ParentAreaId.Equal(_AreaInfo.AreaId));
            }
        }
        /// <summary>
        /// INNER JOIN to AssociateTableInfo via RegisteredAssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Registered and updated associates join with INNER JOIN, so rows whose associate id
            // has no match in the associate table drop out.
            get
            {
                AssociateTableInfo _AssociateInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(_AssociateInfo.AssociateId));
            }
        }
        /// <summary>
        /// INNER JOIN to AssociateTableInfo via UpdatedAssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo _AssociateInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(_AssociateInfo.AssociateId));
            }
        }
        /// <summary>
        /// LEFT OUTER JOIN to AreaUserAssignmentTableInfo via AreaId
        /// </summary>
        public TargetedLeftOuterJoin<AreaUserAssignmentTableInfo> LeftOuterJoin_AreaUserAssignment_AreaId
        {
            // LEFT OUTER JOIN keeps areas that have no assignment rows; the assignment fields are
            // then empty for those areas.
            get
            {
                AreaUserAssignmentTableInfo _AreaUserAssignmentInfo = TablesInfo.GetAreaUserAssignmentTableInfo();
                return new TargetedLeftOuterJoin<AreaUserAssignmentTableInfo>(AreaId.Equal(_AreaUserAssignmentInfo.AreaId));
            }
        }
        /// <summary>
        /// LEFT OUTER JOIN to AreaUserInclusionTableInfo via AreaId
        /// </summary>
        public TargetedLeftOuterJoin<AreaUserInclusionTableInfo> LeftOuterJoin_AreaUserInclusion_AreaId
        {
            // Also LEFT OUTER, so areas with no inclusion rows are still returned.
            get
            {
                AreaUserInclusionTableInfo _AreaUserInclusionInfo = TablesInfo.GetAreaUserInclusionTableInfo();
                return new TargetedLeftOuterJoin<AreaUserInclusionTableInfo>(AreaId.Equal(_AreaUserInclusionInfo.AreaId));
            }
        }
        /// <summary>
        /// LEFT OUTER JOIN to SatelliteTableInfo via AreaId
        /// </summary>
        public TargetedLeftOuterJoin<SatelliteTableInfo> LeftOuterJoin_Satellite_AreaId
        {
            // Also LEFT OUTER, so areas with no satellite rows are still returned.
            get
            {
                SatelliteTableInfo _SatelliteInfo = TablesInfo.GetSatelliteTableInfo();
                return new TargetedLeftOuterJoin<SatelliteTableInfo>(AreaId.Equal(_SatelliteInfo.AreaId));
            }
        }
        #endregion
    }
}
