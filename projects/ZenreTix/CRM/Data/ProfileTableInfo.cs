/*
 * Describes the profile table to the data layer. Ten column descriptors are created and registered
 * in the constructor, and accessor properties return them. Two joins link the table to Ejuser: an
 * inner join from user_id to the user's own id, and a left outer join from this profile's id to
 * Ejuser's ProfileId column. As in the other table classes, Definition fetches the dictionary
 * entry through QuadaDor.GetCurrent() once and caches it on the instance.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The lowercase "profile" here matches DictionaryTableName, which is the key Definition looks
    /// up.
    /// </summary>
    [DatabaseTable("profile")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProfileTableInfo : TableInfo
    {
        public const string                           DictionaryTableName = "profile";
        /// <summary>
        /// Reads through Definition, so the first read needs a current QuadaDor whose dictionary
        /// contains "profile".
        /// </summary>
        public int                                    DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Declared obsolete with the error flag set, so any use fails at compile time. It does not
        /// go through the cached Definition.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Empty until Definition is first read, then reused for every later read on this instance.
        /// </summary>
        private SoTable _definition;

        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // The lookup and assignment happen only while the cache is null, inside the lock.
                // Reads after that return the stored entry without locking.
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

        #region Field definitions declaration

        /// <summary>
        /// The column is named just "id", but the field and its accessor are called ProfileId. The
        /// left outer join below compares this field against Ejuser's ProfileId column.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo                 _profileId;

        [DatabaseField("name")]
        private readonly StringFieldInfo                _name;

        [DatabaseField("user_id")]
        private readonly Int32FieldInfo                 _userId;

        [DatabaseField("list_ticket_header")]
        private readonly StringFieldInfo                _listTicketHeader;

        [DatabaseField("list_tickets_header")]
        private readonly StringFieldInfo                _listTicketsHeader;

        [DatabaseField("list_customers_header")]
        private readonly StringFieldInfo                _listCustomersHeader;

        [DatabaseField("list_companies_header")]
        private readonly StringFieldInfo                _listCompaniesHeader;

        [DatabaseField("list_tickets_header2")]
        private readonly StringFieldInfo                _listTicketsHeader2;

        [DatabaseField("list_customers_header2")]
        private readonly StringFieldInfo                _listCustomersHeader2;

        [DatabaseField("list_companies_header2")]
        private readonly StringFieldInfo                _listCompaniesHeader2;

        #endregion Field definitions declaration

        #region Constructors

        /// <summary>
        /// The constructor is internal, so only this assembly can create instances. All the header
        /// columns use StringFieldInfo, but their storage types differ: list_ticket_header and the
        /// three "header2" columns are created with FieldDataType.Blob, while list_tickets_header,
        /// list_customers_header and list_companies_header use FieldDataType.String.
        /// </summary>
        internal ProfileTableInfo() : base(DictionaryTableName)
        {

            this._profileId                     = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            this._name                          = new StringFieldInfo(this, FieldDataType.String, "name");
            this._userId                        = new Int32FieldInfo(this, FieldDataType.Int32, "user_id");
            this._listTicketHeader              = new StringFieldInfo(this, FieldDataType.Blob, "list_ticket_header");
            this._listTicketsHeader             = new StringFieldInfo(this, FieldDataType.String, "list_tickets_header");
            this._listCustomersHeader           = new StringFieldInfo(this, FieldDataType.String, "list_customers_header");
            this._listCompaniesHeader           = new StringFieldInfo(this, FieldDataType.String, "list_companies_header");
            this._listTicketsHeader2            = new StringFieldInfo(this, FieldDataType.Blob, "list_tickets_header2");
            this._listCustomersHeader2          = new StringFieldInfo(this, FieldDataType.Blob, "list_customers_header2");
            this._listCompaniesHeader2          = new StringFieldInfo(this, FieldDataType.Blob, "list_companies_header2");
            // Registers all ten descriptors in the order they are declared. A new column needs
            // both a descriptor above and an entry in this list.
            this.RegisterFields(_profileId, _name, _userId, _listTicketHeader, _listTicketsHeader, _listCustomersHeader, _listCompaniesHeader, _listTicketsHeader2, _listCustomersHeader2, _listCompaniesHeader2);
        }

        #endregion Constructors

        #region Field property accessors

        public Int32FieldInfo                         ProfileId
        {
            get { return _profileId; }
        }
        public StringFieldInfo                        Name
        {
            get { return _name; }
        }
        public Int32FieldInfo                         UserId
        {
            get { return _userId; }
        }
        public StringFieldInfo                        ListTicketHeader
        {
            get { return _listTicketHeader; }
        }
        public StringFieldInfo                        ListTicketsHeader
        {
            get { return _listTicketsHeader; }
        }
        public StringFieldInfo                        ListCustomersHeader
        {
            get { return _listCustomersHeader; }
        }
        public StringFieldInfo                        ListCompaniesHeader
        {
            get { return _listCompaniesHeader; }
        }
        public StringFieldInfo                        ListTicketsHeader2
        {
            get { return _listTicketsHeader2; }
        }
        public StringFieldInfo                        ListCustomersHeader2
        {
            get { return _listCustomersHeader2; }
        }
        public StringFieldInfo                        ListCompaniesHeader2
        {
            get { return _listCompaniesHeader2; }
        }

        #endregion Field property accessors

        #region Joins to this table
        
        /// <summary>
        /// Inner join on user_id equal to Ejuser's EjuserId, so a profile whose user_id matches no
        /// Ejuser row drops out of the result. For example, user_id 5 pairs only with the Ejuser
        /// whose EjuserId is 5.
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            get
            {
                var joinTable = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(joinTable.EjuserId));
            }
        }
        
        /// <summary>
        /// The join runs the other way from UserId_InnerJoin_Ejuser: it matches Ejuser rows whose
        /// ProfileId equals this profile's id. Because it is a left outer join, a profile that no
        /// Ejuser points to is still kept in the result.
        /// </summary>
        public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_ProfileId
        {
            get
            {
                var joinTable = TablesInfo.GetEjuserTableInfo();
                return new TargetedLeftOuterJoin<EjuserTableInfo>(ProfileId.Equal(joinTable.ProfileId));
            }
        }

        #endregion Joins to this table
    }
}
