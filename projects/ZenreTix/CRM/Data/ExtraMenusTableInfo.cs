// DO NOT MODIFY! GENERATED CODE!
using System;
using System.CodeDom.Compiler;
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
    /// Describes the extra_menus table to the query layer: private column descriptors built and
    /// registered in the constructor, read-only column properties, and join properties built from
    /// those descriptors.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DatabaseTable(DictionaryTableName)]
    public class ExtraMenusTableInfo: TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo /* notnull */ _extraMenusId;
        
        [DatabaseField("screen")]
        private readonly UInt16FieldInfo /* notnull */ _screen;
        
        [DatabaseField("label")]
        private readonly StringFieldInfo /* notnull */ _label;
        
        [DatabaseField("url")]
        private readonly StringFieldInfo /* notnull */ _url;
        
        [DatabaseField("target")]
        private readonly StringFieldInfo _target;
        
        [DatabaseField("icon_url")]
        private readonly StringFieldInfo _iconUrl;
        
        [DatabaseField("extra_info")]
        private readonly StringFieldInfo _extraInfo;
        
        [DatabaseField("order_pos")]
        private readonly Int32FieldInfo /* notnull */ _orderPos;
        
        /// <summary>
        /// Typed only as the base FieldInfo, unlike the other columns, so callers get just the base
        /// descriptor through the Flags property.
        /// </summary>
        [DatabaseField("flags")]
        private readonly FieldInfo /* notnull */ _flags;
        
        /// <summary>
        /// base_program, extra_table and group_id carry no notnull marker, unlike the key and the
        /// other marked columns.
        /// </summary>
        [DatabaseField("base_program")]
        private readonly UInt16FieldInfo _baseProgram;
        
        [DatabaseField("extra_table")]
        private readonly Int32FieldInfo _extraTable;
        
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;
        
        /// <summary>
        /// Cached dictionary entry for extra_menus; it stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
    
        [SuppressMessage("ReSharper", "FieldNameNotPascalCase")]
        public const string DictionaryTableName = "extra_menus";
        /// <summary>
        /// Reading this goes through Definition, so the first read also does the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;
        
        /// <summary>
        /// The error flag on Obsolete makes any use a compile error; it would repeat the dictionary
        /// lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        public override SoTable Definition
        {
            get
            {
                // A null cache leads to the lookup under _defLock; after that, reads return the
                // stored entry without locking.
                if (_definition == null)
                lock (_defLock)
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                return _definition;
            }
        }
        
        /// <summary>
        /// Set by field initializer before the constructor body, so the lock exists before
        /// Definition can be read.
        /// </summary>
        private object _defLock = new object( );
        // constructor
        internal ExtraMenusTableInfo()
            : base(DictionaryTableName)
        {
            // Each descriptor gets its data kind here, and its name string repeats the one in the
            // field's DatabaseField attribute.
            _extraMenusId = new Int32FieldInfo(this, FieldDataType.AutoSequence, "id");
            _screen = new UInt16FieldInfo(this, FieldDataType.UInt16, "screen");
            _label = new StringFieldInfo(this, FieldDataType.String, "label");
            _url = new StringFieldInfo(this, FieldDataType.String, "url");
            _target = new StringFieldInfo(this, FieldDataType.String, "target");
            _iconUrl = new StringFieldInfo(this, FieldDataType.String, "icon_url");
            _extraInfo = new StringFieldInfo(this, FieldDataType.String, "extra_info");
            _orderPos = new Int32FieldInfo(this, FieldDataType.Int32, "order_pos");
            // The flags column uses the untyped FieldInfo with the Int32 data kind, like the
            // Int32 flags column in extra_fields.
            _flags = new FieldInfo(this, FieldDataType.Int32, "flags");
            _baseProgram = new UInt16FieldInfo(this, FieldDataType.UInt16, "base_program");
            // extra_table and group_id use the AutoSequence data kind, the same as the id columns
            // they are matched against in the joins.
            _extraTable = new Int32FieldInfo(this, FieldDataType.AutoSequence, "extra_table");
            _groupId = new Int32FieldInfo(this, FieldDataType.AutoSequence, "group_id");
        
            // Descriptors are listed in declaration order; a new column needs a field, a
            // constructor line and an entry in this array.
            RegisterFields(new FieldInfo[]{_extraMenusId, _screen, _label, _url, _target, 
                _iconUrl, _extraInfo, _orderPos, _flags, _baseProgram, 
                _extraTable, _groupId});
        }
        
        #region --- Column properties  ---------------------------
        public Int32FieldInfo /* notnull */ ExtraMenusId  => _extraMenusId;
        public UInt16FieldInfo /* notnull */ Screen  => _screen;
        public StringFieldInfo /* notnull */ Label  => _label;
        public StringFieldInfo /* notnull */ Url  => _url;
        public StringFieldInfo Target  => _target;
        public StringFieldInfo IconUrl  => _iconUrl;
        public StringFieldInfo ExtraInfo  => _extraInfo;
        public Int32FieldInfo /* notnull */ OrderPos  => _orderPos;
        public FieldInfo /* notnull */ Flags  => _flags;
        public UInt16FieldInfo BaseProgram  => _baseProgram;
        public Int32FieldInfo ExtraTable  => _extraTable; // fk to: ExtraTables.ExtraTablesId
        public Int32FieldInfo GroupId  => _groupId; // fk to: ExtraMenus.ExtraMenusId
        #endregion
        
        #region --- Joins  ---------------------------
        /// <summary>
        /// A new join object is built on each read; as an inner join it drops menus whose
        /// extra_table is null or has no ExtraTables row, because a null never compares equal.
        /// </summary>
        public TargetedInnerJoin<ExtraTablesTableInfo> ExtraTable_InnerJoin_ExtraTables => 
            new TargetedInnerJoin<ExtraTablesTableInfo>(ExtraTable.Equal(TablesInfo.GetExtraTablesTableInfo().ExtraTablesId));
        /// <summary>
        /// Self join: a menu's group_id is matched against the id of an extra_menus row, and as an
        /// inner join it drops menus whose group_id is null or unmatched.
        /// </summary>
        public TargetedInnerJoin<ExtraMenusTableInfo> GroupId_InnerJoin_ExtraMenus => 
            new TargetedInnerJoin<ExtraMenusTableInfo>(GroupId.Equal(TablesInfo.GetExtraMenusTableInfo().ExtraMenusId));
        /// <summary>
        /// A left outer join keeps every menu, including those with no Ejscript row whose
        /// ExtraMenusId equals this id.
        /// </summary>
        public TargetedLeftOuterJoin<EjscriptTableInfo> LeftOuterJoin_Ejscript_ExtraMenusId => 
            new TargetedLeftOuterJoin<EjscriptTableInfo>(ExtraMenusId.Equal(TablesInfo.GetEjscriptTableInfo().ExtraMenusId));
        #endregion
    }
}
