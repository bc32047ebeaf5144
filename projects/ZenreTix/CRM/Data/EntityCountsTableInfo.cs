/*
 * Describes the EntityCounts table to the query layer: five typed column descriptors, the table's
 * dictionary definition, an inner join to the associate table and a restriction on associate_id.
 * The constructor builds each descriptor bound to this instance and passes them all to the
 * TableInfo base in one RegisterFields call. The read-only properties then return those same
 * objects for building restrictions and joins. Definition fetches the table by name from the
 * current dictionary on first read and caches it on the instance.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [ExcludeFromCodeCoverage]
    [DatabaseTable("EntityCounts")]
    public class EntityCountsTableInfo : TableInfo
    {
        [DatabaseField("entitycounts_id")]
        readonly Int32FieldInfo _entityCountsId;
        [DatabaseField("associate_id")]
        readonly Int32FieldInfo _associateId;
        [DatabaseField("entity_name")]
        readonly StringFieldInfo _entityName;
        [DatabaseField("records")]
        readonly Int32FieldInfo _records;
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// Used both as the name given to the base constructor and as the dictionary key in
        /// Definition, so the two cannot drift apart.
        /// </summary>
        public const string DictionaryTableName = "EntityCounts";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Marked obsolete with error set to true, so any reference to it fails to compile.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // The lookup runs only while the cache is null; once a table is stored, later
                // reads skip the lock and the dictionary.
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

        private readonly object _defLock = new object();

        internal EntityCountsTableInfo() : base(DictionaryTableName)
        {
            _entityCountsId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "entitycounts_id");
            _associateId = new Int32FieldInfo(this, FieldDataType.IncrementalInteger, "associate_id");
            _entityName = new StringFieldInfo(this, FieldDataType.String, "entity_name");
            _records = new Int32FieldInfo(this, FieldDataType.Integer, "records");
            _registered = new DateTimeFieldInfo(this, FieldDataType.ServerLogged, "registered");

            // A descriptor built above but left out of this array is never passed to the base
            // class.
            RegisterFields(new FieldInfo[] { _entityCountsId, _associateId, _entityName, _records, _registered, });
        }

        public Int32FieldInfo EntityCountsId => _entityCountsId;

        public Int32FieldInfo AssociateId => _associateId;

        public StringFieldInfo EntityName => _entityName;

        public Int32FieldInfo Records => _records;

        public DateTimeFieldInfo Registered => _registered;


        /// <summary>
        /// Each read fetches the associate table descriptor and builds a new join that matches this
        /// table's associate_id to that table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();

                return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(table.AssociateId));
            }
        }

        //--- Index Restrictions  ---

        public Restriction IdxAssociateId(int associateId) => AssociateId.Equal(S.Parameter(associateId));
    }
}
