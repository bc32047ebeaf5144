/*
 * Describes the Quote table to the data layer, following the same pattern as
 * QuoteAlternativeTableInfo. The constructor creates a typed field object per column and registers
 * them with the TableInfo base, and the dictionary definition is fetched from the current QuadaDor
 * on first use and then cached. Seven inner joins lead from this table's id columns to Sale,
 * QuoteConnection, QuoteVersion, QuoteAlternative, Document and Associate. One left outer join
 * brings in the QuoteVersion rows that refer back to quote_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The name in this attribute and DictionaryTableName must match, since the constant is used
    /// both for the base constructor and for the dictionary lookup.
    /// </summary>
    [DatabaseTable("Quote")]
    [ExcludeFromCodeCoverage]
    public class QuoteTableInfo : TableInfo
    {
        SoTable _definition;
        public const string DictionaryTableName = "Quote";
        /// <summary>
        /// Goes through Definition, so its first call triggers the lookup that caches the table
        /// definition.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The error flag on Obsolete makes any reference to this property a compile error; it
        /// would look the table up again on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        public override SoTable Definition
        {
            get
            {
                // The lookup runs only while the cache is null; after that, reads return the
                // stored definition without locking.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The value is taken from the QuadaDor current at the first read and kept
                        // even if the current instance changes later.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Initialized with the other field initializers before the constructor body runs, so it is
        /// ready before any read of Definition.
        /// </summary>
        object _defLock = new object();

        [DatabaseField("quote_id")]
        readonly Int32FieldInfo _quoteId;

        [DatabaseField("SaleId")]
        readonly Int32FieldInfo _saleId;

        [DatabaseField("QuoteConnectionId")]
        readonly Int32FieldInfo _quoteConnectionId;

        [DatabaseField("ERPQuoteKey")]
        readonly StringFieldInfo _eRPQuoteKey;

        [DatabaseField("ERPOrderKey")]
        readonly StringFieldInfo _eRPOrderKey;

        /// <summary>
        /// ActiveQuoteVersionId and AcceptedQuoteAlternativeId point into QuoteVersion and
        /// QuoteAlternative; the join properties below pair them with those tables' primary ids.
        /// </summary>
        [DatabaseField("ActiveQuoteVersionId")]
        readonly Int32FieldInfo _activeQuoteVersionId;

        [DatabaseField("AcceptedQuoteAlternativeId")]
        readonly Int32FieldInfo _acceptedQuoteAlternativeId;

        /// <summary>
        /// UseValuesFromQuote is a plain UInt16 field, without the dedicated field class used for
        /// some UInt16 columns in QuoteAlternativeTableInfo.
        /// </summary>
        [DatabaseField("UseValuesFromQuote")]
        readonly UInt16FieldInfo _useValuesFromQuote;

        [DatabaseField("DocumentId")]
        readonly Int32FieldInfo _documentId;

        [DatabaseField("PreferredEmailCulture")]
        readonly StringFieldInfo _preferredEmailCulture;

        [DatabaseField("PoNumber")]
        readonly StringFieldInfo _poNumber;

        [DatabaseField("OrderComment")]
        readonly StringFieldInfo _orderComment;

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
        /// Internal constructor. Each field object is created with this table as its owner and with
        /// the same column name that its DatabaseField attribute gives.
        /// </summary>
        internal QuoteTableInfo() : base(DictionaryTableName)
        {
            _quoteId = new Int32FieldInfo(this, FieldDataType.Int32, "quote_id");
            _saleId = new Int32FieldInfo(this, FieldDataType.Int32, "SaleId");
            _quoteConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteConnectionId");
            _eRPQuoteKey = new StringFieldInfo(this, FieldDataType.Char40, "ERPQuoteKey");
            _eRPOrderKey = new StringFieldInfo(this, FieldDataType.Char40, "ERPOrderKey");
            _activeQuoteVersionId = new Int32FieldInfo(this, FieldDataType.Int32, "ActiveQuoteVersionId");
            _acceptedQuoteAlternativeId = new Int32FieldInfo(this, FieldDataType.Int32, "AcceptedQuoteAlternativeId");
            _useValuesFromQuote = new UInt16FieldInfo(this, FieldDataType.UInt16, "UseValuesFromQuote");
            _documentId = new Int32FieldInfo(this, FieldDataType.Int32, "DocumentId");
            _preferredEmailCulture = new StringFieldInfo(this, FieldDataType.Char40, "PreferredEmailCulture");
            _poNumber = new StringFieldInfo(this, FieldDataType.Char40, "PoNumber");
            _orderComment = new StringFieldInfo(this, FieldDataType.Char40, "OrderComment");
            _registered = new DateTimeFieldInfo(this, FieldDataType.Shortdate, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.Shortdate, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // All 17 fields are registered here, in declaration order. A new column needs a field,
            // an attribute, a constructor line and an entry in this array.
            RegisterFields(new FieldInfo[] {
                _quoteId, _saleId, _quoteConnectionId, _eRPQuoteKey, _eRPOrderKey, _activeQuoteVersionId, _acceptedQuoteAlternativeId, _useValuesFromQuote, _documentId, _preferredEmailCulture, _poNumber, _orderComment, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }

        /// <summary>
        /// The backing fields are readonly, so these properties return the same field objects for
        /// the instance's lifetime.
        /// </summary>
        public Int32FieldInfo QuoteId { get { return _quoteId; } }
        public Int32FieldInfo SaleId { get { return _saleId; } }
        public Int32FieldInfo QuoteConnectionId { get { return _quoteConnectionId; } }
        public StringFieldInfo ERPQuoteKey { get { return _eRPQuoteKey; } }
        public StringFieldInfo ERPOrderKey { get { return _eRPOrderKey; } }
        public Int32FieldInfo ActiveQuoteVersionId { get { return _activeQuoteVersionId; } }
        public Int32FieldInfo AcceptedQuoteAlternativeId { get { return _acceptedQuoteAlternativeId; } }
        public UInt16FieldInfo UseValuesFromQuote { get { return _useValuesFromQuote; } }
        public Int32FieldInfo DocumentId { get { return _documentId; } }
        public StringFieldInfo PreferredEmailCulture { get { return _preferredEmailCulture; } }
        public StringFieldInfo PoNumber { get { return _poNumber; } }
        public StringFieldInfo OrderComment { get { return _orderComment; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// Each join property asks TablesInfo for the target table and builds a fresh equality
        /// condition every time it is read.
        /// </summary>
        public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale { get { SaleTableInfo JoinedTable = TablesInfo.GetSaleTableInfo(); return new TargetedInnerJoin<SaleTableInfo>(SaleId.Equal(JoinedTable.SaleId)); } }
        public TargetedInnerJoin<QuoteConnectionTableInfo> QuoteConnectionId_InnerJoin_QuoteConnection { get { QuoteConnectionTableInfo JoinedTable = TablesInfo.GetQuoteConnectionTableInfo(); return new TargetedInnerJoin<QuoteConnectionTableInfo>(QuoteConnectionId.Equal(JoinedTable.QuoteConnectionId)); } }
        /// <summary>
        /// Joins only the quote's active version. All versions of the quote are reached through
        /// LeftOuterJoin_QuoteVersion_QuoteId instead.
        /// </summary>
        public TargetedInnerJoin<QuoteVersionTableInfo> ActiveQuoteVersionId_InnerJoin_QuoteVersion { get { QuoteVersionTableInfo JoinedTable = TablesInfo.GetQuoteVersionTableInfo(); return new TargetedInnerJoin<QuoteVersionTableInfo>(ActiveQuoteVersionId.Equal(JoinedTable.QuoteVersionId)); } }
        /// <summary>
        /// Uses the same column pair as
        /// QuoteAlternativeTableInfo.LeftOuterJoin_Quote_AcceptedQuoteAlternativeId, seen from the
        /// Quote side. A quote whose AcceptedQuoteAlternativeId is 42 joins the alternative whose
        /// quotealternative_id is 42.
        /// </summary>
        public TargetedInnerJoin<QuoteAlternativeTableInfo> AcceptedQuoteAlternativeId_InnerJoin_QuoteAlternative { get { QuoteAlternativeTableInfo JoinedTable = TablesInfo.GetQuoteAlternativeTableInfo(); return new TargetedInnerJoin<QuoteAlternativeTableInfo>(AcceptedQuoteAlternativeId.Equal(JoinedTable.QuoteAlternativeId)); } }
        public TargetedInnerJoin<DocumentTableInfo> DocumentId_InnerJoin_Document { get { DocumentTableInfo JoinedTable = TablesInfo.GetDocumentTableInfo(); return new TargetedInnerJoin<DocumentTableInfo>(DocumentId.Equal(JoinedTable.DocumentId)); } }
        /// <summary>
        /// The two Associate joins target the same table and differ only in the column compared:
        /// registered_associate_id here, and updated_associate_id on the next line.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo JoinedTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(JoinedTable.AssociateId)); } }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo JoinedTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(JoinedTable.AssociateId)); } }
        /// <summary>
        /// Matches QuoteVersion rows whose QuoteId equals this quote's quote_id, so a quote with
        /// three versions yields three joined rows.
        /// </summary>
        public TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_QuoteId { get { QuoteVersionTableInfo JoinedTable = TablesInfo.GetQuoteVersionTableInfo(); return new TargetedLeftOuterJoin<QuoteVersionTableInfo>(QuoteId.Equal(JoinedTable.QuoteId)); } }
    }
}
