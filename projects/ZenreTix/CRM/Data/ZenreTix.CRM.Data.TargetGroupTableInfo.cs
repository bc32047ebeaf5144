/*
 * Describes the target_group table to the SQL layer. The constructor builds ten column
 * descriptors, binds each one to this table with a data type and a column name, and passes them to
 * the base TableInfo through RegisterFields. On the first read of Definition, the matching
 * dictionary entry is looked up by name from the current QuadaDor and cached on the instance. Each
 * join property pairs a column here with a key column on another table's info object, fetched from
 * TablesInfo, and builds a new inner or left outer join on every read.
 */
namespace ZenreTix.CRM.Data {
    /// <summary>
    /// The table name appears in four places: this attribute, the base constructor call,
    /// DictionaryTableName and the RuntimeDefinition literal. A rename has to change all four.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("target_group")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetGroupTableInfo : ZenreTix.Data.SQL.TableInfo {

        // Fields
        [ZenreTix.Data.SQL.DatabaseField("target_group_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetGroupId;
        [ZenreTix.Data.SQL.DatabaseField("year")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _year;
        [ZenreTix.Data.SQL.DatabaseField("entity_type")]
        private readonly ZenreTix.Data.SQL.TargetEntityTypeFieldInfo _entityType;
        [ZenreTix.Data.SQL.DatabaseField("period_type")]
        private readonly ZenreTix.Data.SQL.TargetPeriodTypeFieldInfo _periodType;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// Unlike the other columns, updatedCount is camelCase. The attribute and the constructor
        /// argument must keep exactly this spelling.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        [ZenreTix.Data.SQL.DatabaseField("target_dimension_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetDimensionId;
        /// <summary>
        /// Holds the cached dictionary entry. It stays null until Definition gets a non-null
        /// result, and only that getter ever assigns it.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        public const string DictionaryTableName = "target_group";

        /// <summary>
        /// Reads through Definition, so the first call triggers the dictionary lookup. The number
        /// comes from whichever QuadaDor GetCurrent returns at that moment.
        /// </summary>
        public int DictionaryTableNumber { get => Definition.TableNumber; }
        /// <summary>
        /// Because the Obsolete error flag is true, any reference to this property fails to
        /// compile. The getter itself repeats the lookup on every call and caches nothing.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["target_group"]; }
        /// <summary>
        /// The null test sits outside the lock, so reads after caching take no lock. If the lookup
        /// yields null, _definition stays null and the next read tries again.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition { get {
                if ((_definition == null)) {
                    lock (_defLock) {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            } }

        // Constructor
        private object _defLock = new object();
        /// <summary>
        /// Being internal, this constructor can only be called from within this assembly. _defLock
        /// is set by a field initializer, which runs before this body and before the base
        /// constructor, so the lock object exists before Definition can use it.
        /// </summary>
        internal TargetGroupTableInfo() : base("target_group") {
            // Each descriptor takes its owning table, a FieldDataType and the same column name as
            // its DatabaseField attribute. The id columns here use Smallint, while year uses
            // pLong.
            _targetGroupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_group_id");
            _year = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.pLong, "year");
            // Entity and period type use dedicated field info types over pInt columns rather than
            // plain Int32FieldInfo.
            _entityType = new ZenreTix.Data.SQL.TargetEntityTypeFieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "entity_type");
            _periodType = new ZenreTix.Data.SQL.TargetPeriodTypeFieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "period_type");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "updatedCount");
            _targetDimensionId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_dimension_id");
            // The base class receives all ten descriptors in declaration order. A new column needs
            // a field, a constructor line and an entry in this array, or it never reaches
            // RegisterFields.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        _targetGroupId,
                        _year,
                        _entityType,
                        _periodType,
                        _registered,
                        _registeredAssociateId,
                        _updated,
                        _updatedAssociateId,
                        _updatedCount,
                        _targetDimensionId});
        }

        // Properties
        public ZenreTix.Data.SQL.Int32FieldInfo TargetGroupId { get => _targetGroupId; }
        /// <summary>
        /// Each property returns the same descriptor instance that the constructor created.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo Year { get => _year; }
        public ZenreTix.Data.SQL.TargetEntityTypeFieldInfo EntityType { get => _entityType; }
        public ZenreTix.Data.SQL.TargetPeriodTypeFieldInfo PeriodType { get => _periodType; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get => _registered; }
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get => _updated; }
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get => _updatedCount; }
        public ZenreTix.Data.SQL.Int32FieldInfo TargetDimensionId { get => _targetDimensionId; }
        /// <summary>
        /// Inner join on registered_associate_id = AssociateId. Groups without a matching associate
        /// row drop out of the result. Every read builds a fresh join object.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Same shape as the registered-associate join, keyed on updated_associate_id instead.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Inner join to the target dimension through target_dimension_id, so groups without a
        /// matching dimension row are excluded.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<TargetDimensionTableInfo> TargetDimensionId_InnerJoin_TargetDimension { get {
                TargetDimensionTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetDimensionTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<TargetDimensionTableInfo>(this.TargetDimensionId.Equal(tmp0_jointable.TargetDimensionId));
            } }
        /// <summary>
        /// This join runs the other way: target_period rows point back through their own
        /// TargetGroupId. As an outer join it keeps groups that have no periods, with null period
        /// columns. For these joins the property name puts the other table first.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetPeriodTableInfo> LeftOuterJoin_TargetPeriod_TargetGroupId { get {
                TargetPeriodTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetPeriodTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetPeriodTableInfo>(this.TargetGroupId.Equal(tmp0_jointable.TargetGroupId));
            } }
        /// <summary>
        /// Revision history rows also reference the group by TargetGroupId. The outer join keeps
        /// groups that have no history.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo> LeftOuterJoin_TargetRevisionHistory_TargetGroupId { get {
                TargetRevisionHistoryTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetRevisionHistoryTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo>(this.TargetGroupId.Equal(tmp0_jointable.TargetGroupId));
            } }
    }
}
