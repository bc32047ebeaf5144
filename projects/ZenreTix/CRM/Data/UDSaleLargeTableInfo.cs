/*
 * Describes the udsalelarge table for the query layer: a generic-key id column and nine text-box
 * string columns. Each column object is built once in the constructor and handed to the base class
 * through RegisterFields. The table's dictionary definition is looked up by name from the current
 * QuadaDor dictionary on the first read of Definition, then cached on the instance;
 * DictionaryTableNumber reads through it. Two join properties link the id column to the Userdef2Id
 * column of the sale and sale history tables, which come from TablesInfo.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    // Table udsalelarge
    [DatabaseTable("udsalelarge")]
    [ExcludeFromCodeCoverage]
    public class UDSaleLargeTableInfo : TableInfo
    {
        public const string DictionaryTableName = "udsalelarge";

        [DatabaseField("udsalelarge_id")]
        private readonly Int32FieldInfo _udsalelargeId;

        [DatabaseField("string41")]
        private readonly StringFieldInfo _string41;

        [DatabaseField("string42")]
        private readonly StringFieldInfo _string42;

        [DatabaseField("string43")]
        private readonly StringFieldInfo _string43;

        [DatabaseField("string44")]
        private readonly StringFieldInfo _string44;

        [DatabaseField("string45")]
        private readonly StringFieldInfo _string45;

        [DatabaseField("string46")]
        private readonly StringFieldInfo _string46;

        [DatabaseField("string47")]
        private readonly StringFieldInfo _string47;

        [DatabaseField("string48")]
        private readonly StringFieldInfo _string48;

        [DatabaseField("string49")]
        private readonly StringFieldInfo _string49;

        public int DictionaryTableNumber
        {
            // Reads Definition, so the first call performs the dictionary lookup, and the number
            // comes from whatever dictionary was current at that moment.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true argument turns any use of this property into a compile error, so callers have
        /// to use Definition or DictionaryTableNumber instead.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Null until Definition is first read; after that it holds the cached table, which later
        /// reads return without going back to the dictionary.
        /// </summary>
        private SoTable _definition;

        public override SoTable Definition
        {
            get
            {
                // The null check runs outside the lock and is not repeated inside it, so threads
                // that arrive together may each perform the lookup, and the last assignment stays.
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

        private object _defLock = new object();

        internal UDSaleLargeTableInfo()
            : base("udsalelarge")
        {
            // Every field object built here must also be passed to RegisterFields below; a field
            // left out of that call is not registered with the base class.
            _udsalelargeId = new Int32FieldInfo(this, FieldDataType.GenericKey, "udsalelarge_id");
            _string41 = new StringFieldInfo(this, FieldDataType.TextBox, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.TextBox, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.TextBox, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.TextBox, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.TextBox, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.TextBox, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.TextBox, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.TextBox, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.TextBox, "string49");
            RegisterFields(_udsalelargeId, _string41, _string42, _string43, _string44, _string45, _string46, _string47, _string48, _string49);
        }

        public Int32FieldInfo UdsalelargeId
        {
            get { return _udsalelargeId; }
        }

        public StringFieldInfo String41
        {
            get { return _string41; }
        }

        public StringFieldInfo String42
        {
            get { return _string42; }
        }

        public StringFieldInfo String43
        {
            get { return _string43; }
        }

        public StringFieldInfo String44
        {
            get { return _string44; }
        }

        public StringFieldInfo String45
        {
            get { return _string45; }
        }

        public StringFieldInfo String46
        {
            get { return _string46; }
        }

        public StringFieldInfo String47
        {
            get { return _string47; }
        }

        public StringFieldInfo String48
        {
            get { return _string48; }
        }

        public StringFieldInfo String49
        {
            get { return _string49; }
        }

        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_Userdef2Id
        {
            get
            {
                // Each read builds a new join object whose condition is this table's id equal to
                // the sale table's Userdef2Id.
                SaleTableInfo relatedTable = TablesInfo.GetSaleTableInfo();
                return new TargetedLeftOuterJoin<SaleTableInfo>(UdsalelargeId.Equal(relatedTable.Userdef2Id));
            }
        }

        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_Userdef2Id
        {
            get
            {
                // Same pattern as the sale join, but matched against the sale history table's
                // Userdef2Id.
                SaleHistTableInfo relatedTable = TablesInfo.GetSaleHistTableInfo();
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(UdsalelargeId.Equal(relatedTable.Userdef2Id));
            }
        }
    }
}
