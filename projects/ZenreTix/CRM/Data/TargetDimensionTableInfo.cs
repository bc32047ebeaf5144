/*
 * Maps the target_dimension table for the data layer: eleven column descriptors, a dictionary
 * definition fetched once and cached, and join conditions to associates and target groups. The
 * constructor creates the descriptors with this instance as owner, including three enum-style
 * descriptors stored as UInt16 and an Int32 array column, then registers them all with the base.
 * Definition looks up the SoTable by DictionaryTableName on first read and keeps it, and
 * DictionaryTableNumber reads through it. The two associate joins are inner joins from this
 * table's id columns. The target group join runs the other way, a left outer join on the target
 * group's own TargetDimensionId column.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
#pragma warning disable 618

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table information for table target_dimension
    /// </summary>
    [DatabaseTable("target_dimension")]
    [ExcludeFromCodeCoverage]
    public class TargetDimensionTableInfo : TableInfo
    {
        #region Member variables

        [DatabaseField("target_dimension_id")]
        private readonly Int32FieldInfo _targetDimensionId;
        /// <summary>
        /// entity_type, measurement_unit and assignment_level use their own descriptor types but
        /// are created with FieldDataType.UInt16, so the database holds them as 16-bit unsigned
        /// numbers.
        /// </summary>
        [DatabaseField("entity_type")]
        private readonly TargetEntityTypeFieldInfo _entityType;
        [DatabaseField("measurement_unit")]
        private readonly TargetMeasurementUnitFieldInfo _measurementUnit;
        [DatabaseField("assignment_level")]
        private readonly TargetAssignementLevelFieldInfo _assignmentLevel;
        [DatabaseField("dimension_list_field")]
        private readonly StringFieldInfo _dimensionListField;
        /// <summary>
        /// One column holding an array of Int32 values, created with FieldDataType.Int32Array
        /// rather than as a link to another table.
        /// </summary>
        [DatabaseField("selected_dimensions")]
        private readonly Int32ArrayFieldInfo _selectedDimensions;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The column name stays in camelCase as written; as UInt16 it ranges 0 to 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Cache behind Definition; it stays null until a lookup returns a non-null table.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion

        #region Constants

        /// <summary>
        /// This name feeds the base constructor and each dictionary lookup in this class.
        /// </summary>
        public const string DictionaryTableName = "target_dimension";
        /// <summary>
        /// Current database value of property RUNTIME_DEFINITION
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Marked obsolete with error set to true, so no code can compile against it; each read
        /// repeats the lookup without caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The new ZenreTix.Data.Dictionary.SoTable for this table.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Only the first read, or a read after a null result, takes _defLock and queries
                // the dictionary; afterwards the stored SoTable is returned directly.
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
        /// Private per-instance lock object, ready before the constructor body runs.
        /// </summary>
        private object _defLock = new object();
        #endregion

        #region Constructors

        /// <summary>
        /// Internal constructor, so only this assembly creates instances; the base receives
        /// "target_dimension".
        /// </summary>
        internal TargetDimensionTableInfo()
              : base("target_dimension")
        {
            _targetDimensionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_dimension_id");
            // The custom descriptor type sets the property type, while the FieldDataType argument
            // sets the stored type to UInt16.
            _entityType = new TargetEntityTypeFieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "entity_type");
            _measurementUnit = new TargetMeasurementUnitFieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "measurement_unit");
            _assignmentLevel = new TargetAssignementLevelFieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "assignment_level");
            _dimensionListField = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "dimension_list_field");
            _selectedDimensions = new Int32ArrayFieldInfo(this, ZenreTix.Data.FieldDataType.Int32Array, "selected_dimensions");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");

            // The array lists all eleven descriptors in declaration order; a new column needs its
            // own entry here too.
            RegisterFields(new FieldInfo[]
            {
                _targetDimensionId,
                _entityType,
                _measurementUnit,
                _assignmentLevel,
                _dimensionListField,
                _selectedDimensions,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }
        #endregion

        #region Database Fields
        public Int32FieldInfo TargetDimensionId { get { return _targetDimensionId; } }

        public TargetEntityTypeFieldInfo EntityType { get { return _entityType; } }

        public TargetMeasurementUnitFieldInfo MeasurementUnit { get { return _measurementUnit; } }

        public TargetAssignementLevelFieldInfo AssignmentLevel { get { return _assignmentLevel; } }

        public StringFieldInfo DimensionListField { get { return _dimensionListField; } }

        public Int32ArrayFieldInfo SelectedDimensions { get { return _selectedDimensions; } }

        public DateTimeFieldInfo Registered { get { return _registered; } }

        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        public DateTimeFieldInfo Updated { get { return _updated; } }

        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                // This joins registered_associate_id to AssociateTableInfo.AssociateId, with the
                // table info fetched anew on every read.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(rightTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(rightTable.AssociateId));
            }
        }

        public TargetedLeftOuterJoin<TargetGroupTableInfo> LeftOuterJoin_TargetGroup_TargetDimensionId
        {
            get
            {
                TargetGroupTableInfo targetGroup = TablesInfo.GetTargetGroupTableInfo();
                // Unlike the inner joins, the key here is this table's TargetDimensionId and the
                // matching column sits in the target group table. As a left outer join, it keeps
                // target dimensions that no target group references.
                return new TargetedLeftOuterJoin<TargetGroupTableInfo>(TargetDimensionId.Equal(targetGroup.TargetDimensionId));
            }
        }

        #endregion
    }
}
