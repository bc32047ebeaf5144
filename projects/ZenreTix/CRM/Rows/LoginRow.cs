/*
 * Keeps one row of the login table as two parallel sets of fields: the persisted values, as last
 * loaded or saved, and the current values that callers edit. OnLoad fills the persisted set from a
 * data reader and Reset copies it into the current set. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns them into column/value pairs for an insert or an update. After a
 * successful insert or update, OnSavedAsync copies current into persisted. The nested index
 * classes (IdxLoginId, CustomSearch) describe which row to fetch, and their ToLoginRow/ToLoginRows
 * methods or implicit conversions create rows through ClassFactory and load them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public partial class LoginRow : TableRowBase
	{
        /// <summary>
        /// Set by the constructor and replaced by OnLoad; every column lookup in this class goes
        /// through it, so it must be non-null before any field access.
        /// </summary>
        private LoginTableInfo _tableInfo;

// basic columns
		protected int _persistedLoginId;
		/// <summary>
		/// Each column has a _persisted field holding the value as loaded or saved and a _current
		/// field holding the edited value; the pair must start equal for a row to count as clean.
		/// </summary>
		protected short _persistedAuthenticationType;
		protected int _persistedActiveMenu;
		protected LoginFlags _persistedFlags;
		/// <summary>
		/// Starts at 0 like _persistedLoginId, so a freshly created row reports IsNew and is not
		/// dirty until something changes.
		/// </summary>
		protected int _currentLoginId;
		protected short _currentAuthenticationType;
		protected int _currentActiveMenu;
		protected LoginFlags _currentFlags;

/// <summary>
/// Name-based access to the same columns as the typed properties, so generic code can read or write
/// a column by its field name.
/// </summary>
public override object this[string fieldName]
        {
            get
            {
                // Lowercasing invariantly and removing underscores lets "Login_Id", "LOGINID" and
                // "loginId" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "loginid": return LoginId;
                    case "userid": return UserId;
                    case "sessionkey": return SessionKey;
                    case "remoteaddr": return RemoteAddr;
                    case "remotehost": return RemoteHost;
                    case "loggedin": return LoggedIn;
                    case "idle": return Idle;
                    case "status": return Status;
                    case "origin":
                    case "loginorigin": return LoginOrigin;
                    case "errormessage": return ErrorMessage;
                    case "authenticationtype": return AuthenticationType;
                    case "activemenu": return ActiveMenu;
                    case "nssecret": return NsSecret;
                    case "flags": return Flags;
                }
                // Reached only when no case matched, since every case above returns.
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                // Each cast needs the exact boxed type: passing a boxed int for
                // "authenticationtype" throws InvalidCastException, because that column is a
                // short.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The key is only set through SetPrimaryKey or an index's UpdateRow, never by
                    // name, so both "id" spellings are refused.
                    case "loginid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "userid": UserId = (int)value; break;
                    case "sessionkey": SessionKey = (string)value; break;
                    case "remoteaddr": RemoteAddr = (string)value; break;
                    case "remotehost": RemoteHost = (string)value; break;
                    case "loggedin": LoggedIn = (DateTime)value; break;
                    case "idle": Idle = (DateTime)value; break;
                    case "status": Status = (int)value; break;
                    case "origin":
                    case "loginorigin": LoginOrigin = (int)value; break;
                    case "errormessage": ErrorMessage = (string)value; break;
                    case "authenticationtype": AuthenticationType = (short)value; break;
                    case "activemenu": ActiveMenu = (int)value; break;
                    case "nssecret": NsSecret = (string)value; break;
                    case "flags": Flags = (LoginFlags)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
	    /// <summary>
	    /// Same name-to-property mapping as the indexer setter, with the same refusal of the key;
	    /// the base class reaches it through this override.
	    /// </summary>
	    protected override void InternalSetValue(string fieldName, object value)
	    {
	        switch (fieldName.ToLowerInvariant().Replace("_", ""))
	        {
	            case "id":
	            case "loginid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
	            case "userid": UserId = (int)value; return;
	            case "sessionkey": SessionKey = (string)value; return;
	            case "remoteaddr": RemoteAddr = (string)value; return;
	            case "remotehost": RemoteHost = (string)value; return;
	            case "loggedin": LoggedIn = (DateTime)value; return;
	            case "idle": Idle = (DateTime)value; return;
	            case "status": Status = (int)value; return;
	            case "origin":
	            case "loginorigin": LoginOrigin = (int)value; return;
	            case "errormessage": ErrorMessage = (string)value; return;
	            case "authenticationtype": AuthenticationType = (short)value; return;
	            case "activemenu": ActiveMenu = (int)value; return;
	            case "nssecret": NsSecret = (string)value; return;
	            case "flags": Flags = (LoginFlags)value; return;
	            default: throw new ArgumentException("Unknown field: " + fieldName);
	        }
	    }
        /// <summary>
        /// GetPersistedFieldValue
        /// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
		    // For a saved row the field must belong to this row's own TableInfo; for a new row any
		    // field of the same table is accepted. Any other field yields null.
		    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Field names go through the same lowercase-and-strip-underscores normalisation as
                // the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read right on the column, the default the persisted field starts
                    // with is returned instead of the stored value (0 here, -1 for UserId, empty
                    // strings, DateTime.MinValue), so callers cannot tell a hidden value from an
                    // unset one.
                    case "id": return _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read) ? _persistedLoginId : 0;
                    case "userid": return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;
                    case "sessionkey": return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read) ? _persistedSessionKey : string.Empty;
                    case "remoteaddr": return _sentries.FieldRight(_tableInfo.RemoteAddr).CanDo(EFieldRight.Read) ? _persistedRemoteAddr : string.Empty;
                    case "remotehost": return _sentries.FieldRight(_tableInfo.RemoteHost).CanDo(EFieldRight.Read) ? _persistedRemoteHost : string.Empty;
                    case "loggedin": return _sentries.FieldRight(_tableInfo.LoggedIn).CanDo(EFieldRight.Read) ? _persistedLoggedIn : DateTime.MinValue;
                    case "idle": return _sentries.FieldRight(_tableInfo.Idle).CanDo(EFieldRight.Read) ? _persistedIdle : DateTime.MinValue;
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : -1;
                    // The fallback 2 matches the initial value of the LoginOrigin fields.
                    case "origin": return _sentries.FieldRight(_tableInfo.LoginOrigin).CanDo(EFieldRight.Read) ? _persistedLoginOrigin : 2;
                    case "errormessage": return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read) ? _persistedErrorMessage : string.Empty;
                    case "authenticationtype": return _sentries.FieldRight(_tableInfo.AuthenticationType).CanDo(EFieldRight.Read) ? _persistedAuthenticationType : (short)0;
                    case "activemenu": return _sentries.FieldRight(_tableInfo.ActiveMenu).CanDo(EFieldRight.Read) ? _persistedActiveMenu : 0;
                    case "nssecret": return _sentries.FieldRight(_tableInfo.NsSecret).CanDo(EFieldRight.Read) ? _persistedNsSecret : string.Empty;
                    case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : (LoginFlags)0;
                }
                // Thrown only when the field passes the table check above but its name has no case
                // here.
                throw new ArgumentException("Unknown field: " + field.Name);
            }
		    // Fields from another table are not an error; they simply have no persisted value on
		    // this row.
		    return null;
		}
        /// <summary>
        /// IsPersistedFieldValueKnown
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
            // Mirrors GetPersistedFieldValue: a value counts as known exactly when that method
            // would return the stored value rather than a fallback.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": return  _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read);
                    case "userid": return  _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
                    case "sessionkey": return  _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read);
                    case "remoteaddr": return  _sentries.FieldRight(_tableInfo.RemoteAddr).CanDo(EFieldRight.Read);
                    case "remotehost": return  _sentries.FieldRight(_tableInfo.RemoteHost).CanDo(EFieldRight.Read);
                    case "loggedin": return  _sentries.FieldRight(_tableInfo.LoggedIn).CanDo(EFieldRight.Read);
                    case "idle": return  _sentries.FieldRight(_tableInfo.Idle).CanDo(EFieldRight.Read);
                    case "status": return  _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "origin": return  _sentries.FieldRight(_tableInfo.LoginOrigin).CanDo(EFieldRight.Read);
                    case "errormessage": return  _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read);
                    case "authenticationtype": return  _sentries.FieldRight(_tableInfo.AuthenticationType).CanDo(EFieldRight.Read);
                    case "activemenu": return  _sentries.FieldRight(_tableInfo.ActiveMenu).CanDo(EFieldRight.Read);
                    case "nssecret": return  _sentries.FieldRight(_tableInfo.NsSecret).CanDo(EFieldRight.Read);
                    case "flags": return  _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                }
            }
            // Reached for fields of another table and for names with no case.
            return false;
		}

		
		        // basic columns
		protected int _persistedUserId = -1;
		/// <summary>
		/// The persisted and current defaults are identical (-1, empty string, DateTime.MinValue,
		/// 2), so a new row compares clean field by field.
		/// </summary>
		protected string _persistedSessionKey = string.Empty;
		protected string _persistedRemoteAddr = string.Empty;
		protected string _persistedRemoteHost = string.Empty;
		protected DateTime _persistedLoggedIn = DateTime.MinValue;
		protected DateTime _persistedIdle = DateTime.MinValue;
		protected int _persistedStatus = -1;
		protected int _persistedLoginOrigin = 2;
		protected string _persistedErrorMessage = string.Empty;
		protected string _persistedNsSecret = string.Empty;
		protected int _currentUserId = -1;
		protected string _currentSessionKey = string.Empty;
		protected string _currentRemoteAddr = string.Empty;
		protected string _currentRemoteHost = string.Empty;
		protected DateTime _currentLoggedIn = DateTime.MinValue;
		protected DateTime _currentIdle = DateTime.MinValue;
		protected int _currentStatus = -1;
		protected int _currentLoginOrigin = 2;
        protected string _currentErrorMessage = string.Empty;
		protected string _currentNsSecret = string.Empty;

		#region constructors

		/// <summary>
		/// Takes the table info from the index it is loaded through, so the row's field lookups
		/// match the query that fills it.
		/// </summary>
		internal protected LoginRow(LoginRowIdxBase idx) : base(idx)
        {
            // With no index, the shared login table info is used instead.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLoginTableInfo();
        }

        #endregion
        #region public static creators

        /// <summary>
        /// Goes through ClassFactory, as the index loaders do, instead of calling the constructor
        /// directly.
        /// </summary>
        public static LoginRow CreateNew()
        {
            return (LoginRow) ClassFactory.Create(typeof(LoginRow));
        }

        /// <summary>
        /// Returns an unloaded row with default values rather than null when the reader's login id
        /// column is null, so callers always get an object and can test IsNew.
        /// </summary>
        public static LoginRow GetFromReader(SoDataReader reader, LoginTableInfo tableInfo)
		{
            LoginRow row = CreateNew();
            if (reader[tableInfo.LoginId] != null)
                row.Load(reader, tableInfo);
            return row;
		}

        /// <summary>
        /// The attribute has the generator emit a synchronous twin of this async method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LoginRow> GetFromCustomSearchAsync(CustomSearch query,System.Threading.CancellationToken cancellationToken = default)
		{
            return await query.ToLoginRowAsync(cancellationToken);
        }

        /// <summary>
        /// Runs the search synchronously and returns the row it produces.
        /// </summary>
        public static LoginRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToLoginRow();
        }

        /// <summary>
        /// Builds a single-key index and loads through it; the attribute also generates the
        /// synchronous GetFromIdxLoginId.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LoginRow> GetFromIdxLoginIdAsync(int loginId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index restricts on LoginId equal to the given value and copies that value into
            // the row on UpdateRow.
            IdxLoginId idx = new IdxLoginId(loginId);
            return await idx.ToLoginRowAsync(cancellationToken);
        }

        #endregion

        #region specialized properties

        /// <summary>
        /// Both properties return the same object; this one satisfies the base type and the other
        /// gives the typed login table info.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        public LoginTableInfo LoginTableInfo { get { return _tableInfo; } }

        #endregion

        /// <summary>
        /// Defaulting is delegated to RowDefaulter with this row and the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy,System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// Example: a loaded row with id 42 and session key "k1", all other strings empty, gives
        /// "Login (42) k1, ". A trailing separator is left in place.
        /// </summary>
        public override string ToString()
        {
            string rtn = "Login ";
            if(IsNew)
                rtn += "[New] ";
            if (IsDirty)
                rtn += "[Dirty] ";
            rtn += "(" + LoginId + ") ";
            // Only non-empty string columns are appended, in the order SessionKey, RemoteAddr,
            // RemoteHost, ErrorMessage, NsSecret.
            if (_currentSessionKey != string.Empty) rtn += _currentSessionKey + ", ";
            if (_currentRemoteAddr != string.Empty) rtn += _currentRemoteAddr + ", ";
            if (_currentRemoteHost != string.Empty) rtn += _currentRemoteHost + ", ";
            if (_currentErrorMessage != string.Empty) rtn += _currentErrorMessage + ", ";
            if (_currentNsSecret != string.Empty) rtn += _currentNsSecret + ", ";
            return rtn;
        }

        /// <summary>
        /// The key value handed to the base class is the current id, not the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentLoginId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LoginId; }
        }

        #region save
        /// <summary>
        /// A row is new while its persisted key is 0; this becomes false once OnLoad or
        /// OnSavedAsync stores a non-zero key there.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedLoginId == 0; }
        }

        /// <summary>
        /// Marks a loaded row for insert: persisted 0 makes IsNew true, and current -1 differs from
        /// it, so IsDirty is also true.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLoginId = 0;
            _currentLoginId = -1;
        }

        /// <summary>
        /// True as soon as any one current value differs from its persisted value; setting a
        /// property back to its old value makes the row clean again.
        /// </summary>
        public override bool IsDirty
        {
			get {
				return _currentLoginId != _persistedLoginId
                || _currentUserId != _persistedUserId
                || _currentSessionKey != _persistedSessionKey
                || _currentRemoteAddr != _persistedRemoteAddr
                || _currentRemoteHost != _persistedRemoteHost
                || _currentLoggedIn != _persistedLoggedIn
                || _currentIdle != _persistedIdle
                || _currentStatus != _persistedStatus
                || _currentLoginOrigin != _persistedLoginOrigin
                || _currentErrorMessage != _persistedErrorMessage
                || _currentAuthenticationType != _persistedAuthenticationType
                || _currentActiveMenu != _persistedActiveMenu
                || _currentNsSecret != _persistedNsSecret
                || _currentFlags != _persistedFlags;
			}
		}

        /// <summary>
        /// Builds the column/value pairs for the next save: a new row sends every column, a saved
        /// row sends only the columns that changed.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection rtn = new ArgumentParameterCollection();
                // Example: after loading id 42 and changing UserId from 5 to 7, the update branch
                // returns only the UserId pair; a new row returns all fourteen columns.
                if (IsNew)
                {
                    // The key is sent as it currently stands, so whatever was given to
                    // SetPrimaryKey or copied in by an index goes into the insert.
                    rtn[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
                    rtn[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    rtn[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
                    rtn[_tableInfo.RemoteAddr] = S.Parameter(_currentRemoteAddr);
                    rtn[_tableInfo.RemoteHost] = S.Parameter(_currentRemoteHost);
                    rtn[_tableInfo.LoggedIn] = S.Parameter(_currentLoggedIn);
                    rtn[_tableInfo.Idle] = S.Parameter(_currentIdle);
                    rtn[_tableInfo.Status] = S.Parameter(_currentStatus);
                    rtn[_tableInfo.LoginOrigin] = S.Parameter(_currentLoginOrigin);
                    rtn[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
                    // AuthenticationType and Flags are the two short columns; Flags is cast from
                    // its enum to short here and read back through a short in OnLoad.
                    rtn[_tableInfo.AuthenticationType] = S.Parameter(_currentAuthenticationType, true);
                    rtn[_tableInfo.ActiveMenu] = S.Parameter(_currentActiveMenu);
                    rtn[_tableInfo.NsSecret] = S.Parameter(_currentNsSecret);
                    rtn[_tableInfo.Flags] = S.Parameter((short)_currentFlags, true);
                }
                else
                {
                    // An update is keyed on the persisted id, so a saved row whose current key was
                    // changed, for example by SetPrimaryKey or an index's UpdateRow, cannot be
                    // updated and throws.
                    if (_currentLoginId != _persistedLoginId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Login.LoginId) should be the same for an SQL UPDATE command!", true);
                    // Each comparison matches one IsDirty term, so a clean saved row yields an
                    // empty collection.
                    if (_currentUserId != _persistedUserId)
                        rtn[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    if (_currentSessionKey != _persistedSessionKey)
                        rtn[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
                    if (_currentRemoteAddr != _persistedRemoteAddr)
                        rtn[_tableInfo.RemoteAddr] = S.Parameter(_currentRemoteAddr);
                    if (_currentRemoteHost != _persistedRemoteHost)
                        rtn[_tableInfo.RemoteHost] = S.Parameter(_currentRemoteHost);
                    if (_currentLoggedIn != _persistedLoggedIn)
                        rtn[_tableInfo.LoggedIn] = S.Parameter(_currentLoggedIn);
                    if (_currentIdle != _persistedIdle)
                        rtn[_tableInfo.Idle] = S.Parameter(_currentIdle);
                    if (_currentStatus != _persistedStatus)
                        rtn[_tableInfo.Status] = S.Parameter(_currentStatus);
                    if (_currentLoginOrigin != _persistedLoginOrigin)
                        rtn[_tableInfo.LoginOrigin] = S.Parameter(_currentLoginOrigin);
                    if (_currentErrorMessage != _persistedErrorMessage)
                        rtn[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
                    if (_currentAuthenticationType != _persistedAuthenticationType)
                        rtn[_tableInfo.AuthenticationType] = S.Parameter(_currentAuthenticationType, true);
                    if (_currentActiveMenu != _persistedActiveMenu)
                        rtn[_tableInfo.ActiveMenu] = S.Parameter(_currentActiveMenu);
                    if (_currentNsSecret != _persistedNsSecret)
                        rtn[_tableInfo.NsSecret] = S.Parameter(_currentNsSecret);
                    if (_currentFlags != _persistedFlags)
                        rtn[_tableInfo.Flags] = S.Parameter((short)_currentFlags, true);
                }
                // Pairs are keyed by column, so a column appears at most once.
                return rtn;
            }
        }

        #endregion

        #region public properties
        /// <summary>
        /// Read-only; the key changes only through SetPrimaryKey, IdxLoginId.UpdateRow, Reset or
        /// OnLoad.
        /// </summary>
        public virtual int LoginId
		{
			get { return _currentLoginId; }
		}

        /// <summary>
        /// The setters write only the current field; the persisted field, and so dirtiness, is
        /// settled by the comparison in IsDirty rather than by a flag.
        /// </summary>
        public virtual int UserId
		{
			get { return _currentUserId; } 
			set 
			{ 
				if (_currentUserId != value)
					_currentUserId = value;
			}
		}
        public virtual string SessionKey
		{
			get { return _currentSessionKey; } 
			set 
			{ 
				if (_currentSessionKey != value)
					_currentSessionKey = value;
			}
		}
        public virtual string RemoteAddr
		{
			get { return _currentRemoteAddr; } 
			set 
			{ 
				if (_currentRemoteAddr != value)
					_currentRemoteAddr = value;
			}
		}
        public virtual string RemoteHost
		{
			get { return _currentRemoteHost; } 
			set 
			{ 
				if (_currentRemoteHost != value)
					_currentRemoteHost = value;
			}
		}
        public virtual DateTime LoggedIn
		{
			get { return _currentLoggedIn; } 
			set 
			{ 
				if (_currentLoggedIn != value)
					_currentLoggedIn = value;
			}
		}
        public virtual DateTime Idle
		{
			get { return _currentIdle; } 
			set 
			{ 
				if (_currentIdle != value)
					_currentIdle = value;
			}
		}
        public virtual int Status
		{
			get { return _currentStatus; } 
			set 
			{ 
				if (_currentStatus != value)
					_currentStatus = value;
			}
		}
        public virtual int LoginOrigin
		{
			get { return _currentLoginOrigin; } 
			set 
			{ 
				if (_currentLoginOrigin != value)
					_currentLoginOrigin = value;
			}
		}
        public virtual string ErrorMessage
		{
			get { return _currentErrorMessage; } 
			set 
			{ 
				if (_currentErrorMessage != value)
					_currentErrorMessage = value;
			}
		}
        public virtual short AuthenticationType
		{
			get { return _currentAuthenticationType; } 
			set 
			{ 
				if (_currentAuthenticationType != value)
					_currentAuthenticationType = value;
			}
		}
        public virtual int ActiveMenu
		{
			get { return _currentActiveMenu; } 
			set 
			{ 
				if (_currentActiveMenu != value)
					_currentActiveMenu = value;
			}
		}
        public virtual string NsSecret
		{
			get { return _currentNsSecret; } 
			set 
			{ 
				if (_currentNsSecret != value)
					_currentNsSecret = value;
			}
		}
        public virtual LoginFlags Flags
		{
			get { return _currentFlags; } 
			set 
			{ 
				if (_currentFlags != value)
					_currentFlags = value;
			}
		}
        #endregion

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back into its current field;
        /// OnLoad calls it so a loaded row starts clean.
        /// </summary>
        protected override void Reset()
        {
            _currentLoginId = _persistedLoginId;
            _currentUserId = _persistedUserId;
            _currentSessionKey = _persistedSessionKey;
            _currentRemoteAddr = _persistedRemoteAddr;
            _currentRemoteHost = _persistedRemoteHost;
            _currentLoggedIn = _persistedLoggedIn;
            _currentIdle = _persistedIdle;
            _currentStatus = _persistedStatus;
            _currentLoginOrigin = _persistedLoginOrigin;
            _currentErrorMessage = _persistedErrorMessage;
            _currentAuthenticationType = _persistedAuthenticationType;
            _currentActiveMenu = _persistedActiveMenu;
            _currentNsSecret = _persistedNsSecret;
            _currentFlags = _persistedFlags;
        }

		/// <summary>
		/// Every column is cast directly, so a database null or a type other than the exact CLR
		/// type throws instead of falling back to a default.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one chosen at construction, so later lookups
            // use the same info the reader was built with.
            _tableInfo = (LoginTableInfo) tableInfo;
            _persistedLoginId = (int) reader[_tableInfo.LoginId];
            _persistedUserId = (int) reader[_tableInfo.UserId];
            _persistedSessionKey = (string) reader[_tableInfo.SessionKey];
            _persistedRemoteAddr = (string) reader[_tableInfo.RemoteAddr];
            _persistedRemoteHost = (string) reader[_tableInfo.RemoteHost];
            _persistedLoggedIn = (DateTime) reader[_tableInfo.LoggedIn];
            _persistedIdle = (DateTime) reader[_tableInfo.Idle];
            _persistedStatus = (int) reader[_tableInfo.Status];
            _persistedLoginOrigin = (int) reader[_tableInfo.LoginOrigin];
            _persistedErrorMessage = (string) reader[_tableInfo.ErrorMessage];
            _persistedAuthenticationType = (short) reader[_tableInfo.AuthenticationType];
            _persistedActiveMenu = (int) reader[_tableInfo.ActiveMenu];
            _persistedNsSecret = (string) reader[_tableInfo.NsSecret];
            // Flags is stored as a short; it is read as short and then converted to the enum.
            _persistedFlags = (LoginFlags) (short) reader[_tableInfo.Flags];
            // Must run after all persisted fields are set, otherwise the current values would keep
            // their constructor defaults and the row would look dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key changes; for a new row the persisted key stays 0 until OnSavedAsync
        /// copies it across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
			_currentLoginId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a failed save, or a save that was neither an insert nor an update, the persisted
        /// values stay as they were, so the row stays dirty and can be saved again.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Copying current into persisted makes IsDirty false and, for an insert, turns
                // IsNew false once the key is non-zero.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedLoginId = _currentLoginId;
                    _persistedUserId = _currentUserId;
                    _persistedSessionKey = _currentSessionKey;
                    _persistedRemoteAddr = _currentRemoteAddr;
                    _persistedRemoteHost = _currentRemoteHost;
                    _persistedLoggedIn = _currentLoggedIn;
                    _persistedIdle = _currentIdle;
                    _persistedStatus = _currentStatus;
                    _persistedLoginOrigin = _currentLoginOrigin;
                    _persistedErrorMessage = _currentErrorMessage;
                    _persistedAuthenticationType = _currentAuthenticationType;
                    _persistedActiveMenu = _currentActiveMenu;
                    _persistedNsSecret = _currentNsSecret;
                    _persistedFlags = _currentFlags;
                }
            }
            // The base step runs after the copy, so by then a successful insert or update already
            // reads as clean.
            await base.OnSavedAsync(bSucceeded);
        }

		/// <summary>
		/// Each current field is passed by ref, so the validator can replace its value in place;
		/// persisted fields are not touched, and a replaced value therefore shows up as dirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentLoginId, _tableInfo.LoginId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
			rowValidator.ValidateField(ref _currentRemoteAddr, _tableInfo.RemoteAddr);
			rowValidator.ValidateField(ref _currentRemoteHost, _tableInfo.RemoteHost);
			rowValidator.ValidateField(ref _currentLoggedIn, _tableInfo.LoggedIn);
			rowValidator.ValidateField(ref _currentIdle, _tableInfo.Idle);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentLoginOrigin, _tableInfo.LoginOrigin);
			rowValidator.ValidateField(ref _currentErrorMessage, _tableInfo.ErrorMessage);
			rowValidator.ValidateField(ref _currentAuthenticationType, _tableInfo.AuthenticationType);
			rowValidator.ValidateField(ref _currentActiveMenu, _tableInfo.ActiveMenu);
			rowValidator.ValidateField(ref _currentNsSecret, _tableInfo.NsSecret);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
		}

        
        /// <summary>
        /// Base for every way of selecting login rows: the subclass supplies the restriction, and
        /// this class turns it into a LoginRow or LoginRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LoginRowIdxBase : IdxBase<LoginTableInfo>
	    {
            /// <summary>
            /// Assigning an index to a LoginRow or LoginRows variable runs a synchronous load at
            /// that point.
            /// </summary>
            public static implicit operator LoginRow(LoginRowIdxBase pThis)
            {
                return pThis.ToLoginRow();
            }

            public static implicit operator LoginRows(LoginRowIdxBase pThis)
            {
                return pThis.ToLoginRows();
            }

			/// <summary>
			/// Every index is built on the shared login table info, which the row constructor then
			/// picks up from it.
			/// </summary>
			protected LoginRowIdxBase() : base(TablesInfo.GetLoginTableInfo()) {}
            [Obsolete("Use the inherited TableInfo property instead.")]
            public LoginTableInfo LoginTableInfo { get { return TableInfo; } }
            public async Task<LoginRow> ToLoginRowAsync(CancellationToken cancellationToken = default) { return await ToLoginRowAsync(null,cancellationToken); }
            /// <summary>
            /// The index itself is the constructor argument, so the new row takes its table info
            /// from this index before RowLoadAsync fills it; the optional handler is passed
            /// through.
            /// </summary>
            public async Task<LoginRow> ToLoginRowAsync(ITableRowLoadHandler handler,CancellationToken cancellationToken = default) { LoginRow _row = (LoginRow) ClassFactory.Create(typeof(LoginRow), new object[] {this}); await _row.RowLoadAsync(handler,cancellationToken); return _row; }
            public async Task<LoginRows> ToLoginRowsAsync(CancellationToken cancellationToken = default) { return await ToLoginRowsAsync(null,cancellationToken); }
            public async Task<LoginRows> ToLoginRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,CancellationToken cancellationToken = default) { LoginRows _rows = new LoginRows(this); await _rows.RowsLoadAsync(tableRowHandlerFactory,cancellationToken); return _rows; }
			public LoginRow ToLoginRow ()  { return ToLoginRow(null); } 
			/// <summary>
			/// Synchronous counterpart of the async loaders, with the same creation through
			/// ClassFactory.
			/// </summary>
			public LoginRow ToLoginRow (ITableRowLoadHandler handler) { LoginRow _row = (LoginRow)ClassFactory.Create(typeof(LoginRow), new object[]{this}); _row.RowLoad(handler); return _row; } 
			public LoginRows ToLoginRows ()  { return ToLoginRows(null); } 
			public LoginRows ToLoginRows (ITableRowLoadHandlerFactory tableRowHandlerFactory) { LoginRows _rows = new LoginRows(this); _rows.RowsLoad(tableRowHandlerFactory); return _rows; } 
		}
        /// <summary>
        /// Intermediate base shared by IdxLoginId and CustomSearch.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LoginRowIdx : LoginRowIdxBase
        {
            protected LoginRowIdx() {}
        }

        /// <summary>
        /// Selects the single login whose LoginId equals the value given to the constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLoginId : LoginRowIdx
        {
            /// <summary>
            /// The requested key, used both in the WHERE restriction and when filling the row.
            /// </summary>
            private int _loginId;

            public IdxLoginId(int loginId) { _loginId = loginId; }
            
            /// <summary>
            /// Copies the requested key into the row's current id; the persisted id is left alone.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LoginRow)baseRow)._currentLoginId = _loginId;
            }
            /// <summary>
            /// Equality on the key column, with the value sent as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction { get
            {
                return TableInfo.LoginId.Equal(S.Parameter(_loginId));
            }}
        }        	

    
        /// <summary>
        /// Free-form search: the caller builds the restriction and ordering before converting the
        /// search to rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LoginRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch ()
            {
                // The ordering object exists from the start, so callers can add to OrderBy without
                // creating it first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row unchanged, since a free-form search has no single key to copy into
            /// it.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Setting this replaces any restriction built with RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Combines left to right: And(A) then And(B) then Or(C) yields A.And(B).Or(C), grouped
            /// in the order of the calls.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the first one is stored as it is, since there is
                // nothing to combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same null handling as RestrictionAnd, joining with Or instead.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
