using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// <para>
    ///     For internal lookup of tableinfo class by dictionary table number.
    /// </para>
    /// </summary>
    [DatabaseTable("s_list")]
    [ExcludeFromCodeCoverage]
    public class SListTableInfo : TableInfo
    {
        /// <summary>
        /// Builds the mailing-list table handles. The dbi_ columns record link data for an agent:
        /// agent id, external key and sync times.
        /// </summary>
        internal SListTableInfo()
            : base("s_list")
        {
            // The primary key column is named "id". Child tables join their list_id to this
            // column.
            _sListId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            // Stored as an enumerator but read through an unsigned 16-bit handle, so conditions on
            // this column take raw numbers rather than enum values.
            _type = new UInt16FieldInfo(this, FieldDataType.Enumerator, "type");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _washed = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "washed");
            // WashingPercent and Flag are 16-bit Counter fields, so values must fit in a short.
            _washingPercent = new Int16FieldInfo(this, FieldDataType.Counter, "washing_percent");
            _flag = new Int16FieldInfo(this, FieldDataType.Counter, "flag");
            // A stored count. It is not derived from s_list_element or s_list_customer here, so it
            // can differ from the actual row counts.
            _numberOfElements = new Int32FieldInfo(this, FieldDataType.Number, "number_of_elements");
            // Folder id is a Number column with no join defined in this class.
            _folderId = new Int32FieldInfo(this, FieldDataType.Number, "folder_id");
            _dbiAgentId = new Int32FieldInfo(this, FieldDataType.Integer, "dbi_agent_id");
            _dbiKey = new StringFieldInfo(this, FieldDataType.String, "dbi_key");
            // The column name is spelled "syncronized" in the database; the handle must use that
            // exact name.
            _dbiLastSyncronized = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "dbi_last_syncronized");
            // Like the other date columns, this one defaults to 1 January 1601 when no time has
            // been set.
            _dbiLastModified = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "dbi_last_modified");

            // All twelve handles must be listed here; a handle left out is not registered with the
            // base table.
            RegisterFields(_sListId, _type, _name, _washed, _washingPercent, _flag, _numberOfElements, _folderId, 
                           _dbiAgentId, _dbiKey, _dbiLastSyncronized, _dbiLastModified);
        }

        /// <summary>
        /// <para>
        /// Dictionary table number for this table
        /// </para>
        /// </summary>
        public const string DictionaryTableName = "s_list";        /// <summary>
                                                                   /// Runtime definition of the table
                                                                   /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// <para>
        /// SSqlDomTable structure containing virtual table definition for this table at
        /// the time that QuadaDor.DefaultUsedInstance() or QuadaDor.GetCurrent() was first called.
        /// </para>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        /// <summary>
        /// Each instance has its own lock and cache.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition = null;
        /// <summary>
        /// Runtime definition of the table
        /// </summary>
        public override SoTable Definition
        {
            // Resolves "s_list" in the current database dictionary once, then always returns the
            // cached entry.
            get
            {
                // The unlocked null check lets concurrent first callers each do the same lookup;
                // the result is the same.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // Looked up by name; DictionaryTableNumber reads its number from this
                        // result.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                return _definition;
            }
        }


        ///<summary>
        /// Primary key column.
        ///</summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sListId;
        ///<summary>
        /// Primary key column.
        ///</summary>
        public Int32FieldInfo SListId { get { return _sListId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("type")]
        private readonly UInt16FieldInfo _type;
        ///<summary>
        /// Column.
        ///</summary>
        public UInt16FieldInfo Type { get { return _type; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo Name { get { return _name; } }

        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        [DatabaseField("washed")]
        private readonly DateTimeFieldInfo _washed;
        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        public DateTimeFieldInfo Washed { get { return _washed; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("washing_percent")]
        private readonly Int16FieldInfo _washingPercent;
        ///<summary>
        /// Column.
        ///</summary>
        public Int16FieldInfo WashingPercent { get { return _washingPercent; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("flag")]
        private readonly Int16FieldInfo _flag;
        ///<summary>
        /// Column.
        ///</summary>
        public Int16FieldInfo Flag { get { return _flag; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("number_of_elements")]
        private readonly Int32FieldInfo _numberOfElements;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo NumberOfElements { get { return _numberOfElements; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("folder_id")]
        private readonly Int32FieldInfo _folderId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo FolderId { get { return _folderId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("dbi_agent_id")]
        private readonly Int32FieldInfo _dbiAgentId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo DbiAgentId { get { return _dbiAgentId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("dbi_key")]
        private readonly StringFieldInfo _dbiKey;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo DbiKey { get { return _dbiKey; } }

        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        [DatabaseField("dbi_last_syncronized")]
        private readonly DateTimeFieldInfo _dbiLastSyncronized;
        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        public DateTimeFieldInfo DbiLastSyncronized { get { return _dbiLastSyncronized; } }

        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        [DatabaseField("dbi_last_modified")]
        private readonly DateTimeFieldInfo _dbiLastModified;
        ///<summary>
        /// Column.
        /// Default value: 1 January 1601 00:00:00
        ///</summary>
        public DateTimeFieldInfo DbiLastModified { get { return _dbiLastModified; } }


        /// <summary>
        /// <para>Inner join FROM s_list.dbi_agent_id WITH dbi_agent.dbi_agent_id</para>
        /// </summary>
        public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
        {
            get
            {
                // Inner join: lists whose dbi_agent_id has no dbi_agent row are dropped, including
                // lists not linked to any agent if no agent row matches their value.
                DbiAgentTableInfo table = TablesInfo.GetDbiAgentTableInfo();
                // A new join is built on each read.
                return new TargetedInnerJoin<DbiAgentTableInfo>(this.DbiAgentId.Equal(table.DbiAgentId));
            }
        }

        /// <summary>
        /// <para>Left outer join FROM s_list.SListId WITH s_washing_list.list_id</para>
        /// </summary>
        public TargetedLeftOuterJoin<SWashingListTableInfo> LeftOuterJoin_SWashingList_ListId
        {
            get
            {
                // This and the following joins start from s_list and go to child tables. As left
                // outer joins, they keep lists that have no child rows, with NULLs in the child
                // columns.
                SWashingListTableInfo table = TablesInfo.GetSWashingListTableInfo();
                // A list with several washing rows appears once for each matching row.
                return new TargetedLeftOuterJoin<SWashingListTableInfo>(this.SListId.Equal(table.ListId));
            }
        }

        /// <summary>
        /// <para>Left outer join FROM s_list.SListId WITH s_list_element.list_id</para>
        /// </summary>
        public TargetedLeftOuterJoin<SListElementTableInfo> LeftOuterJoin_SListElement_ListId
        {
            get
            {
                SListElementTableInfo table = TablesInfo.GetSListElementTableInfo();
                // Joining elements gives one row per element. A list with 0 elements still appears
                // once.
                return new TargetedLeftOuterJoin<SListElementTableInfo>(this.SListId.Equal(table.ListId));
            }
        }

        /// <summary>
        /// <para>Left outer join FROM s_list.SListId WITH s_list_customer.list_id</para>
        /// </summary>
        public TargetedLeftOuterJoin<SListCustomerTableInfo> LeftOuterJoin_SListCustomer_ListId
        {
            get
            {
                SListCustomerTableInfo table = TablesInfo.GetSListCustomerTableInfo();
                // One row per member; combining this with the element join multiplies rows for
                // each list.
                return new TargetedLeftOuterJoin<SListCustomerTableInfo>(this.SListId.Equal(table.ListId));
            }
        }

        /// <summary>
        /// <para>Left outer join FROM s_list.SListId WITH s_list_shipment.list_id</para>
        /// </summary>
        public TargetedLeftOuterJoin<SListShipmentTableInfo> LeftOuterJoin_SListShipment_ListId
        {
            get
            {
                SListShipmentTableInfo table = TablesInfo.GetSListShipmentTableInfo();
                // One row per linked shipment; lists with no shipments are kept.
                return new TargetedLeftOuterJoin<SListShipmentTableInfo>(this.SListId.Equal(table.ListId));
            }
        }

        /// <summary>
        /// <para>Left outer join FROM s_list.SListId WITH s_dyn_criteria.list_id</para>
        /// </summary>
        public TargetedLeftOuterJoin<SDynCriteriaTableInfo> LeftOuterJoin_SDynCriteria_ListId
        {
            get
            {
                SDynCriteriaTableInfo table = TablesInfo.GetSDynCriteriaTableInfo();
                // One row per dynamic criterion; lists with none are kept.
                return new TargetedLeftOuterJoin<SDynCriteriaTableInfo>(this.SListId.Equal(table.ListId));
            }
        }
    }
}
