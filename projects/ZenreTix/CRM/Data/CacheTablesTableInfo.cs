/*
 * Describes the CacheTables table for the query layer with five typed column descriptors, their
 * read-only accessors and a lazily fetched dictionary definition. The constructor creates and
 * registers the descriptors. Definition and DictionaryTableNumber resolve the table through the
 * current QuadaDor dictionary only when first needed. It declares no joins.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("CacheTables")]
    [ExcludeFromCodeCoverage]
    public class CacheTablesTableInfo : TableInfo
    {
        [DatabaseField("CacheTabs_id")]
        private readonly Int32FieldInfo _cacheTabsId;
        [DatabaseField("tableId")]
        private readonly UInt16FieldInfo _tableId;
        [DatabaseField("subKeyId")]
        private readonly Int32FieldInfo _subKeyId;
        [DatabaseField("subKeyValue")]
        private readonly Int32FieldInfo _subKeyValue;
        [DatabaseField("checkSum")]
        private readonly Int32FieldInfo _checkSum;
        /// <summary>
        /// Stays null until Definition is read, and DictionaryTableNumber reads through it as well.
        /// </summary>
        private SoTable _definition;
        private object _defLock = new object();
        public const string DictionaryTableName = "CacheTables";
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
        public override SoTable Definition
        {
            get 
            { 
                // The first reader takes the lock and fills the cache from the dictionary by
                // DictionaryTableName. Later reads skip both the lock and the lookup.
                if(_definition == null) lock(_defLock) _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
                return _definition;
            }
        }
        /// <summary>
        /// Internal, so only this assembly can construct it. Each descriptor pairs this table with
        /// a FieldDataType and a column name that matches its DatabaseField attribute, and all five
        /// are registered together in declaration order.
        /// </summary>
        internal CacheTablesTableInfo() : base(DictionaryTableName) 
        {
            _cacheTabsId = new Int32FieldInfo(this, FieldDataType.Int32, "CacheTabs_id");
            _tableId = new UInt16FieldInfo(this, FieldDataType.Byte, "tableId");
            _subKeyId = new Int32FieldInfo(this, FieldDataType.Int32, "subKeyId");
            _subKeyValue = new Int32FieldInfo(this, FieldDataType.Int32, "subKeyValue");
            _checkSum = new Int32FieldInfo(this, FieldDataType.Int16, "checkSum");
            RegisterFields(new FieldInfo[] {
                _cacheTabsId,
                _tableId,
                _subKeyId,
                _subKeyValue,
                _checkSum
            });
        }
        public Int32FieldInfo CacheTabsId { get { return _cacheTabsId; } }
        public UInt16FieldInfo TableId { get { return _tableId; } }
        public Int32FieldInfo SubKeyId { get { return _subKeyId; } }
        public Int32FieldInfo SubKeyValue { get { return _subKeyValue; } }
        public Int32FieldInfo CheckSum { get { return _checkSum; } }
    }
}
