/*
 * Describes the target_period table to the SQL layer. The constructor builds eight column
 * descriptors and registers them with the base TableInfo in order. The dictionary entry is looked
 * up by name from the current QuadaDor on the first read of Definition and then cached on the
 * instance. target_group_id ties each period to its group; the TargetGroup join here is the same
 * relation that TargetGroupTableInfo exposes as LeftOuterJoin_TargetPeriod_TargetGroupId, seen
 * from the child side. Each join property builds a new join object against a table info fetched
 * from TablesInfo.
 */
namespace ZenreTix.CRM.Data {
    /// <summary>
    /// The attribute, the base constructor argument, DictionaryTableName and the RuntimeDefinition
    /// literal all carry target_period and must change together.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("target_period")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TargetPeriodTableInfo : ZenreTix.Data.SQL.TableInfo {

        // Fields
        [ZenreTix.Data.SQL.DatabaseField("target_period_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetPeriodId;
        [ZenreTix.Data.SQL.DatabaseField("target_group_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _targetGroupId;
        [ZenreTix.Data.SQL.DatabaseField("period_number")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _periodNumber;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The column name updatedCount keeps its camelCase spelling in both the attribute and the
        /// constructor call.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Caches the dictionary entry. It is null until Definition gets a non-null lookup result
        /// and is assigned nowhere else.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        public const string DictionaryTableName = "target_period";

        /// <summary>
        /// Depends on Definition, so the first call performs the dictionary lookup against the
        /// current QuadaDor.
        /// </summary>
        public int DictionaryTableNumber { get => Definition.TableNumber; }
        /// <summary>
        /// References fail to compile because the Obsolete error flag is true. The getter looks the
        /// entry up again on every call.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["target_period"]; }
        /// <summary>
        /// The check before the lock lets reads after the first skip locking. A null lookup result
        /// leaves the cache empty, so the next read retries.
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
        /// Only callable from within the assembly. The _defLock field initializer runs before this
        /// body, so Definition always has a lock object.
        /// </summary>
        internal TargetPeriodTableInfo() : base("target_period") {
            _targetPeriodId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_period_id");
            // target_group_id is the foreign key behind the TargetGroup join below. Like the other
            // id columns it uses Smallint, while period_number uses pLong.
            _targetGroupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "target_group_id");
            _periodNumber = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.pLong, "period_number");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Smallint, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.pInt, "updatedCount");
            // Registers all eight descriptors in declaration order. A column left out of this
            // array is never passed to the base class.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        _targetPeriodId,
                        _targetGroupId,
                        _periodNumber,
                        _registered,
                        _registeredAssociateId,
                        _updated,
                        _updatedAssociateId,
                        _updatedCount});
        }

        // Properties
        public ZenreTix.Data.SQL.Int32FieldInfo TargetPeriodId { get => _targetPeriodId; }
        /// <summary>
        /// Each column property returns the single descriptor built in the constructor.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo TargetGroupId { get => _targetGroupId; }
        public ZenreTix.Data.SQL.Int32FieldInfo PeriodNumber { get => _periodNumber; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get => _registered; }
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get => _updated; }
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get => _updatedCount; }
        /// <summary>
        /// Inner join up to the owning group on matching TargetGroupId. A period whose group row is
        /// missing is excluded.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<TargetGroupTableInfo> TargetGroupId_InnerJoin_TargetGroup { get {
                TargetGroupTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetGroupTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<TargetGroupTableInfo>(this.TargetGroupId.Equal(tmp0_jointable.TargetGroupId));
            } }
        /// <summary>
        /// Inner join to the associate who registered the row, on registered_associate_id =
        /// AssociateId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Same associate join, keyed on updated_associate_id.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
                AssociateTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tmp0_jointable.AssociateId));
            } }
        /// <summary>
        /// Assignment values point back at this period by their own TargetPeriodId. The outer join
        /// keeps periods with no values, filling their columns with nulls.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetAssignmentValueTableInfo> LeftOuterJoin_TargetAssignmentValue_TargetPeriodId { get {
                TargetAssignmentValueTableInfo tmp0_jointable = ZenreTix.Data.TablesInfo.GetTargetAssignmentValueTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TargetAssignmentValueTableInfo>(this.TargetPeriodId.Equal(tmp0_jointable.TargetPeriodId));
            } }
    }
}
