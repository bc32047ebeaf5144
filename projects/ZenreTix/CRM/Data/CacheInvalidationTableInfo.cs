/*
 * Describes the CacheInvalidation table for the query layer. The constructor builds and registers
 * six typed column descriptors, read-only accessors hand them out, and the table's dictionary
 * definition is looked up by name on first use. It declares no join properties, so queries that
 * combine it with other tables have to build their conditions from these descriptors.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("CacheInvalidation")]
    [ExcludeFromCodeCoverage]
    public class CacheInvalidationTableInfo : TableInfo
    {
        [DatabaseField("cacheinvalidation_id")]
        private readonly Int32FieldInfo _cacheInvalidationId;
        [DatabaseField("Name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("Generation")]
        private readonly Int32FieldInfo _generation;
        [DatabaseField("LastChange")]
        private readonly DateTimeFieldInfo _lastChange;
        [DatabaseField("LastChangeMachine")]
        private readonly StringFieldInfo _lastChangeMachine;
        [DatabaseField("FirstChange")]
        private readonly DateTimeFieldInfo _firstChange;
        /// <summary>
        /// Null until Definition first runs, after which it holds the SoTable fetched from the
        /// current QuadaDor dictionary.
        /// </summary>
        private SoTable _definition;
        private object _defLock = new object();
        public const string DictionaryTableName = "CacheInvalidation";
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// Obsolete with error set to true, so any reference to it is a compile error.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
            get 
            { 
                // The lock is taken only while the cache is empty. Once the cache is set, the same
                // definition is returned without a dictionary lookup.
                if(_definition == null) lock(_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
                return _definition;
            }
        }
        /// <summary>
        /// Internal constructor that builds each descriptor with this table as owner and the column
        /// name also given in its DatabaseField attribute. It then registers all six in declaration
        /// order.
        /// </summary>
        internal CacheInvalidationTableInfo() : base(DictionaryTableName) 
        {
            _cacheInvalidationId = new Int32FieldInfo(this, FieldDataType.Int32, "cacheinvalidation_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "Name");
            _generation = new Int32FieldInfo(this, FieldDataType.Int16, "Generation");
            _lastChange = new DateTimeFieldInfo(this, FieldDataType.DateTime, "LastChange");
            _lastChangeMachine = new StringFieldInfo(this, FieldDataType.String, "LastChangeMachine");
            _firstChange = new DateTimeFieldInfo(this, FieldDataType.DateTime, "FirstChange");
            RegisterFields(new FieldInfo[] {
                _cacheInvalidationId,
                _name,
                _generation,
                _lastChange,
                _lastChangeMachine,
                _firstChange
            });
        }
        public Int32FieldInfo CacheInvalidationId { get { return _cacheInvalidationId; } }
        public StringFieldInfo Name { get { return _name; } }
        public Int32FieldInfo Generation { get { return _generation; } }
        public DateTimeFieldInfo LastChange { get { return _lastChange; } }
        public StringFieldInfo LastChangeMachine { get { return _lastChangeMachine; } }
        public DateTimeFieldInfo FirstChange { get { return _firstChange; } }
    }
}
