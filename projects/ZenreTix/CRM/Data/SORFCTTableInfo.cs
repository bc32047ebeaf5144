/*
 * Describes the SORFCT table to the data layer, keeping a field object for each of its seventeen
 * columns. The constructor creates these objects and hands them to RegisterFields, and read-only
 * properties expose them. Most columns use a typed field class, but captionResId and totalsResId
 * are plain FieldInfo objects declared as FieldDataType.Decimal. Definition does a lazy lookup of
 * the table by name in the dictionary through QuadaDor.GetCurrent and caches it per instance, and
 * DictionaryTableNumber reads through it. Three join properties tie SORSection_id and the two
 * associate columns to the key columns of their target tables.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table info for the SORFCT-table
    /// </summary>
    [DatabaseTable("SORFCT")]
    public class SORFCTTableInfo : TableInfo
    {
        /// <summary>
        /// The column name in each attribute is repeated as the last argument in the constructor,
        /// and the two must stay identical.
        /// </summary>
        [DatabaseField("SORFCT_id")]
        private readonly Int32FieldInfo _sORFCTId;
        [DatabaseField("SORSection_id")]
        private readonly Int32FieldInfo _sORSectionId;
        /// <summary>
        /// fieldType, groupFooterType, aggregateFunction and displayType are the four signed Int16
        /// columns; updatedCount is the only unsigned one.
        /// </summary>
        [DatabaseField("fieldType")]
        private readonly Int16FieldInfo _fieldType;
        [DatabaseField("content")]
        private readonly StringFieldInfo _content;
        [DatabaseField("groupFooterType")]
        private readonly Int16FieldInfo _groupFooterType;
        [DatabaseField("caption")]
        private readonly StringFieldInfo _caption;
        /// <summary>
        /// Typed as the base FieldInfo instead of a specific subclass, so this property offers only
        /// the members that FieldInfo itself has.
        /// </summary>
        [DatabaseField("captionResId")]
        private readonly FieldInfo _captionResId;
        [DatabaseField("totalsCaption")]
        private readonly StringFieldInfo _totalsCaption;
        /// <summary>
        /// Declared the same way as captionResId, as a plain FieldInfo built with
        /// FieldDataType.Decimal.
        /// </summary>
        [DatabaseField("totalsResId")]
        private readonly FieldInfo _totalsResId;
        [DatabaseField("aggregateFunction")]
        private readonly Int16FieldInfo _aggregateFunction;
        [DatabaseField("displayType")]
        private readonly Int16FieldInfo _displayType;
        /// <summary>
        /// numberFormat is held as a string column.
        /// </summary>
        [DatabaseField("numberFormat")]
        private readonly StringFieldInfo _numberFormat;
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

        // Cached reference to the table definition.
        private SoTable _definition = null;
        /// <summary>
        /// The name of this table in the Dictionary
        /// </summary>
        public const string DictionaryTableName = "SORFCT";

        /// <summary>
        /// Get the table number used in the dictionary for this table.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads through the cached Definition; if the lookup has produced null, this access
            // throws a NullReferenceException.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Marked as an error by the true flag, so no code can compile against it; its getter looks
        /// the table up again on every call.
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
                // The cache is tested without the lock, and a null lookup result is not kept, so
                // the lookup runs again until it finds the table.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The result is tied to whatever QuadaDor.GetCurrent returns when the
                        // cache is first filled, and later reads reuse it.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock object; its initializer runs before the base constructor.
        /// </summary>
        private Object _defLock = new Object();

        #region ConstructorAndProperties
        /// <summary>
        /// Only code in this assembly can construct it. The base receives DictionaryTableName
        /// first, and then each column's field object is created with this table as its owner.
        /// </summary>
        internal SORFCTTableInfo()
            : base(DictionaryTableName)
        {
            _sORFCTId = new Int32FieldInfo(this, FieldDataType.Int32, "SORFCT_id");
            _sORSectionId = new Int32FieldInfo(this, FieldDataType.Int32, "SORSection_id");
            _fieldType = new Int16FieldInfo(this, FieldDataType.Int16, "fieldType");
            _content = new StringFieldInfo(this, FieldDataType.String, "content");
            _groupFooterType = new Int16FieldInfo(this, FieldDataType.Int16, "groupFooterType");
            _caption = new StringFieldInfo(this, FieldDataType.String, "caption");
            // The only two fields built through the FieldInfo constructor itself, each given
            // FieldDataType.Decimal.
            _captionResId = new FieldInfo(this, FieldDataType.Decimal, "captionResId");
            _totalsCaption = new StringFieldInfo(this, FieldDataType.String, "totalsCaption");
            _totalsResId = new FieldInfo(this, FieldDataType.Decimal, "totalsResId");
            _aggregateFunction = new Int16FieldInfo(this, FieldDataType.Int16, "aggregateFunction");
            _displayType = new Int16FieldInfo(this, FieldDataType.Int16, "displayType");
            _numberFormat = new StringFieldInfo(this, FieldDataType.String, "numberFormat");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            // The array holds all seventeen fields once each, in declaration order, with the two
            // decimal fields in their column positions between caption and totalsCaption and after
            // totalsCaption.
            RegisterFields(new FieldInfo[] { _sORFCTId, _sORSectionId, _fieldType, _content, _groupFooterType, _caption, _captionResId, _totalsCaption, _totalsResId, _aggregateFunction, _displayType, _numberFormat, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        public Int32FieldInfo SORFCTId
        {
            get { return _sORFCTId; }
        }
        public Int32FieldInfo SORSectionId
        {
            get { return _sORSectionId; }
        }
        public Int16FieldInfo FieldType
        {
            get { return _fieldType; }
        }
        public StringFieldInfo Content
        {
            get { return _content; }
        }
        public Int16FieldInfo GroupFooterType
        {
            get { return _groupFooterType; }
        }
        public StringFieldInfo Caption
        {
            get { return _caption; }
        }
        /// <summary>
        /// Returns the plain FieldInfo, so callers do not get a typed field class for this column.
        /// </summary>
        public FieldInfo CaptionResId
        {
            get { return _captionResId; }
        }
        public StringFieldInfo TotalsCaption
        {
            get { return _totalsCaption; }
        }
        public FieldInfo TotalsResId
        {
            get { return _totalsResId; }
        }
        public Int16FieldInfo AggregateFunction
        {
            get { return _aggregateFunction; }
        }
        public Int16FieldInfo DisplayType
        {
            get { return _displayType; }
        }
        public StringFieldInfo NumberFormat
        {
            get { return _numberFormat; }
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

        /// Inner Join of SORSectionId with primary key SORSection.SORSectionId
        public TargetedInnerJoin<SORSectionTableInfo> SORSectionId_InnerJoin_SORSection
        {
            get
            {
                SORSectionTableInfo SORSection = TablesInfo.GetSORSectionTableInfo();
                // Each read fetches the SORSection table info and builds a new join whose
                // condition is SORSectionId equal to SORSection.SORSectionId.
                return new TargetedInnerJoin<SORSectionTableInfo>(SORSectionId.Equal(SORSection.SORSectionId));
            }
        }
        /// Inner Join of RegisteredAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // Uses the same target column as the updated-associate join below and differs only
                // in starting from registered_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId));
            }
        }
        /// Inner Join of UpdatedAssociateId with primary key Associate.AssociateId
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo();
                // A new join object is built on every access, in the same way as the other join
                // properties here.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId));
            }
        }
        #endregion
    }
}
