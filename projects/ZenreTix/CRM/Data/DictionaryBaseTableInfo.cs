/*
 * Maps the dictionary_base table onto typed field objects for building queries. The internal
 * constructor creates one field object per column and registers all four with the base TableInfo.
 * The read-only properties hand out those same objects, and the join property pairs one of them
 * with a field from the dictionary table's descriptor. Definition looks the table up in the
 * current QuadaDor dictionary on first read and caches it per instance; DictionaryTableNumber
 * reads through Definition, so it also triggers that lookup.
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
    /// <summary>
    /// Describes the word-list table that dictionary rows point to through base_id.
    /// </summary>
    [DatabaseTable("dictionary_base")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DictionaryBaseTableInfo: TableInfo
    {
        /// <summary>
        /// id is the key that dictionary.base_id points at, and it is the left side of the outer
        /// join below.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _dictionaryBaseId;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("code")]
        private readonly StringFieldInfo _code;
        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;
        /// <summary>
        /// Stays null until Definition is first read, so building the object never touches the
        /// dictionary.
        /// </summary>
        private SoTable _definition = null;
        public const string DictionaryTableName = "dictionary_base";
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        /// <summary>
        /// Setting error to true in Obsolete turns every use into a compile error; the getter would
        /// also skip the per-instance cache.
        /// </summary>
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
                // First read fills the cache; later reads skip both the lock and the lookup.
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
        /// <summary>
        /// Assigned by a field initializer, which runs before the constructor body, so it exists
        /// before Definition can be read.
        /// </summary>
        private object _defLock = new Object();
        internal DictionaryBaseTableInfo():
            base(DictionaryTableName)
        {
            _dictionaryBaseId = new Int32FieldInfo(this, FieldDataType.Int, "id");
            _name = new StringFieldInfo(this, FieldDataType.Unicode, "name");
            _code = new StringFieldInfo(this, FieldDataType.Unicode, "code");
            // flags is declared Bool in the dictionary but read as a 32-bit integer field.
            _flags = new Int32FieldInfo(this, FieldDataType.Bool, "flags");
            // Only the fields in this array are registered; a new column needs both its own
            // constructor line and an entry here.
            RegisterFields(new FieldInfo[] { _dictionaryBaseId, _name, _code, _flags});
        }
        public Int32FieldInfo DictionaryBaseId
        {
            get
            {
                return _dictionaryBaseId;
            }
        }
        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public StringFieldInfo Code
        {
            get
            {
                return _code;
            }
        }
        public Int32FieldInfo Flags
        {
            get
            {
                return _flags;
            }
        }

#region Join extensions
        /// <summary>
        /// Left outer join from list to words keeps lists that have no words; their word columns
        /// come back null.
        /// </summary>
        public TargetedLeftOuterJoin<DictionaryTableInfo> LeftOuterJoin_Dictionary_BaseId
        {
            get
            {
                var tableInfo = TablesInfo.GetDictionaryTableInfo();
                // Each read builds a new join object from DictionaryBaseId and the dictionary
                // descriptor's BaseId, so callers share no join state.
                return new TargetedLeftOuterJoin<DictionaryTableInfo>(DictionaryBaseId.Equal(tableInfo.BaseId));
            }
        }
#endregion
    }
}
