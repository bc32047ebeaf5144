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
    [DatabaseTable("s_list_element")]
    [ExcludeFromCodeCoverage]
    public class SListElementTableInfo : TableInfo
    {
        /// <summary>
        /// One row per address in a list: email address, display name, SMS number and a typed
        /// status.
        /// </summary>
        internal SListElementTableInfo()
            : base("s_list_element")
        {
            // The row key column is named "id".
            _sListElementId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            // Refers to s_list "id"; the reverse join is s_list's
            // LeftOuterJoin_SListElement_ListId.
            _listId = new Int32FieldInfo(this, FieldDataType.Integer, "list_id");
            _address = new StringFieldInfo(this, FieldDataType.String, "address");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // Stored as a string, so no numeric format is enforced here.
            _sms = new StringFieldInfo(this, FieldDataType.String, "sms");
            // A typed enumerator field, so conditions compare against status values, not raw
            // numbers.
            _status = new ElementStatusFieldInfo(this, FieldDataType.Enumerator, "status");

            // All six handles must be registered here, in the same order as the constructor
            // assignments.
            RegisterFields(_sListElementId, _listId, _address, _name, _sms, _status);
        }

        /// <summary>
        /// <para>
        /// Dictionary table number for this table
        /// </para>
        /// </summary>
        public const string DictionaryTableName = "s_list_element";        /// <summary>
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
        /// Each instance has its own lock and cached definition.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition = null;
        /// <summary>
        /// Runtime definition of the table
        /// </summary>
        public override SoTable Definition
        {
            // Looks up "s_list_element" on first access; the result is then reused for the life of
            // this instance.
            get
            {
                // The check runs outside the lock, so concurrent first callers may repeat the same
                // lookup.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // Looked up by table name; a missing entry is not checked here.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                return _definition;
            }
        }


        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sListElementId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo SListElementId { get { return _sListElementId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("list_id")]
        private readonly Int32FieldInfo _listId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo ListId { get { return _listId; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("address")]
        private readonly StringFieldInfo _address;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo Address { get { return _address; } }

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
        ///</summary>
        [DatabaseField("sms")]
        private readonly StringFieldInfo _sms;
        ///<summary>
        /// Column.
        ///</summary>
        public StringFieldInfo Sms { get { return _sms; } }

        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("status")]
        private readonly ElementStatusFieldInfo _status;
        ///<summary>
        /// Column.
        ///</summary>
        public ElementStatusFieldInfo Status { get { return _status; } }


        /// <summary>
        /// <para>Inner join FROM s_list_element.list_id WITH s_list.s_list_id</para>
        /// </summary>
        public TargetedInnerJoin<SListTableInfo> ListId_InnerJoin_SList
        {
            // Each read builds a new join. Elements whose list_id has no s_list row are excluded.
            get
            {
                SListTableInfo table = TablesInfo.GetSListTableInfo();
                // The shared s_list handle from TablesInfo supplies the key column.
                return new TargetedInnerJoin<SListTableInfo>(this.ListId.Equal(table.SListId));
            }
        }
    }
}
