/*
 * Describes the udcontactLarge table for the query layer: one Int32 key column and nine string
 * columns, each as a typed field descriptor bound to this table. The constructor creates the
 * descriptors and registers them with the base TableInfo. Their public getters let callers build
 * query expressions. Definition looks up the table's dictionary entry from the current QuadaDor on
 * first use and keeps it. A join property links rows to contact rows.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    [ExcludeFromCodeCoverage]
    [DatabaseTable("udcontactLarge")]
    public class UDContactLargeTableInfo : TableInfo
    {
        [DatabaseField("udcontactLarge_id")]
        private readonly Int32FieldInfo _udcontactLargeId;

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

        public const string DictionaryTableName = "udcontactLarge";

        /// <summary>
        /// Goes through Definition, so reading the number triggers the dictionary lookup when the
        /// definition is not yet cached.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The true flag makes any use of this a compile-time error; unlike Definition, it would
        /// repeat the dictionary lookup on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // Only a read that finds no cached definition takes the per-instance lock and
                // fetches it; later reads return the stored SoTable without locking.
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
        private SoTable _definition;

        /// <summary>
        /// Being internal, instances can only be created from within this assembly.
        /// </summary>
        internal UDContactLargeTableInfo() : base("udcontactLarge")
        {
            _udcontactLargeId = new Int32FieldInfo(this, FieldDataType.Integer, "udcontactLarge_id");
            _string41 = new StringFieldInfo(this, FieldDataType.String, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.String, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.String, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.String, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.String, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.String, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.String, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.String, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.String, "string49");

            // Each descriptor is already constructed with this table as its owner before the base
            // class is told about it.
            RegisterFields(_udcontactLargeId, _string41, _string42, _string43, _string44, _string45, _string46, _string47, _string48, _string49);
        }

        public Int32FieldInfo UdcontactLargeId => _udcontactLargeId;

        public StringFieldInfo String41 => _string41;

        public StringFieldInfo String42 => _string42;

        public StringFieldInfo String43 => _string43;

        public StringFieldInfo String44 => _string44;

        public StringFieldInfo String45 => _string45;

        public StringFieldInfo String46 => _string46;

        public StringFieldInfo String47 => _string47;

        public StringFieldInfo String48 => _string48;

        public StringFieldInfo String49 => _string49;

        public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_Userdef2Id
        {
            get
            {
                var table = TablesInfo.GetContactTableInfo();
                // Built anew on each access, joining where udcontactLarge_id equals the contact's
                // Userdef2Id; contact rows with no match add no rows, since this side is the outer
                // one.
                return new TargetedLeftOuterJoin<ContactTableInfo>(UdcontactLargeId.Equal(table.Userdef2Id));
            }
        }
    }
}
