using ZenreTix.Data;
using ZenreTix.Data.db.Row;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{    
    /// <summary>
    /// Class for information about the database table 'areauserassignment'
    /// </summary>
    [DatabaseTable("areauserassignment")]
    [ExcludeFromCodeCoverage]
    public class AreaUserAssignmentTableInfo : TableInfo
    {
        #region Private Private Fields
        /// <summary>
        /// Each attribute name must match the column name given in the constructor; for example,
        /// "areauserassignment_id" appears in both places.
        /// </summary>
        [DatabaseField("areauserassignment_id")]
        readonly Int32FieldInfo _areauserassignmentId;
        [DatabaseField("area_id")]
        readonly Int32FieldInfo _areaId;
        [DatabaseField("associate_id")]
        readonly Int32FieldInfo _associateId;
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
        /// Gets the dictionary table number of areauserassignment
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        /// <summary>
        /// the dictionary table name of areauserassignment
        /// </summary>
        public const string DictionaryTableName = "areauserassignment";
        /// <summary>
        /// Gets the definition of areauserassignment
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        /// <summary>
        /// Cached after the first lookup of "areauserassignment", so later reads skip the
        /// dictionary.
        /// </summary>
        SoTable _definition;
        /// <summary>
        /// Gets the runtime definition of the table info.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The null check is outside the lock and not repeated inside it, so concurrent
                // first callers may each do the lookup. They all store the same entry.
                if (_definition == null)
                {
                    // The lock covers only the assignment; readers that skip it may still see
                    // null.
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return _definition;
            }
        }
        /// <summary>
        /// One lock per instance, so separate instances do not block each other.
        /// </summary>
        readonly object _defLock = new();
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes instance of the class AreaUserAssignmentTableInfo.
        /// </summary>
        internal AreaUserAssignmentTableInfo() : base("areauserassignment")
        {
            // All id columns here are Int32, and updatedCount is declared as Flags.
            _areauserassignmentId = new Int32FieldInfo(this, FieldDataType.Int32, "areauserassignment_id");
            _areaId = new Int32FieldInfo(this, FieldDataType.Int32, "area_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id") ;
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Any field added above must also be listed here, or the base class will not know
            // about it.
            RegisterFields(new FieldInfo[] { _areauserassignmentId, _areaId, _associateId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
            
        }
        #endregion
        #region Public Method
        /// <summary>
        /// Gets a reference to the field "areauserassignment_id" in database table "areauserassignment"
        /// </summary>
        public Int32FieldInfo AreauserassignmentId => _areauserassignmentId;                
        /// <summary>
        /// Gets a reference to the field "area_id" in database table "areauserassignment"
        /// </summary>
        public Int32FieldInfo AreaId => _areaId;                
        /// <summary>
        /// Gets a reference to the field "associate_id" in database table "areauserassignment"
        /// </summary>
        public Int32FieldInfo AssociateId => _associateId;                
        /// <summary>
        /// Gets a reference to the field "registered" in database table "areauserassignment"
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        /// Gets a reference to the field "registered_associate_id" in database table "areauserassignment"
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        /// Gets a reference to the field "updated" in database table "areauserassignment"
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        /// Gets a reference to the field "updated_associate_id" in database table "areauserassignment"
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        /// Gets a reference to the field "updatedCount" in database table "areauserassignment"
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// INNER JOIN to AreaTableInfo via AreaId
        /// </summary>
        public TargetedInnerJoin<AreaTableInfo> AreaId_InnerJoin_Area
        {
            // Inner join, so an assignment whose area_id has no matching area row is dropped.
            get
            {
                // A new join is built on each get, resolving the area table through TablesInfo.
                AreaTableInfo _AreaInfo = TablesInfo.GetAreaTableInfo();
                return new TargetedInnerJoin<AreaTableInfo>(AreaId.Equal(_AreaInfo.AreaId));
            }
        }
        /// <summary>
        /// INNER JOIN to AssociateTableInfo via AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            // Inner join on associate_id, so an assignment without a matching associate row is
            // dropped.
            get
            {
                AssociateTableInfo _AssociateInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(_AssociateInfo.AssociateId));
            }
        }
        /// <summary>
        /// INNER JOIN to AssociateTableInfo via RegisteredAssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Registered and updated associates are joined separately, because each references its
            // own associate row.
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
        #endregion
    }
}
