/*
 * Describes the SORCriteria table to the data layer by keeping a typed field object for each of
 * its fourteen columns, which the constructor creates and passes to RegisterFields. The properties
 * expose those objects for building queries. Definition does a lazy lookup of the table by name in
 * the dictionary through QuadaDor.GetCurrent and keeps the result on the instance, and
 * DictionaryTableNumber depends on that lookup. Four join properties connect the reference columns
 * to SORPublish, SOROperators and, twice, Associate, and each one builds its condition when it is
 * read.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info for the SORCriteria-table
    /// </summary>
    [DatabaseTable("SORCriteria")]
    public class SORCriteriaTableInfo : TableInfo
    {
        /// <summary>
        /// The attribute name and the name given to the constructor are the same string for each
        /// column here, so both must change together.
        /// </summary>
        [DatabaseField("SORCriteria_id")]
        private readonly Int32FieldInfo _sORCriteriaId;
        /// <summary>
        /// Joined to SORPublish.SORPublishId through SORPublishId_InnerJoin_SORPublish.
        /// </summary>
        [DatabaseField("SORPublish_id")]
        private readonly Int32FieldInfo _sORPublishId;
        [DatabaseField("fieldName")]
        private readonly StringFieldInfo _fieldName;
        [DatabaseField("SOROperators_id")]
        private readonly Int32FieldInfo _sOROperatorsId;
        /// <summary>
        /// value1 and value2 are both declared as strings, whatever operator row SOROperators_id
        /// points at.
        /// </summary>
        [DatabaseField("value1")]
        private readonly StringFieldInfo _value1;
        [DatabaseField("value2")]
        private readonly StringFieldInfo _value2;
        /// <summary>
        /// useIt, whereOrder, updatedCount and locked are the four UInt16 columns in this table.
        /// </summary>
        [DatabaseField("useIt")]
        private readonly UInt16FieldInfo _useIt;
        [DatabaseField("whereOrder")]
        private readonly UInt16FieldInfo _whereOrder;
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
        /// <summary>
        /// locked is declared last, and it also comes last in the array given to RegisterFields.
        /// </summary>
        [DatabaseField("locked")]
        private readonly UInt16FieldInfo _locked;

        // Cached reference to the table definition.
        private SoTable _definition = null;
        /// <summary>
        /// The name of this table in the Dictionary
        /// </summary>
        public const string DictionaryTableName = "SORCriteria";

        /// <summary>
        /// Get the table number used in the dictionary for this table.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Depends on Definition, so a failed lookup that left it null makes this read throw a
            // NullReferenceException.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Any reference to this property is a compile error because of the true flag; its body
        /// would repeat the dictionary lookup on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get
            {
                // The check is made without holding the lock. A null result is not cached, so a
                // table missing from the dictionary is looked up again on the next read.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The entry comes from whatever database QuadaDor.GetCurrent returns on
                        // the call that fills the cache, and later reads keep that entry.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// A per-instance lock object, set up by its initializer before the base constructor runs.
        /// </summary>
        private Object _defLock = new Object();

        #region ConstructorAndProperties
        /// <summary>
        /// Internal constructor: it passes DictionaryTableName to the base and then builds each
        /// field with this table as owner and a FieldDataType that matches the field class.
        /// </summary>
        internal SORCriteriaTableInfo()
            : base(DictionaryTableName)
        {
            _sORCriteriaId = new Int32FieldInfo(this, FieldDataType.Int32, "SORCriteria_id");
            _sORPublishId = new Int32FieldInfo(this, FieldDataType.Int32, "SORPublish_id");
            _fieldName = new StringFieldInfo(this, FieldDataType.String, "fieldName");
            _sOROperatorsId = new Int32FieldInfo(this, FieldDataType.Int32, "SOROperators_id");
            _value1 = new StringFieldInfo(this, FieldDataType.String, "value1");
            _value2 = new StringFieldInfo(this, FieldDataType.String, "value2");
            _useIt = new UInt16FieldInfo(this, FieldDataType.UInt16, "useIt");
            _whereOrder = new UInt16FieldInfo(this, FieldDataType.UInt16, "whereOrder");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _locked = new UInt16FieldInfo(this, FieldDataType.UInt16, "locked");

            // The array lists all fourteen fields once each, in declaration order.
            RegisterFields(new FieldInfo[] { _sORCriteriaId, _sORPublishId, _fieldName, _sOROperatorsId, _value1, _value2, _useIt, _whereOrder, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _locked });
        }

        /// <summary>
        /// Each property returns the readonly field object made in the constructor, so repeated
        /// reads give the same instance.
        /// </summary>
        public Int32FieldInfo SORCriteriaId
        {
            get { return _sORCriteriaId; }
        }
        public Int32FieldInfo SORPublishId
        {
            get { return _sORPublishId; }
        }
        public StringFieldInfo FieldName
        {
            get { return _fieldName; }
        }
        public Int32FieldInfo SOROperatorsId
        {
            get { return _sOROperatorsId; }
        }
        public StringFieldInfo Value1
        {
            get { return _value1; }
        }
        public StringFieldInfo Value2
        {
            get { return _value2; }
        }
        public UInt16FieldInfo UseIt
        {
            get { return _useIt; }
        }
        public UInt16FieldInfo WhereOrder
        {
            get { return _whereOrder; }
        }
        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }
        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }
        public UInt16FieldInfo Locked
        {
            get { return _locked; }
        }

        /// Inner Join of SORPublishId with primary key SORPublish.SORPublishId
        public TargetedInnerJoin<SORPublishTableInfo> SORPublishId_InnerJoin_SORPublish
        {
            get
            {
                SORPublishTableInfo SORPublish = TablesInfo.GetSORPublishTableInfo();
                // Each read fetches the SORPublish table info and returns a new join whose
                // condition is SORPublishId equal to SORPublish.SORPublishId.
                return new TargetedInnerJoin<SORPublishTableInfo>(SORPublishId.Equal(SORPublish.SORPublishId));
            }
        }
        /// Inner Join of SOROperatorsId with primary key SOROperators.SOROperatorsId
        public TargetedInnerJoin<SOROperatorsTableInfo> SOROperatorsId_InnerJoin_SOROperators
        {
            get
            {
                SOROperatorsTableInfo SOROperators = TablesInfo.GetSOROperatorsTableInfo();
                // The condition compares SOROperators_id with the key of the SOROperators table
                // info, and it is built again on every read.
                return new TargetedInnerJoin<SOROperatorsTableInfo>(SOROperatorsId.Equal(SOROperators.SOROperatorsId));
            }
        }
        /// Inner Join of RegisteredAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // Joins the registering associate; the join below uses the same target column,
                // Associate.AssociateId, but starts from updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId));
            }
        }
        /// Inner Join of UpdatedAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // A new join object is built on each access, in the same way as the other join
                // properties here.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId));
            }
        }
        #endregion
    }
}
