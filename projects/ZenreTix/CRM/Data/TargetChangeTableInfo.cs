/*
 * Gives the data layer a description of the target_change table as ten typed column descriptors, a
 * lazily loaded dictionary definition and three inner-join conditions. The constructor builds the
 * descriptors against this instance and registers them with the base in one array. The property
 * getters hand back those stored instances unchanged. Definition runs one dictionary lookup keyed
 * by DictionaryTableName and caches the result, and DictionaryTableNumber depends on it. The join
 * getters fetch the target revision or associate table info from TablesInfo on each call and
 * equate it with a column of this table.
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
    /// Table information for table target_change
    /// </summary>
    [DatabaseTable("target_change")]
    [ExcludeFromCodeCoverage]
    public class TargetChangeTableInfo : TableInfo
    {
        #region Member variables

        [DatabaseField("target_change_id")]
        private readonly Int32FieldInfo _targetChangeId;
        [DatabaseField("target_revision_id")]
        private readonly Int32FieldInfo _targetRevisionId;
        /// <summary>
        /// Held as a string rather than an id, so no join property is offered for this column.
        /// </summary>
        [DatabaseField("field_identifier")]
        private readonly StringFieldInfo _fieldIdentifier;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// Named in camelCase as it stands; the UInt16 descriptor bounds it to 0 through 65535.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// value_change_from and value_change_to are independent double descriptors, so a change
        /// such as 10.5 to 12 fills both columns of one row.
        /// </summary>
        [DatabaseField("value_change_from")]
        private readonly DoubleFieldInfo _valueChangeFrom;
        [DatabaseField("value_change_to")]
        private readonly DoubleFieldInfo _valueChangeTo;
        /// <summary>
        /// Filled only by the Definition getter; null means no lookup has stored a result yet.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion

        #region Constants

        public const string DictionaryTableName = "target_change";
        /// <summary>
        /// Current database value of property RUNTIME_DEFINITION
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Because of the second Obsolete argument, code that references this property does not
        /// compile; it bypasses the cache in _definition.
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
                // The null test runs without the lock, so reads after a stored result cost no
                // locking; a null lookup result is not cached and is retried.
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
        /// Guards the dictionary fetch in Definition for this instance only.
        /// </summary>
        private object _defLock = new object();
        #endregion

        #region Constructors

        /// <summary>
        /// Only code in this assembly can construct it; the base gets the same table name as
        /// DictionaryTableName.
        /// </summary>
        internal TargetChangeTableInfo()
              : base("target_change")
        {
            _targetChangeId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_change_id");
            _targetRevisionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "target_revision_id");
            _fieldIdentifier = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "field_identifier");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
            _valueChangeFrom = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "value_change_from");
            _valueChangeTo = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "value_change_to");

            // Every descriptor made above must also appear here, or the base never receives it.
            RegisterFields(new FieldInfo[]
            {
                _targetChangeId,
                _targetRevisionId,
                _fieldIdentifier,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _valueChangeFrom,
                _valueChangeTo
            });
        }
        #endregion

        #region Database Fields
        public Int32FieldInfo TargetChangeId { get { return _targetChangeId; } }

        public Int32FieldInfo TargetRevisionId { get { return _targetRevisionId; } }

        public StringFieldInfo FieldIdentifier { get { return _fieldIdentifier; } }

        public DateTimeFieldInfo Registered { get { return _registered; } }

        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        public DateTimeFieldInfo Updated { get { return _updated; } }

        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        public DoubleFieldInfo ValueChangeFrom { get { return _valueChangeFrom; } }

        public DoubleFieldInfo ValueChangeTo { get { return _valueChangeTo; } }

        public TargetedInnerJoin<TargetRevisionTableInfo> TargetRevisionId_InnerJoin_TargetRevision
        {
            get
            {
                TargetRevisionTableInfo rightTable = TablesInfo.GetTargetRevisionTableInfo();
                // This pairs target_revision_id in this table with the target revision table's
                // key, building a fresh condition each time.
                return new TargetedInnerJoin<TargetRevisionTableInfo>(TargetRevisionId.Equal(rightTable.TargetRevisionId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo rightTable = TablesInfo.GetAssociateTableInfo();
                // This joins on the registering associate; UpdatedAssociateId_InnerJoin_Associate
                // below uses the updating associate against the same AssociateId key.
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
