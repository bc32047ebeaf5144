/*
 * Describes the udpersonLarge table to the query layer: an integer id column plus nine text
 * columns, string41 through string49. The constructor creates each descriptor and registers all
 * ten with the base in one call, and the properties return those same objects. The table
 * definition is resolved lazily from the current QuadaDor dictionary and cached on the instance.
 * The only relation is a left outer join to Person, which matches this table's id against the
 * person's Userdef2Id.
 */
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("udpersonLarge")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDPersonLargeTableInfo : TableInfo
    {
        /// <summary>
        /// The attribute name and the constructor argument must agree for every column in this
        /// class.
        /// </summary>
        [DatabaseField("udpersonLarge_id")]
        private readonly Int32FieldInfo _udpersonLargeId;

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

        /// <summary>
        /// Null until Definition is first read, which sets it.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Also used as the dictionary lookup key, so renaming the table means changing only this
        /// constant.
        /// </summary>
        public const string DictionaryTableName = "udpersonLarge";

        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Flagged obsolete with error set to true, so referencing it stops compilation. Each read
        /// would also do a fresh dictionary lookup.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Resolved from the current QuadaDor dictionary on first access, then cached per instance.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Only a null field triggers the lookup. After the first read, no lock is taken.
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
        /// Created by a field initializer, so it is ready before any member uses it.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so only code in the same assembly can construct this.
        /// </summary>
        internal UDPersonLargeTableInfo()
            : base(DictionaryTableName)
        {
            _udpersonLargeId = new Int32FieldInfo(this, FieldDataType.Int32, "udpersonLarge_id");
            // Each string column is declared with the Text data type.
            _string41 = new StringFieldInfo(this, FieldDataType.Text, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.Text, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.Text, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.Text, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.Text, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.Text, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.Text, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.Text, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.Text, "string49");

            // All ten descriptors are registered here. A new column needs a matching field, a
            // construction line and an entry in this call.
            RegisterFields(
                _udpersonLargeId,
                _string41,
                _string42,
                _string43,
                _string44,
                _string45,
                _string46,
                _string47,
                _string48,
                _string49);
        }

        public Int32FieldInfo UdpersonLargeId { get { return (this)._udpersonLargeId; } }
        public StringFieldInfo String41 {get { return (this)._string41; }}
        public StringFieldInfo String42 {get { return (this)._string42; }}
        public StringFieldInfo String43 {get { return (this)._string43; }}
        public StringFieldInfo String44 {get { return (this)._string44; }}
        public StringFieldInfo String45 {get { return (this)._string45; }}
        public StringFieldInfo String46 {get { return (this)._string46; }}
        public StringFieldInfo String47 {get { return (this)._string47; }}
        public StringFieldInfo String48 {get { return (this)._string48; }}
        public StringFieldInfo String49 {get { return (this)._string49; }}

        /// <summary>
        /// The join condition is this row's udpersonLarge_id equal to Person's Userdef2Id. A new
        /// join object is built, and Person's table info is fetched from TablesInfo, on every read.
        /// </summary>
        public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_Userdef2Id
        {
            get
            {
                PersonTableInfo right = TablesInfo.GetPersonTableInfo();
                return new TargetedLeftOuterJoin<PersonTableInfo>((this.UdpersonLargeId).Equal(right.Userdef2Id));
            }
        }
    }
}
