/*
 * Describes the email_account table to the ZenreTix.Data.SQL layer. Each column is held as a typed
 * field object, built and registered with the base TableInfo in the constructor, and exposed
 * through a read-only property for building queries. The runtime dictionary entry for the table is
 * fetched by name on the first read of Definition and cached on the instance, and
 * DictionaryTableNumber reads through it. Each join property pairs a column here with the matching
 * column of a table obtained from TablesInfo, and builds a new inner or left outer join object on
 * every access.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    using System.Reflection;
    using System;
    using System.Diagnostics.CodeAnalysis;

    #region EmailAccountTable

    /// <summary>
    /// Metadata implementation for the \'email_account\' database table
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("email_account")]
    [ExcludeFromCodeCoverage]
    public class EmailAccountTableInfo
        : ZenreTix.Data.SQL.TableInfo
    {
        #region Table Column Definitions
        /// <summary>
        /// Each DatabaseField attribute names a column, and the constructor passes the same name
        /// string when it builds the field, so a rename has to change both places.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("email_account_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _emailAccountId;
        [ZenreTix.Data.SQL.DatabaseField("email_address")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _emailAddress;
        [ZenreTix.Data.SQL.DatabaseField("associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
        /// <summary>
        /// Incoming and outgoing auth both hold ServiceAuth ids, matched against ServiceAuthId by
        /// the two ServiceAuth join properties below.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("incoming_auth")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _incomingAuth;
        [ZenreTix.Data.SQL.DatabaseField("outgoing_auth")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _outgoingAuth;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// The registered and updated associate ids each match Associate.AssociateId through their
        /// own inner join property.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;
        [ZenreTix.Data.SQL.DatabaseField("default")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _default;
        /// <summary>
        /// Status has its own field type, EmailAccountStatusFieldInfo, though the constructor
        /// declares it with the UInt16 data type, like updatedCount, default and simple_mode.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("account_status")]
        private readonly EmailAccountStatusFieldInfo _accountStatus;
        [ZenreTix.Data.SQL.DatabaseField("encryptedCheck")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _encryptedCheck;
        [ZenreTix.Data.SQL.DatabaseField("error_count")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _errorCount;
        [ZenreTix.Data.SQL.DatabaseField("error_reason")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _errorReason;
        [ZenreTix.Data.SQL.DatabaseField("simple_mode")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _simpleMode;
        [ZenreTix.Data.SQL.DatabaseField("last_fetch")]
        private readonly DateTimeFieldInfo _lastFetch;
        #endregion

        /// <summary>
        /// Cache for the dictionary entry; stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// The same name appears in the DatabaseTable attribute and the base constructor call, and
        /// every dictionary lookup in this class uses it.
        /// </summary>
        public const string DictionaryTableName = "email_account";
        /// <summary>
        /// Reading this goes through Definition, so the first access triggers the dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Marked obsolete with the error flag set, so any code that refers to it fails to compile;
        /// it also looks the table up on every read instead of caching it.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Per-instance lock object guarding the assignment of _definition.
        /// </summary>
        private object _defLock = new object();
        public override SoTable Definition
        {
            get
            {
                // Reads that find the cache already filled return it directly without taking the
                // lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The lookup goes through whatever QuadaDor.GetCurrent() returns at the
                        // first read; later reads keep that result even if GetCurrent() would
                        // later return something else.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return this._definition;
            }
        }


        /// <summary>
        /// Internal, so instances can only be created inside this assembly; the base constructor
        /// receives the table name.
        /// </summary>
        internal EmailAccountTableInfo()
            : base("email_account")
        {
            // Initialize Field Info objects
            this._emailAccountId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "email_account_id");
            this._emailAddress = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "email_address");
            // associate_id is declared with AutoIdentifier4Byte, the same data type as the primary
            // key, as are the other columns here that hold ids of other tables.
            this._associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "associate_id");
            this._incomingAuth = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "incoming_auth");
            this._outgoingAuth = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "outgoing_auth");
            this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            this._registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "registered_associate_id");
            this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            this._updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.AutoIdentifier4Byte, "updated_associate_id");
            this._updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            this._default = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "default");
            this._accountStatus = new EmailAccountStatusFieldInfo(this, FieldDataType.UInt16, "account_status");
            this._encryptedCheck = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "encryptedCheck");
            // error_count is declared as a plain Int32, unlike the id columns above.
            this._errorCount = new ZenreTix.Data.SQL.Int32FieldInfo(this, FieldDataType.Int32, "error_count");
            this._errorReason = new ZenreTix.Data.SQL.StringFieldInfo(this, FieldDataType.String, "error_reason");
            this._simpleMode = new ZenreTix.Data.SQL.UInt16FieldInfo(this, FieldDataType.UInt16, "simple_mode");
            this._lastFetch = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_fetch");
            // Register Fields
            RegisterFields(new ZenreTix.Data.SQL.FieldInfo[]
			{
                this._emailAccountId,
                this._emailAddress,
                this._associateId,
                this._incomingAuth,
                this._outgoingAuth,
                this._registered,
                this._registeredAssociateId,
                this._updated,
                this._updatedAssociateId,
                this._updatedCount,
                this._default,
                this._accountStatus,
                this._encryptedCheck,
                this._errorCount,
                this._errorReason,
                this._simpleMode,
                this._lastFetch
			});
        }


        //-------------------------------------
        // Columns
        //-------------------------------------
         
        public ZenreTix.Data.SQL.Int32FieldInfo EmailAccountId => this._emailAccountId;

        public ZenreTix.Data.SQL.StringFieldInfo EmailAddress => this._emailAddress;

        public ZenreTix.Data.SQL.Int32FieldInfo AssociateId => this._associateId;

        public ZenreTix.Data.SQL.Int32FieldInfo IncomingAuth => this._incomingAuth;

        public ZenreTix.Data.SQL.Int32FieldInfo OutgoingAuth => this._outgoingAuth;

        public DateTimeFieldInfo Registered => this._registered;

        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId => this._registeredAssociateId;

        public DateTimeFieldInfo Updated => this._updated;

        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId => this._updatedAssociateId;

        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount => this._updatedCount;

        public ZenreTix.Data.SQL.UInt16FieldInfo Default => this._default;

        /// <summary>
        /// Typed as EmailAccountStatusFieldInfo rather than as a plain UInt16 field, so callers get
        /// the status field's own type.
        /// </summary>
        public EmailAccountStatusFieldInfo AccountStatus => this._accountStatus;

        public ZenreTix.Data.SQL.StringFieldInfo EncryptedCheck => this._encryptedCheck;

        public ZenreTix.Data.SQL.Int32FieldInfo ErrorCount => this._errorCount;

        public ZenreTix.Data.SQL.StringFieldInfo ErrorReason => this._errorReason;

        public ZenreTix.Data.SQL.UInt16FieldInfo SimpleMode => this._simpleMode;

        public DateTimeFieldInfo LastFetch => this._lastFetch;



        //-------------------------------------
        // Joins
        //-------------------------------------
        /// <summary>
        /// Inner Join: EmailAccount(AssociateId) => Associate(AssociateId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                // The target table is fetched through TablesInfo on every read; the join is
                // rebuilt each time rather than cached.
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
                // An inner join keeps only email_account rows whose associate_id finds a matching
                // Associate row.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.AssociateId.Equal(targetTable.AssociateId));
            }
        }
    
        /// <summary>
        /// Inner Join: EmailAccount(IncomingAuth) => ServiceAuth(ServiceAuthId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ServiceAuthTableInfo> IncomingAuth_InnerJoin_ServiceAuth
        {
            get
            {
                ServiceAuthTableInfo targetTable = TablesInfo.GetServiceAuthTableInfo();
                // Joins incoming_auth to ServiceAuthId; OutgoingAuth_InnerJoin_ServiceAuth below
                // targets the same table through the other column.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ServiceAuthTableInfo>(this.IncomingAuth.Equal(targetTable.ServiceAuthId));
            }
        }
    
        /// <summary>
        /// Inner Join: EmailAccount(OutgoingAuth) => ServiceAuth(ServiceAuthId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ServiceAuthTableInfo> OutgoingAuth_InnerJoin_ServiceAuth
        {
            get
            {
                ServiceAuthTableInfo targetTable = TablesInfo.GetServiceAuthTableInfo();
                // Same target table and key column as the incoming join, differing only in the
                // source column.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ServiceAuthTableInfo>(this.OutgoingAuth.Equal(targetTable.ServiceAuthId));
            }
        }
    
        /// <summary>
        /// Inner Join: EmailAccount(RegisteredAssociateId) => Associate(AssociateId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
                // Matches registered_associate_id to AssociateId, the same target column used by
                // the associate_id and updated_associate_id joins.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
            }
        }
    
        /// <summary>
        /// Inner Join: EmailAccount(UpdatedAssociateId) => Associate(AssociateId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
            }
        }
    
        /// <summary>
        /// Left Outer Join: EmailAccount(EmailAccountId) => EmailFolder(AccountId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<EmailFolderTableInfo> LeftOuterJoin_EmailFolder_AccountId
        {
            get
            {
                EmailFolderTableInfo targetTable = TablesInfo.GetEmailFolderTableInfo();
                // A left outer join keeps each email account even when no email folder row has its
                // id in AccountId; the folder columns for such an account come back null.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<EmailFolderTableInfo>(this.EmailAccountId.Equal(targetTable.AccountId));
            }
        }
    
        /// <summary>
        /// Left Outer Join: EmailAccount(EmailAccountId) => EmailItem(AccountId)
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_AccountId
        {
            get
            {
                EmailItemTableInfo targetTable = TablesInfo.GetEmailItemTableInfo();
                // Like the folder join, this is keyed on this table's own id against
                // EmailItem.AccountId, so accounts without items are kept.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<EmailItemTableInfo>(this.EmailAccountId.Equal(targetTable.AccountId));
            }
        }
    }


    #endregion EmailAccountTable
}
