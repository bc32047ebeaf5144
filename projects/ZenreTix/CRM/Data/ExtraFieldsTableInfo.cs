// DO NOT MODIFY! GENERATED CODE!
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Data.SqlClient;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Describes the extra_fields table to the query layer: each private field holds one column
    /// descriptor, the constructor builds and registers them, read-only properties expose them, and
    /// the join properties build join conditions from them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DatabaseTable(DictionaryTableName)]
    public class ExtraFieldsTableInfo: TableInfo
    {
        /// <summary>
        /// Row key; the constructor gives it the AutoSequence data kind, and the two left outer
        /// joins at the end of the class match other tables' columns against it.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo /* notnull */ _extraFieldsId;
        
        [DatabaseField("domain")]
        private readonly UInt16FieldInfo /* notnull */ _domain;
        
        /// <summary>
        /// Like target_extra_table below, this column is built with the AutoSequence data kind, the
        /// same kind as the ExtraTables key it is matched against in the joins.
        /// </summary>
        [DatabaseField("extra_table")]
        private readonly Int32FieldInfo /* notnull */ _extraTable;
        
        [DatabaseField("target_extra_table")]
        private readonly Int32FieldInfo /* notnull */ _targetExtraTable;
        
        [DatabaseField("field_name")]
        private readonly StringFieldInfo /* notnull */ _fieldName;
        
        [DatabaseField("name")]
        private readonly StringFieldInfo /* notnull */ _name;
        
        [DatabaseField("default_value")]
        private readonly StringFieldInfo _defaultValue;
        
        [DatabaseField("type")]
        private readonly UInt16FieldInfo /* notnull */ _type;
        
        [DatabaseField("flags")]
        private readonly Int32FieldInfo /* notnull */ _flags;
        
        /// <summary>
        /// Declared as a string descriptor, but the constructor gives it the Binary data kind
        /// rather than String.
        /// </summary>
        [DatabaseField("params")]
        private readonly StringFieldInfo _params;
        
        [DatabaseField("order_pos")]
        private readonly Int32FieldInfo /* notnull */ _orderPos;
        
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        
        /// <summary>
        /// Cached dictionary entry for this table; it stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
    
        [SuppressMessage("ReSharper", "FieldNameNotPascalCase")]
        public const string DictionaryTableName = "extra_fields";
        /// <summary>
        /// Reading this goes through Definition, so the first read also triggers the dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        
        /// <summary>
        /// Marked obsolete with the error flag set, so any call site fails to compile; unlike
        /// Definition it would look the table up on every read instead of caching it.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        public override SoTable Definition
        {
            get
            {
                // Only a null cache leads to the lookup by DictionaryTableName; the assignment is
                // made while holding _defLock, and once the entry is set, later reads return it
                // without taking the lock.
                if (_definition == null)
                lock (_defLock)
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                return _definition;
            }
        }
        
        /// <summary>
        /// Lock object for the Definition lookup; as a field initializer it is set before the
        /// constructor body runs, so it exists before any property can be read.
        /// </summary>
        private object _defLock = new object( );
        // constructor
        internal ExtraFieldsTableInfo()
            : base(DictionaryTableName)
        {
            // The data kind passed to each descriptor sets the column's type, and the name string
            // repeats the one in that field's DatabaseField attribute.
            _extraFieldsId = new Int32FieldInfo(this, FieldDataType.AutoSequence, "id");
            _domain = new UInt16FieldInfo(this, FieldDataType.UInt16, "domain");
            _extraTable = new Int32FieldInfo(this, FieldDataType.AutoSequence, "extra_table");
            _targetExtraTable = new Int32FieldInfo(this, FieldDataType.AutoSequence, "target_extra_table");
            _fieldName = new StringFieldInfo(this, FieldDataType.String, "field_name");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _defaultValue = new StringFieldInfo(this, FieldDataType.String, "default_value");
            _type = new UInt16FieldInfo(this, FieldDataType.UInt16, "type");
            _flags = new Int32FieldInfo(this, FieldDataType.Int32, "flags");
            _params = new StringFieldInfo(this, FieldDataType.Binary, "params");
            _orderPos = new Int32FieldInfo(this, FieldDataType.Int32, "order_pos");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
        
            // The array lists the descriptors in declaration order; adding a column takes a field,
            // a constructor line and an entry in this array.
            RegisterFields(new FieldInfo[]{_extraFieldsId, _domain, _extraTable, _targetExtraTable, _fieldName, 
                _name, _defaultValue, _type, _flags, _params, 
                _orderPos, _description});
        }
        
        #region --- Column properties  ---------------------------
        public Int32FieldInfo /* notnull */ ExtraFieldsId  => _extraFieldsId;
        public UInt16FieldInfo /* notnull */ Domain  => _domain;
        public Int32FieldInfo /* notnull */ ExtraTable  => _extraTable; // fk to: ExtraTables.ExtraTablesId
        public Int32FieldInfo /* notnull */ TargetExtraTable  => _targetExtraTable; // fk to: ExtraTables.ExtraTablesId
        public StringFieldInfo /* notnull */ FieldName  => _fieldName;
        public StringFieldInfo /* notnull */ Name  => _name;
        public StringFieldInfo DefaultValue  => _defaultValue;
        public UInt16FieldInfo /* notnull */ Type  => _type;
        public Int32FieldInfo /* notnull */ Flags  => _flags;
        public StringFieldInfo Params  => _params;
        public Int32FieldInfo /* notnull */ OrderPos  => _orderPos;
        public StringFieldInfo Description  => _description;
        #endregion
        
        #region --- Joins  ---------------------------
        /// <summary>
        /// Each read builds a new join object; as an inner join it keeps only rows whose
        /// extra_table value has a matching ExtraTables row.
        /// </summary>
        public TargetedInnerJoin<ExtraTablesTableInfo> ExtraTable_InnerJoin_ExtraTables => 
            new TargetedInnerJoin<ExtraTablesTableInfo>(ExtraTable.Equal(TablesInfo.GetExtraTablesTableInfo().ExtraTablesId));
        public TargetedInnerJoin<ExtraTablesTableInfo> TargetExtraTable_InnerJoin_ExtraTables => 
            new TargetedInnerJoin<ExtraTablesTableInfo>(TargetExtraTable.Equal(TablesInfo.GetExtraTablesTableInfo().ExtraTablesId));
        /// <summary>
        /// A left outer join keeps every extra_fields row, including those with no TicketLogChange
        /// row whose ExtraFieldId equals this id.
        /// </summary>
        public TargetedLeftOuterJoin<TicketLogChangeTableInfo> LeftOuterJoin_TicketLogChange_ExtraFieldId => 
            new TargetedLeftOuterJoin<TicketLogChangeTableInfo>(ExtraFieldsId.Equal(TablesInfo.GetTicketLogChangeTableInfo().ExtraFieldId));
        /// <summary>
        /// Same left outer join shape, but matches this id against the DisplayField column of
        /// ExtraTables.
        /// </summary>
        public TargetedLeftOuterJoin<ExtraTablesTableInfo> LeftOuterJoin_ExtraTables_DisplayField => 
            new TargetedLeftOuterJoin<ExtraTablesTableInfo>(ExtraFieldsId.Equal(TablesInfo.GetExtraTablesTableInfo().DisplayField));
        #endregion
    }
}
