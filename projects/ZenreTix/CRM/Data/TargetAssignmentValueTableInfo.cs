/*
 * Describes the target_assignment_value table to the data layer as nine typed column descriptors,
 * a cached dictionary definition and four ready-made inner-join conditions. The constructor
 * creates each descriptor with this instance as owner and hands them all to RegisterFields, after
 * which the public properties return those same objects. Definition fetches the SoTable by
 * DictionaryTableName through QuadaDor.GetCurrent().Dictionary on first read and keeps it in
 * _definition, and DictionaryTableNumber reads through it. Each join property looks up the other
 * table's info from TablesInfo on every read and pairs one of this table's id columns with that
 * table's key.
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
    /// Table information for table target_assignment_value
    /// </summary>
    [DatabaseTable("target_assignment_value")]
    [ExcludeFromCodeCoverage]
    public class TargetAssignmentValueTableInfo : TableInfo
    {
        #region Member variables

        /// <summary>
        /// Each column name appears twice, in the attribute and in the constructor call, and the
        /// two strings match; renaming a column means changing both.
        /// </summary>
        [DatabaseField("target_assignment_value_id")]
        private readonly Int32FieldInfo _targetAssignmentValueId;
        [DatabaseField("target_assignment_info_id")]
        private readonly Int32FieldInfo _targetAssignmentInfoId;
        [DatabaseField("target_period_id")]
        private readonly Int32FieldInfo _targetPeriodId;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The column name is written in camelCase, unlike the others, and is used exactly as it
        /// stands; UInt16 limits the stored count to 0 through 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        [DatabaseField("target_value")]
        private readonly DoubleFieldInfo _targetValue;
        /// <summary>
        /// Stays null until Definition is first read; nothing else in this class assigns it.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion

        #region Constants

        /// <summary>
        /// The same string is passed to the base constructor and the DatabaseTable attribute, and
        /// it keys every dictionary lookup here.
        /// </summary>
        public const string DictionaryTableName = "target_assignment_value";
        /// <summary>
        /// Current database value of property RUNTIME_DEFINITION
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The true argument turns any use into a compile error; unlike Definition, it does a fresh
        /// lookup on every read.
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
                // The first read takes _defLock and fetches the SoTable; later reads skip the lock
                // and return the stored reference. If the lookup yields null, the next read tries
                // again.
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
        /// One lock object per instance, created by its field initializer before the constructor
        /// body runs.
        /// </summary>
        private object _defLock = new object();
        #endregion

        #region Constructors

        internal TargetAssignmentValueTableInfo()
              : base("target_assignment_value")
        {
            _targetAssignmentValueId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_assignment_value_id");
            _targetAssignmentInfoId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_assignment_info_id");
            _targetPeriodId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_period_id");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            _targetValue = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "target_value");

            // Adding a column needs a field, a constructor line and an entry in this array, which
            // follows the declaration order.
            RegisterFields(new FieldInfo[]
            {
                _targetAssignmentValueId,
                _targetAssignmentInfoId,
                _targetPeriodId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _targetValue
            });
        }
        #endregion

        #region Database Fields
        public Int32FieldInfo TargetAssignmentValueId { get { return _targetAssignmentValueId; } }

        public Int32FieldInfo TargetAssignmentInfoId { get { return _targetAssignmentInfoId; } }

        public Int32FieldInfo TargetPeriodId { get { return _targetPeriodId; } }

        public DateTimeFieldInfo Registered { get { return _registered; } }

        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        public DateTimeFieldInfo Updated { get { return _updated; } }

        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        public DoubleFieldInfo TargetValue { get { return _targetValue; } }

        public TargetedInnerJoin<TargetAssignmentInfoTableInfo> TargetAssignmentInfoId_InnerJoin_TargetAssignmentInfo
        {
            get
            {
                TargetAssignmentInfoTableInfo rightTable = TablesInfo.GetTargetAssignmentInfoTableInfo();
                // The condition sets this table's target_assignment_info_id equal to the
                // target_assignment_info key, and a new join object is built on each read.
                return new TargetedInnerJoin<TargetAssignmentInfoTableInfo>(TargetAssignmentInfoId.Equal(rightTable.TargetAssignmentInfoId));
            }
        }

        public TargetedInnerJoin<TargetPeriodTableInfo> TargetPeriodId_InnerJoin_TargetPeriod
        {
            get
            {
                TargetPeriodTableInfo rightTable = TablesInfo.GetTargetPeriodTableInfo();
                return new TargetedInnerJoin<TargetPeriodTableInfo>(TargetPeriodId.Equal(rightTable.TargetPeriodId));
            }
        }

        /// <summary>
        /// Both associate joins target AssociateTableInfo.AssociateId, so there are separate
        /// properties for registered_associate_id and updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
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

        #endregion
    }
}
