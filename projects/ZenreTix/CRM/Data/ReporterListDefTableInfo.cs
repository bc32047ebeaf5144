/*
 * Describes the ReporterListDef table to the data layer by holding one typed field object per
 * column, which the constructor builds and hands to RegisterFields, and read-only properties that
 * expose those objects for query building. The dictionary definition is found by table name
 * through QuadaDor.GetCurrent the first time Definition is read, and it is then cached on the
 * instance. DictionaryTableNumber reads through that cache. Five join properties each pair one of
 * this table's reference columns with the key column of the OLEView, OLEField or Associate table
 * info.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info for the ReporterListDef-table
    /// </summary>
    [DatabaseTable("ReporterListDef")]
    public class ReporterListDefTableInfo : TableInfo
    {
        /// <summary>
        /// Each DatabaseField attribute carries the same column name that the constructor passes to
        /// the matching field object, so renaming a column means changing both strings.
        /// </summary>
        [DatabaseField("ReporterListDef_id")]
        private readonly Int32FieldInfo _reporterListDefId;
        [DatabaseField("oleViewId")]
        private readonly Int32FieldInfo _oleViewId;
        [DatabaseField("oleFieldKey")]
        private readonly Int32FieldInfo _oleFieldKey;
        /// <summary>
        /// Declared as Int32 like oleFieldKey, and both columns are joined to OLEField.OLEFieldId
        /// further down.
        /// </summary>
        [DatabaseField("oleFieldName")]
        private readonly Int32FieldInfo _oleFieldName;
        [DatabaseField("listSource")]
        private readonly StringFieldInfo _listSource;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The only unsigned column in this table; it is built as a UInt16FieldInfo with
        /// FieldDataType.UInt16.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        // Cached reference to the table definition.
        private SoTable _definition = null;
        /// <summary>
        /// The name of this table in the Dictionary
        /// </summary>
        public const string DictionaryTableName = "ReporterListDef";

        /// <summary>
        /// Get the table number used in the dictionary for this table.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Goes through Definition, so the first read triggers the dictionary lookup; if that
            // lookup gave null, reading TableNumber throws a NullReferenceException.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true flag turns any use of this property into a compile error. Unlike Definition, it
        /// repeats the dictionary lookup on every call and caches nothing.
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
                // The null test runs outside the lock. A lookup that returns null leaves the field
                // null, so the next call repeats the lookup.
                if (_definition == null)
                {
                    // The lock object is per instance, so separate table info objects never
                    // contend for it.
                    lock (_defLock)
                    {
                        // The lookup runs against whatever database QuadaDor.GetCurrent returns
                        // on the first call; later calls reuse that cached entry even if the
                        // current database changes.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// C# runs this field initializer before the base constructor, so the lock object exists
        /// before any code can read Definition.
        /// </summary>
        private Object _defLock = new Object();

        #region ConstructorAndProperties
        /// <summary>
        /// Internal, so only code in this assembly can create instances; the base receives
        /// DictionaryTableName before any field object is built.
        /// </summary>
        internal ReporterListDefTableInfo()
            : base(DictionaryTableName)
        {
            // Every field object gets this table as its owner, a FieldDataType that matches its
            // class, and its column name.
            _reporterListDefId = new Int32FieldInfo(this, FieldDataType.Int32, "ReporterListDef_id");
            _oleViewId = new Int32FieldInfo(this, FieldDataType.Int32, "oleViewId");
            _oleFieldKey = new Int32FieldInfo(this, FieldDataType.Int32, "oleFieldKey");
            _oleFieldName = new Int32FieldInfo(this, FieldDataType.Int32, "oleFieldName");
            _listSource = new StringFieldInfo(this, FieldDataType.String, "listSource");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The array holds all ten fields, once each, in the same order as their declarations.
            RegisterFields(new FieldInfo[] { _reporterListDefId, _oleViewId, _oleFieldKey, _oleFieldName, _listSource, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        /// <summary>
        /// The fields are readonly, so each property returns the same object the constructor
        /// created, on every read.
        /// </summary>
        public Int32FieldInfo ReporterListDefId
        {
            get { return _reporterListDefId; }
        }
        public Int32FieldInfo OleViewId
        {
            get { return _oleViewId; }
        }
        public Int32FieldInfo OleFieldKey
        {
            get { return _oleFieldKey; }
        }
        public Int32FieldInfo OleFieldName
        {
            get { return _oleFieldName; }
        }
        public StringFieldInfo ListSource
        {
            get { return _listSource; }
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

        /// Inner Join of OleViewId with primary key OLEView.OLEViewId
        public TargetedInnerJoin<OLEViewTableInfo> OleViewId_InnerJoin_OLEView
        {
            get
            {
                // Each read fetches the OLEView table info and wraps a new equality condition,
                // OleViewId equal to OLEView.OLEViewId, in a new join object.
                OLEViewTableInfo OLEView = TablesInfo.GetOLEViewTableInfo();
                return new TargetedInnerJoin<OLEViewTableInfo>(OleViewId.Equal(OLEView.OLEViewId));
            }
        }
        /// Inner Join of OleFieldKey with primary key OLEField.OLEFieldId
        public TargetedInnerJoin<OLEFieldTableInfo> OleFieldKey_InnerJoin_OLEField
        {
            get
            {
                OLEFieldTableInfo OLEField = TablesInfo.GetOLEFieldTableInfo();
                // Differs from OleFieldName_InnerJoin_OLEField only in the source column, because
                // both compare against OLEField.OLEFieldId.
                return new TargetedInnerJoin<OLEFieldTableInfo>(OleFieldKey.Equal(OLEField.OLEFieldId));
            }
        }
        /// Inner Join of OleFieldName with primary key OLEField.OLEFieldId
        public TargetedInnerJoin<OLEFieldTableInfo> OleFieldName_InnerJoin_OLEField
        {
            get
            {
                OLEFieldTableInfo OLEField = TablesInfo.GetOLEFieldTableInfo();
                // Uses the oleFieldName column, which is declared Int32, as the key that is
                // matched against OLEField.OLEFieldId.
                return new TargetedInnerJoin<OLEFieldTableInfo>(OleFieldName.Equal(OLEField.OLEFieldId));
            }
        }
        /// Inner Join of RegisteredAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // The registering and updating associate columns both target
                // Associate.AssociateId, so one table can be reached by two different joins.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId));
            }
        }
        /// Inner Join of UpdatedAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // A new join object is built on every read, in the same way as the
                // registered-associate join above.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId));
            }
        }
        #endregion
    }
}
