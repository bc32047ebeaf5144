/*
 * Maps the five columns of the dictionary table to typed field objects bound to this instance, so
 * queries can refer to id, base_id, user_id, include and word. The constructor creates and
 * registers the fields. Definition fetches the runtime table definition by name on its first read
 * and keeps it. Two join properties link base_id to DictionaryBase and user_id to Ejuser.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
namespace ZenreTix.CRM.Data
{
    [DatabaseTable("dictionary")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DictionaryTableInfo: TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _dictionaryId;
        [DatabaseField("base_id")]
        private readonly Int32FieldInfo _baseId;
        [DatabaseField("user_id")]
        private readonly Int32FieldInfo _userId;
        [DatabaseField("include")]
        private readonly Int32FieldInfo _include;
        [DatabaseField("word")]
        private readonly StringFieldInfo _word;
        private SoTable _definition = null;
        /// <summary>
        /// The base constructor receives this name as the table, and Definition uses it as the key
        /// for the lookup in the current dictionary.
        /// </summary>
        public const string DictionaryTableName = "dictionary";
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        public override SoTable Definition
        {
            get
            {
                // The lock is entered only while nothing is cached. After the first assignment,
                // the stored definition is returned without locking or asking
                // QuadaDor.GetCurrent() again.
                if(_definition == null)
                {
                    lock(_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        private object _defLock = new Object();
        internal DictionaryTableInfo():
            base(DictionaryTableName)
        {
            // The id column is exposed as DictionaryId, in the same way as DictionaryBaseId and
            // EjuserId on the joined tables.
            _dictionaryId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _baseId = new Int32FieldInfo(this, FieldDataType.Int, "base_id");
            _userId = new Int32FieldInfo(this, FieldDataType.Int, "user_id");
            // include is declared with FieldDataType.Bool but held in an Int32FieldInfo, so the
            // Include property exposes it as a 32-bit integer field.
            _include = new Int32FieldInfo(this, FieldDataType.Bool, "include");
            // word is the only text column here and is typed as Unicode.
            _word = new StringFieldInfo(this, FieldDataType.Unicode, "word");
            RegisterFields(new FieldInfo[] { _dictionaryId, _baseId, _userId, _include, _word});
        }
        public Int32FieldInfo DictionaryId
        {
            get
            {
                return _dictionaryId;
            }
        }
        public Int32FieldInfo BaseId
        {
            get
            {
                return _baseId;
            }
        }
        public Int32FieldInfo UserId
        {
            get
            {
                return _userId;
            }
        }
        public Int32FieldInfo Include
        {
            get
            {
                return _include;
            }
        }
        public StringFieldInfo Word
        {
            get
            {
                return _word;
            }
        }

#region Join extensions
        /// <summary>
        /// Builds a new inner join on each read, with the condition that base_id equals the
        /// DictionaryBase key column.
        /// </summary>
        public TargetedInnerJoin<DictionaryBaseTableInfo> BaseId_InnerJoin_DictionaryBase
        {
            get
            {
                var tableInfo = TablesInfo.GetDictionaryBaseTableInfo();
                return new TargetedInnerJoin<DictionaryBaseTableInfo>(BaseId.Equal(tableInfo.DictionaryBaseId));
            }
        }
        /// <summary>
        /// user_id joins to the Ejuser key column. TablesInfo supplies that table's field objects
        /// on each read.
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                var tableInfo = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(tableInfo.EjuserId));
            }
        }
#endregion
    }
}
