/*
 * Maps the login table: the constructor builds fourteen field-info objects, one per column, and
 * registers them with the base, and read-only properties return them. Definition lazily caches the
 * dictionary entry that DictionaryTableNumber reads. Four join properties build fresh condition
 * objects on each read. One is an inner join from UserId to the ejuser table's EjuserId. The other
 * three are left outer joins from LoginId to the LoginId column of session_object, invoice_sum and
 * extra_tables_result, so logins without matching child rows are kept.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Info about table 'login'
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("login")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LoginTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Dictionary 'login' table name.
        /// </summary>
        public const string DictionaryTableName = "login";

        /// <summary>
        /// Dictionary 'login' table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Dictionary 'login' table runtime definition object.
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Obsolete with the error flag, so callers cannot compile against it. The body repeats
            // the dictionary lookup on every read.
            get
            {
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Dictionary 'login' table runtime definition object for current object.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Instance-level lock object, used only around the assignment in Definition.
        /// </summary>
        private object _defLock = new object();
        /// <inheritdoc/>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The lookup happens on first read and later reads return the cached value without
                // locking. If the lookup yields null, the field remains null and the next read
                // looks up again.
                if (_definition == null)
                    lock (_defLock)
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        /// <summary>
        /// The 'id' column is exposed as LoginId. It is the column that all three left outer joins
        /// at the end of the class match against the child tables.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _loginId;

        /// <summary>
        /// user_id is the column the inner join to ejuser compares with EjuserId.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("user_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _userId;

        [global::ZenreTix.Data.SQL.DatabaseField("session_key")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _sessionKey;

        [global::ZenreTix.Data.SQL.DatabaseField("remote_addr")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _remoteAddr;

        [global::ZenreTix.Data.SQL.DatabaseField("remote_host")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _remoteHost;

        [global::ZenreTix.Data.SQL.DatabaseField("logged_in")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _loggedIn;

        [global::ZenreTix.Data.SQL.DatabaseField("idle")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _idle;

        /// <summary>
        /// status is a plain Int32 field info; no value set for it is defined in this class.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("status")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _status;

        /// <summary>
        /// The column 'origin' is exposed as LoginOrigin, as in the login_customer mapping.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("origin")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _loginOrigin;

        [global::ZenreTix.Data.SQL.DatabaseField("error_message")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _errorMessage;

        /// <summary>
        /// authentication_type uses UInt16FieldInfo, the only unsigned field info in this table.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("authentication_type")]
        private readonly global::ZenreTix.Data.SQL.UInt16FieldInfo _authenticationType;

        [global::ZenreTix.Data.SQL.DatabaseField("active_menu")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _activeMenu;

        [global::ZenreTix.Data.SQL.DatabaseField("ns_secret")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _nsSecret;

        /// <summary>
        /// flags uses the dedicated LoginFlagsFieldInfo type instead of a plain integer field info.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("flags")]
        private readonly global::ZenreTix.Data.SQL.LoginFlagsFieldInfo _flags;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal LoginTableInfo()
            : base("login")
        {
            _loginId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "id");
            _userId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "user_id");
            _sessionKey = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "session_key");
            _remoteAddr = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "remote_addr");
            _remoteHost = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "remote_host");
            // logged_in and idle are two independent DateTime columns; the class does not relate
            // one to the other.
            _loggedIn = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.DateTime, "logged_in");
            _idle = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.DateTime, "idle");
            _status = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "status");
            _loginOrigin = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "origin");
            _errorMessage = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "error_message");
            // authentication_type and flags are tagged ShortStringWhereManyEqualValuesOccur, while
            // the Int32 status, origin and active_menu columns use
            // ShortStringWhereUsuallyNoneEqualValuesOccur.
            _authenticationType = new global::ZenreTix.Data.SQL.UInt16FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereManyEqualValuesOccur, "authentication_type");
            _activeMenu = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "active_menu");
            _nsSecret = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "ns_secret");
            _flags = new global::ZenreTix.Data.SQL.LoginFlagsFieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereManyEqualValuesOccur, "flags");

            // Registers all fourteen fields in declaration order after they are constructed. A new
            // column must be added both above and to this list.
            RegisterFields(
                _loginId,
                _userId,
                _sessionKey,
                _remoteAddr,
                _remoteHost,
                _loggedIn,
                _idle,
                _status,
                _loginOrigin,
                _errorMessage,
                _authenticationType,
                _activeMenu,
                _nsSecret,
                _flags);
        }

        /// <summary>
        /// Returns the field info created in the constructor; repeated reads yield the same object.
        /// </summary>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LoginId
        {
            get
            {
                return _loginId;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo UserId
        {
            get
            {
                return _userId;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo SessionKey
        {
            get
            {
                return _sessionKey;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo RemoteAddr
        {
            get
            {
                return _remoteAddr;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo RemoteHost
        {
            get
            {
                return _remoteHost;
            }
        }

        public global::ZenreTix.Data.SQL.DateTimeFieldInfo LoggedIn
        {
            get
            {
                return _loggedIn;
            }
        }

        public global::ZenreTix.Data.SQL.DateTimeFieldInfo Idle
        {
            get
            {
                return _idle;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo Status
        {
            get
            {
                return _status;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo LoginOrigin
        {
            get
            {
                return _loginOrigin;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
        }

        public global::ZenreTix.Data.SQL.UInt16FieldInfo AuthenticationType
        {
            get
            {
                return _authenticationType;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo ActiveMenu
        {
            get
            {
                return _activeMenu;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo NsSecret
        {
            get
            {
                return _nsSecret;
            }
        }

        public global::ZenreTix.Data.SQL.LoginFlagsFieldInfo Flags
        {
            get
            {
                return _flags;
            }
        }

        /// <summary>
        /// This table has foreign key to table 'ejuser' and join to foreign table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
        {
            // A new TargetedInnerJoin is built on every read.
            get
            {
                // Obtains the ejuser table info from the shared TablesInfo accessor for its
                // EjuserId field.
                var tableRef = global::ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                // The condition is UserId equal to EjuserId. Being an inner join, it drops login
                // rows without a matching ejuser row.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(tableRef.EjuserId));
            }
        }

        /// <summary>
        /// This table has an N-1 relation to table 'session_object' and left outer join to N part table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<SessionObjectTableInfo> LeftOuterJoin_SessionObject_LoginId
        {
            // The join starts from this table's LoginId, and session_object is the many side. A
            // login can therefore appear once per matching session_object row, or once with empty
            // session_object columns when none match.
            get
            {
                // Uses the session_object table info from TablesInfo so that the condition can
                // reference its LoginId column.
                var tableRef = global::ZenreTix.Data.TablesInfo.GetSessionObjectTableInfo();
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<SessionObjectTableInfo>(LoginId.Equal(tableRef.LoginId));
            }
        }

        /// <summary>
        /// This table has an N-1 relation to table 'invoice_sum' and left outer join to N part table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<InvoiceSumTableInfo> LeftOuterJoin_InvoiceSum_LoginId
        {
            // Same pattern as the session_object join: a new left outer join object on each read,
            // matching LoginId with invoice_sum's LoginId, and keeping logins that have no
            // invoice_sum rows.
            get
            {
                var tableRef = global::ZenreTix.Data.TablesInfo.GetInvoiceSumTableInfo();
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<InvoiceSumTableInfo>(LoginId.Equal(tableRef.LoginId));
            }
        }

        /// <summary>
        /// This table has an N-1 relation to table 'extra_tables_result' and left outer join to N part table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<ExtraTablesResultTableInfo> LeftOuterJoin_ExtraTablesResult_LoginId
        {
            // Same pattern again for extra_tables_result. Each read returns a new join object
            // whose condition compares the two LoginId columns.
            get
            {
                var tableRef = global::ZenreTix.Data.TablesInfo.GetExtraTablesResultTableInfo();
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<ExtraTablesResultTableInfo>(LoginId.Equal(tableRef.LoginId));
            }
        }
    }
}
