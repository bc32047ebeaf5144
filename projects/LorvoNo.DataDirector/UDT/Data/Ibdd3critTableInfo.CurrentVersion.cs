/*
 * Describes the ibdd3crit table for the query layer. The constructor creates one typed field
 * descriptor per column and registers them all with the base TableInfo, and read-only properties
 * hand those descriptors out for building queries. The dictionary definition is looked up by table
 * name in the current dictionary on first use and then cached per instance. Two join properties
 * build inner-join conditions from the registered and updated associate-id columns to the
 * associate table's id column.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Query;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.UDT.Data
{
    [DatabaseTable("ibdd3crit")]
    public class Ibdd3critTableInfo : TableInfo
    {
        /// <summary>
        /// The attribute, the base constructor call and the dictionary lookup all use this name, so
        /// they must stay equal for the metadata and the dictionary definition to describe the same
        /// table.
        /// </summary>
        public const string DictionaryTableName = "ibdd3crit";
        
        /// <summary>
        /// Reads through Definition, so the first call triggers the dictionary lookup and later
        /// calls use the cached definition.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return this.Definition.TableNumber; }
        }

        /// <summary>
        /// Marked obsolete as an error, so any reference to it fails to compile; unlike Definition,
        /// it would go to the dictionary on every read.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The null check comes before the lock, so once a definition is stored, every later read
        /// returns it without locking. Only reads that find the cache empty look the table up by
        /// DictionaryTableName.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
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
        /// Each descriptor starts as null and is replaced in the constructor; the attribute's
        /// column name matches the name passed there.
        /// </summary>
        [DatabaseField("ibdd3crit_id")]
        private Int32FieldInfo _ibdd3critId = null;

        [DatabaseField("ibdd3rule_id")]
        private Int32FieldInfo _ibdd3ruleId = null;

        [DatabaseField("type")]
        private Int32FieldInfo _type = null;

        [DatabaseField("tableid")]
        private Int32FieldInfo _tableid = null;

        [DatabaseField("tablename")]
        private StringFieldInfo _tablename = null;

        [DatabaseField("fieldid")]
        private Int32FieldInfo _fieldid = null;

        [DatabaseField("fieldname")]
        private StringFieldInfo _fieldname = null;

        [DatabaseField("equalizer")]
        private StringFieldInfo _equalizer = null;

        [DatabaseField("name")]
        private StringFieldInfo _name = null;

        [DatabaseField("status")]
        private Int32FieldInfo _status = null;

        [DatabaseField("reserved1")]
        private Int32FieldInfo _reserved1 = null;

        [DatabaseField("reserved2")]
        private StringFieldInfo _reserved2 = null;

        /// <summary>
        /// Rank is the one column described as an unsigned 16-bit value rather than Int32, String
        /// or DateTime.
        /// </summary>
        [DatabaseField("rank")]
        private UInt16FieldInfo _rank = null;

        [DatabaseField("registered")]
        private DateTimeFieldInfo _registered = null;

        [DatabaseField("registered_associate_id")]
        private Int32FieldInfo _registeredAssociateId = null;

        [DatabaseField("updated")]
        private DateTimeFieldInfo _updated = null;

        [DatabaseField("updated_associate_id")]
        private Int32FieldInfo _updatedAssociateId = null;

        [DatabaseField("description")]
        private StringFieldInfo _description = null;

        /// <summary>
        /// Cache for Definition; null until that property is first read.
        /// </summary>
        private SoTable _definition = null;

        /// <summary>
        /// Per-instance lock object, so it serializes definition lookups only on this instance, not
        /// across instances.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so only this assembly can create the metadata; the base receives the same
        /// table name as the attribute and DictionaryTableName.
        /// </summary>
        internal Ibdd3critTableInfo()
            : base("ibdd3crit")
        {
            // Every descriptor is owned by this table and gets a data type matching its class,
            // e.g. FieldDataType.UInt16 for rank.
            _ibdd3critId = new Int32FieldInfo(this, FieldDataType.Int32, "ibdd3crit_id");
            _ibdd3ruleId = new Int32FieldInfo(this, FieldDataType.Int32, "ibdd3rule_id");
            _type = new Int32FieldInfo(this, FieldDataType.Int32, "type");
            _tableid = new Int32FieldInfo(this, FieldDataType.Int32, "tableid");
            _tablename = new StringFieldInfo(this, FieldDataType.String, "tablename");
            _fieldid = new Int32FieldInfo(this, FieldDataType.Int32, "fieldid");
            _fieldname = new StringFieldInfo(this, FieldDataType.String, "fieldname");
            _equalizer = new StringFieldInfo(this, FieldDataType.String, "equalizer");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _status = new Int32FieldInfo(this, FieldDataType.Int32, "status");
            _reserved1 = new Int32FieldInfo(this, FieldDataType.Int32, "reserved1");
            _reserved2 = new StringFieldInfo(this, FieldDataType.String, "reserved2");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");

            // Registers all 18 descriptors in declaration order. A new column needs a field, a
            // construction line above and an entry here, or it is left out of RegisterFields.
            this.RegisterFields(new FieldInfo[]
                {
                    _ibdd3critId,
                    _ibdd3ruleId,
                    _type,
                    _tableid,
                    _tablename,
                    _fieldid,
                    _fieldname,
                    _equalizer,
                    _name,
                    _status,
                    _reserved1,
                    _reserved2,
                    _rank,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _description
                });
        }

        public Int32FieldInfo Ibdd3critId
        {
            get { return _ibdd3critId; }
        }

        public Int32FieldInfo Ibdd3ruleId
        {
            get { return _ibdd3ruleId; }
        }

        public Int32FieldInfo Type
        {
            get { return _type; }
        }

        public Int32FieldInfo Tableid
        {
            get { return _tableid; }
        }

        public StringFieldInfo Tablename
        {
            get { return _tablename; }
        }

        public Int32FieldInfo Fieldid
        {
            get { return _fieldid; }
        }

        public StringFieldInfo Fieldname
        {
            get { return _fieldname; }
        }

        public StringFieldInfo Equalizer
        {
            get { return _equalizer; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public Int32FieldInfo Status
        {
            get { return _status; }
        }

        public Int32FieldInfo Reserved1
        {
            get { return _reserved1; }
        }

        public StringFieldInfo Reserved2
        {
            get { return _reserved2; }
        }

        public UInt16FieldInfo Rank
        {
            get { return _rank; }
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

        public StringFieldInfo Description
        {
            get { return _description; }
        }

        /// <summary>
        /// Each read fetches the associate metadata and builds a new join whose condition is
        /// registered_associate_id equal to the associate's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associate.AssociateId));
            }
        }

        /// <summary>
        /// Same construction as the registered-associate join, but matching on updated_associate_id
        /// instead.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associate.AssociateId));
            }
        }
    }
}
