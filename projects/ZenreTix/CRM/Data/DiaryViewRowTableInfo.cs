/*
 * Describes the columns of the DiaryViewRow table as typed field objects for building queries. The
 * internal constructor creates each field, bound to this instance, and registers the whole set
 * with the base class. Definition looks up the runtime table definition by name through
 * QuadaDor.GetCurrent() on its first read and keeps it for the life of the instance. The join
 * properties pair this table's diaryViewId, assoc_id and associate columns with the key columns of
 * DiaryView and Associate, which they get from TablesInfo.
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
    /// This table name is the same string as DictionaryTableName, which the constructor passes to
    /// the base class.
    /// </summary>
    [DatabaseTable("DiaryViewRow")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DiaryViewRowTableInfo: TableInfo
    {
        [DatabaseField("DiaryViewRow_id")]
        private readonly Int32FieldInfo _diaryViewRowId;
        [DatabaseField("diaryViewId")]
        private readonly Int32FieldInfo _diaryViewId;
        [DatabaseField("assoc_id")]
        private readonly Int32FieldInfo _assocId;
        /// <summary>
        /// rank and updatedCount are exposed as unsigned 16-bit fields while their FieldDataType is
        /// Short.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// Stays null until Definition is first read, and nothing resets it afterwards.
        /// </summary>
        private SoTable _definition = null;
        public const string DictionaryTableName = "DiaryViewRow";
        /// <summary>
        /// Reads through Definition, so the first read here triggers the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }
        /// <summary>
        /// Obsolete with the error flag set, so any code that refers to this property fails to
        /// compile. Unlike Definition, it queries the dictionary on every call and caches nothing.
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
                // Only reads that find _definition null take the lock and query the dictionary.
                // Later reads return the cached table even if QuadaDor.GetCurrent() would now
                // return a different one.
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
        /// Field initializers run before the constructor body, so this lock object exists before
        /// any Definition read.
        /// </summary>
        private object _defLock = new Object();
        internal DiaryViewRowTableInfo():
            base(DictionaryTableName)
        {
            _diaryViewRowId = new Int32FieldInfo(this, FieldDataType.Int, "DiaryViewRow_id");
            _diaryViewId = new Int32FieldInfo(this, FieldDataType.Int, "diaryViewId");
            _assocId = new Int32FieldInfo(this, FieldDataType.Int, "assoc_id");
            _rank = new UInt16FieldInfo(this, FieldDataType.Short, "rank");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            // Hands all nine column objects to the base class in the same order as their
            // declarations.
            RegisterFields(new FieldInfo[] { _diaryViewRowId, _diaryViewId, _assocId, _rank, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }
        public Int32FieldInfo DiaryViewRowId
        {
            get
            {
                return _diaryViewRowId;
            }
        }
        public Int32FieldInfo DiaryViewId
        {
            get
            {
                return _diaryViewId;
            }
        }
        public Int32FieldInfo AssocId
        {
            get
            {
                return _assocId;
            }
        }
        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }

#region Join extensions
        /// <summary>
        /// Each read builds a new TargetedInnerJoin. Its condition comes from Equal between a
        /// column of this table and the key column of a table info obtained from TablesInfo.
        /// </summary>
        public TargetedInnerJoin<DiaryViewTableInfo> DiaryViewId_InnerJoin_DiaryView
        {
            get
            {
                var tableInfo = TablesInfo.GetDiaryViewTableInfo();
                return new TargetedInnerJoin<DiaryViewTableInfo>(DiaryViewId.Equal(tableInfo.DiaryViewId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate
        {
            get
            {
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(AssocId.Equal(tableInfo.AssociateId));
            }
        }
        /// <summary>
        /// The three Associate joins differ only in which column is matched against AssociateId:
        /// assoc_id, registered_associate_id or updated_associate_id.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
            }
        }
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var tableInfo = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
            }
        }
#endregion
    }
}
