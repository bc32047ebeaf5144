/*
 * Describes the invoice_entry table for the ZenreTix.Data query layer. The constructor builds one
 * typed descriptor per column and hands them to the base TableInfo through RegisterFields, and
 * getters expose those same descriptors so callers can write conditions and joins. The table's
 * dictionary definition (SoTable) is not fetched at construction. It is fetched on the first read
 * of Definition from QuadaDor.GetCurrent() and then cached per instance. Two join properties build
 * a fresh inner-join condition on each read, matching message_id to the EjMessage table's id and
 * type to the InvoiceType table's id.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// GENERATED Cannot be modified manually.
    /// Table information for 'invoice_entry'
    /// </summary>
    [DatabaseTable("invoice_entry")]
    [ExcludeFromCodeCoverage]
    public class InvoiceEntryTableInfo : TableInfo
    {
        /// <summary>
        /// The constructor passes this same column name to the descriptor it builds, so the
        /// attribute and the constructor argument name the same column.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _invoiceEntryId;

        [DatabaseField("message_id")]
        private readonly Int32FieldInfo _messageId;

        [DatabaseField("description")]
        private readonly StringFieldInfo _description;

        [DatabaseField("type")]
        private readonly Int32FieldInfo _type;

        /// <summary>
        /// Quantity is the only numeric column here held as a double; the price, discount and sum
        /// columns are all 32-bit integer descriptors.
        /// </summary>
        [DatabaseField("quantity")]
        private readonly DoubleFieldInfo _quantity;

        [DatabaseField("price_pr_unit")]
        private readonly Int32FieldInfo _pricePrUnit;

        [DatabaseField("discount")]
        private readonly Int32FieldInfo _discount;

        [DatabaseField("date_invoiced")]
        private readonly DateTimeFieldInfo _dateInvoiced;

        [DatabaseField("discount_money")]
        private readonly Int32FieldInfo _discountMoney;

        [DatabaseField("ie_sum")]
        private readonly Int32FieldInfo _ieSum;

        /// <summary>
        /// This constant is the key used by both Definition and RuntimeDefinition to find the table
        /// in the dictionary, and it needs no instance to read.
        /// </summary>
        public const string DictionaryTableName = "invoice_entry";

        /// <summary>
        /// This goes through Definition, so reading the number can trigger the first dictionary
        /// lookup and cache its result.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// only works after a QuadaDor object has been constructed.
        /// use .Definition instead!!!
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // The error flag on Obsolete makes any reference a compile error, and this getter does
            // its lookup against the current QuadaDor on every read with no caching.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Stays null until a dictionary lookup stores a non-null table; later reads of Definition
        /// then return it without locking.
        /// </summary>
        private SoTable _definition = null;

        /// <summary>
        /// The dictionary is looked up on first use rather than in the constructor, so this object
        /// can be built before any QuadaDor exists; reading it before then depends on what
        /// QuadaDor.GetCurrent() returns.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // A lookup that yields null leaves the cache empty, so the next read runs the
                // lookup again; once a table is stored, reads return it directly.
                if (_definition == null)
                {
                    var lockObject = _defLock;
                    lock (lockObject)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This object exists only to be locked around the lookup in Definition; since it is an
        /// instance field, each table-info object locks separately.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Each descriptor gets this table as owner, a FieldDataType and the column name, and the
        /// constructor is internal, so instances are created only inside this assembly.
        /// </summary>
        internal InvoiceEntryTableInfo()
            : base("invoice_entry")
        {
            _invoiceEntryId = new Int32FieldInfo(this, FieldDataType.AutoInc, "id");
            _messageId = new Int32FieldInfo(this, FieldDataType.AutoInc, "message_id");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            _type = new Int32FieldInfo(this, FieldDataType.AutoInc, "type");
            _quantity = new DoubleFieldInfo(this, FieldDataType.Double, "quantity");
            _pricePrUnit = new Int32FieldInfo(this, FieldDataType.Int32, "price_pr_unit");
            _discount = new Int32FieldInfo(this, FieldDataType.Int32, "discount");
            _dateInvoiced = new DateTimeFieldInfo(this, FieldDataType.Date, "date_invoiced");
            _discountMoney = new Int32FieldInfo(this, FieldDataType.Int32, "discount_money");
            _ieSum = new Int32FieldInfo(this, FieldDataType.Int32, "ie_sum");

            // Fields are registered in declaration order; a descriptor left out of this call would
            // not be registered with the base TableInfo.
            RegisterFields(_invoiceEntryId, _messageId, _description, _type, _quantity, _pricePrUnit, _discount, _dateInvoiced, _discountMoney, _ieSum);
        }

        /// <summary>
        /// The getters return the readonly descriptors set once in the constructor, so repeated
        /// reads yield the same instance.
        /// </summary>
        public Int32FieldInfo InvoiceEntryId
        {
            get { return _invoiceEntryId; }
        }

        public Int32FieldInfo MessageId
        {
            get { return _messageId; }
        }

        public StringFieldInfo Description
        {
            get { return _description; }
        }

        public Int32FieldInfo Type
        {
            get { return _type; }
        }

        public DoubleFieldInfo Quantity
        {
            get { return _quantity; }
        }

        public Int32FieldInfo PricePrUnit
        {
            get { return _pricePrUnit; }
        }

        public Int32FieldInfo Discount
        {
            get { return _discount; }
        }

        public DateTimeFieldInfo DateInvoiced
        {
            get { return _dateInvoiced; }
        }

        public Int32FieldInfo DiscountMoney
        {
            get { return _discountMoney; }
        }

        public Int32FieldInfo IeSum
        {
            get { return _ieSum; }
        }

        /// <summary>
        /// On each read, this fetches the EjMessage table info from TablesInfo and wraps the
        /// condition message_id = its EjMessageId in a new join object, and nothing is cached.
        /// </summary>
        public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage
        {
            get
            {
                var childTable = TablesInfo.GetEjMessageTableInfo();
                return new TargetedInnerJoin<EjMessageTableInfo>(MessageId.Equal(childTable.EjMessageId));
            }
        }

        /// <summary>
        /// This matches the type column to InvoiceTypeId as an inner join, and InvoiceTypeTableInfo
        /// offers the same column pair from its side as a left outer join.
        /// </summary>
        public TargetedInnerJoin<InvoiceTypeTableInfo> Type_InnerJoin_InvoiceType
        {
            get
            {
                var childTable = TablesInfo.GetInvoiceTypeTableInfo();
                return new TargetedInnerJoin<InvoiceTypeTableInfo>(Type.Equal(childTable.InvoiceTypeId));
            }
        }
    }
}
