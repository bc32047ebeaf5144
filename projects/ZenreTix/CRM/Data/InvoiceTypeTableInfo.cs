/*
 * Describes the invoice_type table with five column descriptors that the constructor creates and
 * registers with the base TableInfo and that the getters expose. The flags column uses the base
 * FieldInfo type with FieldDataType.Flags. Definition resolves the dictionary entry on its first
 * read via QuadaDor.GetCurrent() and caches it. One join property links this table to
 * invoice_entry through the entry's type column.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// GENERATED Cannot be modified manually.
    /// Table information for 'invoice_type'
    /// </summary>
    [DatabaseTable("invoice_type")]
    [ExcludeFromCodeCoverage]
    public class InvoiceTypeTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _invoiceTypeId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("description")]
        private readonly StringFieldInfo _description;

        [DatabaseField("price_pr_unit")]
        private readonly Int32FieldInfo _pricePrUnit;

        /// <summary>
        /// Unlike the other columns, flags is held as the base FieldInfo type rather than a typed
        /// subclass, and the constructor creates it with FieldDataType.Flags.
        /// </summary>
        [DatabaseField("flags")]
        private readonly FieldInfo _flags;

        public const string DictionaryTableName = "invoice_type";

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
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This stays null until a Definition read stores a non-null table from the dictionary.
        /// </summary>
        private SoTable _definition = null;

        public override SoTable Definition
        {
            get
            {
                // A null lookup result is not remembered, so the next read looks up again; once a
                // table is stored, reads return it without taking the lock.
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
        /// This lock object guards only the dictionary lookup in Definition, one per instance.
        /// </summary>
        private object _defLock = new object();

        internal InvoiceTypeTableInfo()
            : base("invoice_type")
        {
            _invoiceTypeId = new Int32FieldInfo(this, FieldDataType.AutoInc, "id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            _pricePrUnit = new Int32FieldInfo(this, FieldDataType.Int32, "price_pr_unit");
            // The Flags getter hands out this same FieldInfo instance, so callers work with the
            // base type.
            _flags = new FieldInfo(this, FieldDataType.Flags, "flags");

            // The order of fields here follows their declaration order above.
            RegisterFields(_invoiceTypeId, _name, _description, _pricePrUnit, _flags);
        }

        public Int32FieldInfo InvoiceTypeId
        {
            get { return _invoiceTypeId; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public StringFieldInfo Description
        {
            get { return _description; }
        }

        public Int32FieldInfo PricePrUnit
        {
            get { return _pricePrUnit; }
        }

        public FieldInfo Flags
        {
            get { return _flags; }
        }

        /// <summary>
        /// Each read builds a new outer join matching InvoiceTypeId to the entry table's Type, the
        /// same column pair that InvoiceEntryTableInfo joins as an inner join from the other side.
        /// </summary>
        public TargetedLeftOuterJoin<InvoiceEntryTableInfo> LeftOuterJoin_InvoiceEntry_Type
        {
            get
            {
                var childTable = TablesInfo.GetInvoiceEntryTableInfo();
                return new TargetedLeftOuterJoin<InvoiceEntryTableInfo>(InvoiceTypeId.Equal(childTable.Type));
            }
        }
    }
}
