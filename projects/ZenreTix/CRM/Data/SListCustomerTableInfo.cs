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
    [DatabaseTable("s_list_customer")]
    [ExcludeFromCodeCoverage]
    public class SListCustomerTableInfo : TableInfo
    {
        /// <summary>
        /// Link table between lists and person rows: one row for each list membership.
        /// </summary>
        internal SListCustomerTableInfo()
            : base("s_list_customer")
        {
            // The row key column is named "id".
            _sListCustomerId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            // Refers to the s_list "id" column; see ListId_InnerJoin_SList.
            _listId = new Int32FieldInfo(this, FieldDataType.Integer, "list_id");
            // Refers to the person key; see CustomerId_InnerJoin_Person.
            _customerId = new Int32FieldInfo(this, FieldDataType.Integer, "customer_id");

            // Registers all three handles with the base table; a handle left out would not be
            // known to it.
            RegisterFields(_sListCustomerId, _listId, _customerId);
        }

        /// <summary>
        /// <para>
        /// Dictionary table number for this table
        /// </para>
        /// </summary>
        public const string DictionaryTableName = "s_list_customer";        /// <summary>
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
            // Looks up "s_list_customer" on first access and caches it for this instance.
            get
            {
                // The check runs outside the lock, so concurrent first callers may repeat the
                // identical lookup.
                if (_definition == null)
                    lock (_defLock)
                    {
                        // Looked up by name in the dictionary of the current database.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                return _definition;
            }
        }


        ///<summary>
        /// Column.
        ///</summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _sListCustomerId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo SListCustomerId { get { return _sListCustomerId; } }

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
        [DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;
        ///<summary>
        /// Column.
        ///</summary>
        public Int32FieldInfo CustomerId { get { return _customerId; } }


        /// <summary>
        /// <para>Inner join FROM s_list_customer.list_id WITH s_list.s_list_id</para>
        /// </summary>
        public TargetedInnerJoin<SListTableInfo> ListId_InnerJoin_SList
        {
            // Inner join: membership rows whose list no longer exists are excluded.
            get
            {
                // Uses the shared s_list handle from TablesInfo.
                SListTableInfo table = TablesInfo.GetSListTableInfo();
                return new TargetedInnerJoin<SListTableInfo>(this.ListId.Equal(table.SListId));
            }
        }

        /// <summary>
        /// <para>Inner join FROM s_list_customer.customer_id WITH person.person_id</para>
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            // Inner join: membership rows whose person row is missing are excluded.
            get
            {
                PersonTableInfo table = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.CustomerId.Equal(table.PersonId));
            }
        }
    }
}
