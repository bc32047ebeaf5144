/*
 * Describes the columns of the s_dyn_criteria table as typed field objects for building SQL
 * through the ZenreTix query layer. The constructor creates one field object per column, bound to
 * this instance, and registers all seven with the TableInfo base. The public properties hand out
 * those same objects, so conditions built from them refer to this table. The table definition is
 * fetched lazily from the current QuadaDor dictionary and cached, and the join helper pairs
 * list_id with the SList table's id to form an inner join.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Sqlture;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Wrapper for the dictionary table <b>s_dyn_criteria</b> 
    /// </summary>
    [DatabaseTable("s_dyn_criteria")]
    [ExcludeFromCodeCoverage()]
    public class SDynCriteriaTableInfo : TableInfo
    {
        /// <summary>
        /// The column name in each DatabaseField attribute is repeated as a string in the
        /// constructor, so renaming a column means changing both places.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sDynCriteriaId;

        [DatabaseField("list_id")]
        private readonly Int32FieldInfo _listId;

        [DatabaseField("sort_order")]
        private readonly Int32FieldInfo _sortOrder;

        [DatabaseField("field")]
        private readonly StringFieldInfo _field;

        [DatabaseField("operator")]
        private readonly UInt16FieldInfo _operator;

        [DatabaseField("value")]
        private readonly StringFieldInfo _criteriaValue;

        [DatabaseField("log_op")]
        private readonly UInt16FieldInfo _logOp;


        /// <summary>
        /// Guards the dictionary lookup in Definition; _definition stays null until that lookup
        /// returns a table.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        public const string DictionaryTableName = "s_dyn_criteria";

        /// <summary>
        /// Reads through Definition, so the first call triggers the dictionary lookup; if that
        /// lookup yields null, reading TableNumber throws NullReferenceException.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Obsolete with its error flag set to true, so any reference fails to compile; the getter
        /// would look up the dictionary on every access instead of caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Looks up "s_dyn_criteria" in the current QuadaDor dictionary on first access and reuses
        /// the result afterwards. A missing entry is looked up again on the next call.
        /// </summary>
        public override SoTable Definition 
        {
            get {
              if (_definition == null)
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
        /// Internal, so code outside this assembly cannot call it directly. The field objects are
        /// created before RegisterFields runs because the array captures the field references at
        /// that moment; registering first would pass nulls.
        /// </summary>
        internal SDynCriteriaTableInfo():base(DictionaryTableName) 
        {
            _sDynCriteriaId = new Int32FieldInfo(this, FieldDataType.ULong, "id");
            _listId = new Int32FieldInfo(this, FieldDataType.ULong, "list_id");
            _sortOrder = new Int32FieldInfo(this, FieldDataType.Long, "sort_order");
            _field = new StringFieldInfo(this, FieldDataType.String, "field");
            _operator = new UInt16FieldInfo(this, FieldDataType.Short, "operator");
            _criteriaValue = new StringFieldInfo(this, FieldDataType.String, "value");
            _logOp = new UInt16FieldInfo(this, FieldDataType.Short, "log_op");
          RegisterFields(new FieldInfo[] {
             _sDynCriteriaId,
             _listId,
             _sortOrder,
             _field,
             _operator,
             _criteriaValue,
             _logOp
          });
        }

        public Int32FieldInfo SDynCriteriaId
        {
            get
            {
                return _sDynCriteriaId;
            }
        }

        public Int32FieldInfo ListId
        {
            get
            {
                return _listId;
            }
        }

        public Int32FieldInfo SortOrder
        {
            get
            {
                return _sortOrder;
            }
        }

        public StringFieldInfo Field
        {
            get
            {
                return _field;
            }
        }

        public UInt16FieldInfo Operator
        {
            get
            {
                return _operator;
            }
        }

        public StringFieldInfo CriteriaValue
        {
            get
            {
                return _criteriaValue;
            }
        }

        public UInt16FieldInfo LogOp
        {
            get
            {
                return _logOp;
            }
        }


    #region Join Helpers
        /// <summary>
        /// Builds a new join object on each read, with the condition list_id equal to the SList
        /// table's SListId; the SList table info is fetched from TablesInfo at call time.
        /// </summary>
        public TargetedInnerJoin<SListTableInfo> ListId_InnerJoin_SList
        {
            get
            {
                SListTableInfo sListtable = TablesInfo.GetSListTableInfo();
                return new TargetedInnerJoin<SListTableInfo>(ListId.Equal(sListtable.SListId));
            }
        }
    #endregion
    }
}
