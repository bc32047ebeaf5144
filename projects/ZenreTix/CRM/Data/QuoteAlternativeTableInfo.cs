/*
 * Describes the QuoteAlternative table to the data layer. It names each column with its storage
 * type, hands the full column list to the TableInfo base, and exposes each column as a typed field
 * object for building queries. The table's dictionary definition is looked up through
 * QuadaDor.GetCurrent() on first use and then cached on the instance. Each join property builds a
 * new join condition on every read, pairing one of this table's id columns with the matching
 * column of a table info obtained from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The DatabaseTable attribute and DictionaryTableName, which is passed to the base
    /// constructor, carry the same table name, so renaming one means renaming the other.
    /// </summary>
    [DatabaseTable("QuoteAlternative")]
    [ExcludeFromCodeCoverage]
    public class QuoteAlternativeTableInfo : TableInfo
    {
        /// <summary>
        /// Cache for Definition; stays null until the first read of Definition or
        /// DictionaryTableNumber.
        /// </summary>
        SoTable _definition;
        public const string DictionaryTableName = "QuoteAlternative";
        /// <summary>
        /// Reads through Definition, so its first call also performs the dictionary lookup that
        /// fills the cache.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any code that references this
        /// property fails to compile; unlike Definition, it would look the table up again on every
        /// call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        public override SoTable Definition
        {
            get
            {
                // Only a null cache triggers the lookup; once a definition is stored, every later
                // read returns it without taking the lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The result comes from whichever QuadaDor is current at the first read; a
                        // later change of the current instance does not refresh the cached value.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock object. Field initializers run before the constructor body, so it
        /// exists before Definition can be read even though it is declared after that property.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// Each DatabaseField attribute repeats the column name passed to the matching constructor
        /// call below, so the two must change together.
        /// </summary>
        [DatabaseField("quotealternative_id")]
        readonly Int32FieldInfo _quoteAlternativeId;

        [DatabaseField("ERPQuoteAlternativeKey")]
        readonly StringFieldInfo _eRPQuoteAlternativeKey;

        [DatabaseField("QuoteVersionId")]
        readonly Int32FieldInfo _quoteVersionId;

        [DatabaseField("Name")]
        readonly StringFieldInfo _name;

        [DatabaseField("Description")]
        readonly StringFieldInfo _description;

        /// <summary>
        /// Status is stored as UInt16 but wrapped in its own QuoteStatusFieldInfo class rather than
        /// a plain numeric field.
        /// </summary>
        [DatabaseField("Status")]
        readonly QuoteStatusFieldInfo _status;

        [DatabaseField("Reason")]
        readonly StringFieldInfo _reason;

        [DatabaseField("ERPDiscountPercent")]
        readonly DoubleFieldInfo _eRPDiscountPercent;

        [DatabaseField("ERPDiscountAmount")]
        readonly DoubleFieldInfo _eRPDiscountAmount;

        [DatabaseField("DiscountPercent")]
        readonly DoubleFieldInfo _discountPercent;

        [DatabaseField("DiscountAmount")]
        readonly DoubleFieldInfo _discountAmount;

        /// <summary>
        /// UserValueOverride likewise uses UInt16 storage with a dedicated field class,
        /// ValueOverrideFieldInfo.
        /// </summary>
        [DatabaseField("UserValueOverride")]
        readonly ValueOverrideFieldInfo _userValueOverride;

        [DatabaseField("VATInfo")]
        readonly StringFieldInfo _vATInfo;

        [DatabaseField("VAT")]
        readonly DoubleFieldInfo _vAT;

        [DatabaseField("EarningPercent")]
        readonly DoubleFieldInfo _earningPercent;

        [DatabaseField("EarningAmount")]
        readonly DoubleFieldInfo _earningAmount;

        [DatabaseField("TotalPrice")]
        readonly DoubleFieldInfo _totalPrice;

        [DatabaseField("extraField1")]
        readonly StringFieldInfo _extraField1;

        [DatabaseField("extraField2")]
        readonly StringFieldInfo _extraField2;

        [DatabaseField("extraField3")]
        readonly StringFieldInfo _extraField3;

        [DatabaseField("extraField4")]
        readonly StringFieldInfo _extraField4;

        [DatabaseField("extraField5")]
        readonly StringFieldInfo _extraField5;

        /// <summary>
        /// The registered and updated columns use the Shortdate storage type.
        /// </summary>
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

        /// <summary>
        /// Internal, so instances can only be created inside this assembly. Builds one field object
        /// per column, each bound to this table.
        /// </summary>
        internal QuoteAlternativeTableInfo() : base(DictionaryTableName)
        {
            _quoteAlternativeId = new Int32FieldInfo(this, FieldDataType.Int32, "quotealternative_id");
            _eRPQuoteAlternativeKey = new StringFieldInfo(this, FieldDataType.Char40, "ERPQuoteAlternativeKey");
            _quoteVersionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteVersionId");
            _name = new StringFieldInfo(this, FieldDataType.Char40, "Name");
            _description = new StringFieldInfo(this, FieldDataType.Char40, "Description");
            _status = new QuoteStatusFieldInfo(this, FieldDataType.UInt16, "Status");
            _reason = new StringFieldInfo(this, FieldDataType.Char40, "Reason");
            _eRPDiscountPercent = new DoubleFieldInfo(this, FieldDataType.Double, "ERPDiscountPercent");
            _eRPDiscountAmount = new DoubleFieldInfo(this, FieldDataType.Double, "ERPDiscountAmount");
            _discountPercent = new DoubleFieldInfo(this, FieldDataType.Double, "DiscountPercent");
            _discountAmount = new DoubleFieldInfo(this, FieldDataType.Double, "DiscountAmount");
            _userValueOverride = new ValueOverrideFieldInfo(this, FieldDataType.UInt16, "UserValueOverride");
            _vATInfo = new StringFieldInfo(this, FieldDataType.Char40, "VATInfo");
            _vAT = new DoubleFieldInfo(this, FieldDataType.Double, "VAT");
            _earningPercent = new DoubleFieldInfo(this, FieldDataType.Double, "EarningPercent");
            _earningAmount = new DoubleFieldInfo(this, FieldDataType.Double, "EarningAmount");
            _totalPrice = new DoubleFieldInfo(this, FieldDataType.Double, "TotalPrice");
            _extraField1 = new StringFieldInfo(this, FieldDataType.Char40, "extraField1");
            _extraField2 = new StringFieldInfo(this, FieldDataType.Char40, "extraField2");
            _extraField3 = new StringFieldInfo(this, FieldDataType.Char40, "extraField3");
            _extraField4 = new StringFieldInfo(this, FieldDataType.Char40, "extraField4");
            _extraField5 = new StringFieldInfo(this, FieldDataType.Char40, "extraField5");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Shortdate, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Shortdate, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // All 27 fields are passed in declaration order. A field left out of this array would
            // still have a property but would not be in the list handed to the base.
            RegisterFields(new FieldInfo[] {
                _quoteAlternativeId, _eRPQuoteAlternativeKey, _quoteVersionId, _name, _description, _status, _reason, _eRPDiscountPercent, _eRPDiscountAmount, _discountPercent, _discountAmount, _userValueOverride, _vATInfo, _vAT, _earningPercent, _earningAmount, _totalPrice, _extraField1, _extraField2, _extraField3, _extraField4, _extraField5, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }

        /// <summary>
        /// Because the backing fields are readonly, each property returns the same field object for
        /// the whole life of the instance.
        /// </summary>
        public Int32FieldInfo QuoteAlternativeId { get { return _quoteAlternativeId; } }
        public StringFieldInfo ERPQuoteAlternativeKey { get { return _eRPQuoteAlternativeKey; } }
        public Int32FieldInfo QuoteVersionId { get { return _quoteVersionId; } }
        public StringFieldInfo Name { get { return _name; } }
        public StringFieldInfo Description { get { return _description; } }
        public QuoteStatusFieldInfo Status { get { return _status; } }
        public StringFieldInfo Reason { get { return _reason; } }
        public DoubleFieldInfo ERPDiscountPercent { get { return _eRPDiscountPercent; } }
        public DoubleFieldInfo ERPDiscountAmount { get { return _eRPDiscountAmount; } }
        public DoubleFieldInfo DiscountPercent { get { return _discountPercent; } }
        public DoubleFieldInfo DiscountAmount { get { return _discountAmount; } }
        public ValueOverrideFieldInfo UserValueOverride { get { return _userValueOverride; } }
        public StringFieldInfo VATInfo { get { return _vATInfo; } }
        public DoubleFieldInfo VAT { get { return _vAT; } }
        public DoubleFieldInfo EarningPercent { get { return _earningPercent; } }
        public DoubleFieldInfo EarningAmount { get { return _earningAmount; } }
        public DoubleFieldInfo TotalPrice { get { return _totalPrice; } }
        public StringFieldInfo ExtraField1 { get { return _extraField1; } }
        public StringFieldInfo ExtraField2 { get { return _extraField2; } }
        public StringFieldInfo ExtraField3 { get { return _extraField3; } }
        public StringFieldInfo ExtraField4 { get { return _extraField4; } }
        public StringFieldInfo ExtraField5 { get { return _extraField5; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Inner join from this row's QuoteVersionId to the primary id of QuoteVersion. The table
        /// info lookup and the join object are both redone on each read.
        /// </summary>
        public TargetedInnerJoin<QuoteVersionTableInfo> QuoteVersionId_InnerJoin_QuoteVersion { get { QuoteVersionTableInfo JoinedTable = TablesInfo.GetQuoteVersionTableInfo(); return new TargetedInnerJoin<QuoteVersionTableInfo>(QuoteVersionId.Equal(JoinedTable.QuoteVersionId)); } }
        /// <summary>
        /// The two Associate joins differ only in the compared column: registered_associate_id
        /// here, and updated_associate_id on the next line.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo JoinedTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(JoinedTable.AssociateId)); } }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo JoinedTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(JoinedTable.AssociateId)); } }
        /// <summary>
        /// The left outer joins point the other way: a column in another table refers back to
        /// quotealternative_id. For an alternative with id 42, this matches Quote rows whose
        /// AcceptedQuoteAlternativeId is 42. QuoteTableInfo builds the same column pair as an inner
        /// join from the Quote side.
        /// </summary>
        public TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_AcceptedQuoteAlternativeId { get { QuoteTableInfo JoinedTable = TablesInfo.GetQuoteTableInfo(); return new TargetedLeftOuterJoin<QuoteTableInfo>(QuoteAlternativeId.Equal(JoinedTable.AcceptedQuoteAlternativeId)); } }
        /// <summary>
        /// Matches QuoteVersion rows whose LikelyQuoteAlternativeId equals this alternative's id.
        /// </summary>
        public TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_LikelyQuoteAlternativeId { get { QuoteVersionTableInfo JoinedTable = TablesInfo.GetQuoteVersionTableInfo(); return new TargetedLeftOuterJoin<QuoteVersionTableInfo>(QuoteAlternativeId.Equal(JoinedTable.LikelyQuoteAlternativeId)); } }
        /// <summary>
        /// Matches the QuoteLine rows that point to this alternative through their own
        /// QuoteAlternativeId column.
        /// </summary>
        public TargetedLeftOuterJoin<QuoteLineTableInfo> LeftOuterJoin_QuoteLine_QuoteAlternativeId { get { QuoteLineTableInfo JoinedTable = TablesInfo.GetQuoteLineTableInfo(); return new TargetedLeftOuterJoin<QuoteLineTableInfo>(QuoteAlternativeId.Equal(JoinedTable.QuoteAlternativeId)); } }
    }
}
