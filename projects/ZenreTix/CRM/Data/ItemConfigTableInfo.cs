/*
 * Describes the item_config table through five column descriptors that the constructor registers
 * with the base TableInfo and that the getters expose. The table has no join properties.
 * Definition fetches the table's dictionary entry from QuadaDor.GetCurrent() on its first read and
 * caches it per instance.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// GENERATED Cannot be modified manually.
    /// Table information for 'item_config'
    /// </summary>
    [DatabaseTable("item_config")]
    [ExcludeFromCodeCoverage]
    public class ItemConfigTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _itemConfigId;

        [DatabaseField("domain")]
        private readonly Int32FieldInfo _domain;

        [DatabaseField("item_id")]
        private readonly Int32FieldInfo _itemId;

        [DatabaseField("item_name")]
        private readonly StringFieldInfo _itemName;

        [DatabaseField("item_value")]
        private readonly StringFieldInfo _itemValue;

        /// <summary>
        /// This name is the dictionary key used by Definition and RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "item_config";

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
        /// This holds the looked-up table once a read has stored a non-null result.
        /// </summary>
        private SoTable _definition = null;

        public override SoTable Definition
        {
            get
            {
                // When the lookup returns null, nothing is cached and the next read repeats the
                // lookup; a stored table is returned without locking.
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
        /// This per-instance lock is held only while Definition performs its lookup.
        /// </summary>
        private object _defLock = new object();

        internal ItemConfigTableInfo()
            : base("item_config")
        {
            // Only id is created as AutoInc, while domain and item_id are plain Int32 descriptors.
            _itemConfigId = new Int32FieldInfo(this, FieldDataType.AutoInc, "id");
            _domain = new Int32FieldInfo(this, FieldDataType.Int32, "domain");
            _itemId = new Int32FieldInfo(this, FieldDataType.Int32, "item_id");
            _itemName = new StringFieldInfo(this, FieldDataType.String, "item_name");
            // item_value is created with FieldDataType.BigString while item_name uses String,
            // although both are StringFieldInfo descriptors.
            _itemValue = new StringFieldInfo(this, FieldDataType.BigString, "item_value");

            // Every descriptor must be passed here to be registered with the base TableInfo, in
            // declaration order.
            RegisterFields(_itemConfigId, _domain, _itemId, _itemName, _itemValue);
        }

        public Int32FieldInfo ItemConfigId
        {
            get { return _itemConfigId; }
        }

        public Int32FieldInfo Domain
        {
            get { return _domain; }
        }

        public Int32FieldInfo ItemId
        {
            get { return _itemId; }
        }

        public StringFieldInfo ItemName
        {
            get { return _itemName; }
        }

        public StringFieldInfo ItemValue
        {
            get { return _itemValue; }
        }
    }
}
