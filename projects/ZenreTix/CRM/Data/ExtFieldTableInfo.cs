using System;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Data
{
    #region ExtFieldTableInfo
    /// <summary>
    /// Represents the schema for the ext field table.
    /// </summary>
    [DatabaseTable("ext_field")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ExtFieldTableInfo : TableInfo
    {
        /// <summary>
        /// The column is named "id" while the property is ExtFieldId; query builders use the column
        /// string, not the property name.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _extFieldId;
        [DatabaseField("ext_table")]
        private readonly Int32FieldInfo _extTable;
        [DatabaseField("seq_order")]
        private readonly Int32FieldInfo _seqOrder;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("target")]
        private readonly StringFieldInfo _target;
        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;
        [DatabaseField("datatype")]
        private readonly Int32FieldInfo _datatype;

        /// <summary>
        /// Must equal the dictionary entry, since it feeds both the base constructor and the
        /// lookup.
        /// </summary>
        public const string DictionaryTableName = "ext_field";
        private SoTable _definition;
        
        /// <summary>
        ///  The QuadaDor table number of the table in the dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // The first read triggers the lazy dictionary lookup in Definition.
            get => Definition.TableNumber;
        }

        /// <summary>
        /// Any use of this member is a compile error because the error flag is true.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
        
        /// <summary>
        /// The Dictionary table definition for this table.
        /// </summary>
        public override SoTable Definition {
            get
            {
                // Cached once non-null and never re-read; a null result is retried on the next
                // read.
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
        /// Initialized before the constructor body runs.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Creates the table info instance.
        /// </summary>
        internal ExtFieldTableInfo() : base(DictionaryTableName)
        {
            _extFieldId = new Int32FieldInfo(this, FieldDataType.Long, "id");
            // ext_table is a Long referencing ext_table.id, the key used by the join at the end of
            // this class.
            _extTable = new Int32FieldInfo(this, FieldDataType.Long, "ext_table");
            // seq_order, flags and datatype are Integer rather than Long, though all are held in
            // Int32FieldInfo.
            _seqOrder = new Int32FieldInfo(this, FieldDataType.Integer, "seq_order");
            _name = new StringFieldInfo(this, FieldDataType.VarChar, "name");
            _target = new StringFieldInfo(this, FieldDataType.VarChar, "target");
            _flags = new Int32FieldInfo(this, FieldDataType.Integer, "flags");
            _datatype = new Int32FieldInfo(this, FieldDataType.Integer, "datatype");
            
            // Every field built above must be listed here, in declaration order.
            RegisterFields(new FieldInfo[] { _extFieldId, _extTable, _seqOrder, _name, _target, _flags, _datatype });
        }
        
        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's ExtFieldId property.
        /// </summary>
        public Int32FieldInfo ExtFieldId => _extFieldId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's ExtTable property.
        /// </summary>
        public Int32FieldInfo ExtTable => _extTable;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SeqOrder property.
        /// </summary>
        public Int32FieldInfo SeqOrder => _seqOrder;

        /// <summary>
        /// Gets the <see cref="StringFieldInfo"/> Schema for the .NET object's Name property.
        /// </summary>
        public StringFieldInfo Name => _name;

        /// <summary>
        /// Gets the <see cref="StringFieldInfo"/> Schema for the .NET object's Target property.
        /// </summary>
        public StringFieldInfo Target => _target;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's Flags property.
        /// </summary>
        public Int32FieldInfo Flags => _flags;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's Datatype property.
        /// </summary>
        public Int32FieldInfo Datatype => _datatype;

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Ext table table and Ext field table.
        /// ON ext_field.ext_table = ext_table.id
        /// </summary>
        public TargetedInnerJoin<ExtTableTableInfo> ExtTable_InnerJoin_ExtTable =>
            new TargetedInnerJoin<ExtTableTableInfo>(ExtTable.Equal(TablesInfo.GetExtTableTableInfo().ExtTableId));
    }
    #endregion

}
