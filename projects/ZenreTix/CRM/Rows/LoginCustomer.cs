/*
 * Maps one LoginCustomer table row onto two parallel sets of fields: persisted values, as last
 * loaded or saved, and current values, as edited by callers. OnLoad fills the persisted set from a
 * reader and copies it into the current set. The named properties and the string indexer change
 * only the current set. IsDirty and InnerFieldValuePairs compare the two sets to decide what an
 * insert or update must write. OnSavedAsync copies current values back into the persisted set
 * after a successful save. The nested index classes build the restriction used to find rows, then
 * create and load rows or row collections through it. CustomSearch does the same for a
 * caller-built restriction and sort order.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using System.Threading;

using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;



#pragma warning disable CS0162	// Unreachable Code
/// <summary>
/// Row object for the LoginCustomer table; all column access goes through the table info held in
/// _tableInfo.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class LoginCustomerRow : TableRowBase
{
	#region Protected Member Data
	/// <summary>
	/// Column metadata used by every field lookup. The constructor takes it from the index or from
	/// TablesInfo, and OnLoad replaces it with the table info it is given.
	/// </summary>
	private LoginCustomerTableInfo		_tableInfo					= null;

	/// <summary>
	/// Persisted values as last read by OnLoad or stored by OnSavedAsync. A
	/// _persistedLoginCustomerId of 0 is what makes IsNew true. The defaults -1, 900 and 2 match
	/// what GetPersistedFieldValue returns when read rights are missing, and the defaults in
	/// LoginCustomerRecordData.
	/// </summary>
	protected int _persistedLoginCustomerId;
	protected int _persistedCustomerId = -1;
	protected string _persistedSessionKey = string.Empty;
	protected DateTime _persistedExpire = DateTime.MinValue;
	protected int _persistedSecondsToLive = 900;
	protected string _persistedRemoteAddr = string.Empty;
	protected string _persistedRemoteHost = string.Empty;
	protected string _persistedErrorMessage = string.Empty;
	protected int _persistedLoginOrigin = 2;
	protected DateTime _persistedCreatedAt = DateTime.MinValue;

	/// <summary>
	/// Current values written by the property setters, the indexer and Validate. Reset overwrites
	/// them with the persisted set, and IsDirty compares them pair by pair against it.
	/// </summary>
	protected int _currentLoginCustomerId;
	protected int _currentCustomerId = -1;
	protected string _currentSessionKey = string.Empty;
	protected DateTime _currentExpire = DateTime.MinValue;
	protected int _currentSecondsToLive = 900;
	protected string _currentRemoteAddr = string.Empty;
	protected string _currentRemoteHost = string.Empty;
	protected string _currentErrorMessage = string.Empty;
	protected int _currentLoginOrigin = 2;
	protected DateTime _currentCreatedAt = DateTime.MinValue;
	#endregion


	#region Construction
	/// <summary>
	/// Default constructor.
	/// </summary>
	protected internal LoginCustomerRow(LoginCustomerRowIdxBase idx)
		: base(idx) {
		// A row built from an index shares that index's table info. Without an index the row falls
		// back to the table info from TablesInfo.
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetLoginCustomerTableInfo();
		}
	}

	/// <summary>
	/// Created through ClassFactory with no constructor arguments and not loaded, so
	/// _persistedLoginCustomerId keeps its int default of 0 and the row reports IsNew.
	/// </summary>
	public static LoginCustomerRow CreateNew()
	{
		return (LoginCustomerRow)ClassFactory.Create(typeof(LoginCustomerRow));
	}

	/// <summary>
	/// Loads the row only when the reader holds a non-null value for the key column. Otherwise the
	/// caller gets an unloaded new row rather than null.
	/// </summary>
	public static LoginCustomerRow GetFromReader(SoDataReader reader, LoginCustomerTableInfo tableInfo)
	{
		var row = CreateNew();
		if (reader[tableInfo.LoginCustomerId] != null)
		{
			row.Load(reader, tableInfo);
		}
		return row;
	}

	/// <summary>
	/// Delegates to the search, which creates the row with itself as the index and loads it
	/// asynchronously.
	/// </summary>
	public static async Task<LoginCustomerRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToLoginCustomerRowAsync(cancellationToken);
	}

	#region Helper methods
	/// <summary>
	/// Wraps the key in IdxLoginCustomerId, whose restriction compares the LoginCustomerId column
	/// with a parameter holding this value.
	/// </summary>
	public static async Task<LoginCustomerRow> GetFromIdxLoginCustomerIdAsync(int loginCustomerId, CancellationToken cancellationToken = default)
	{
		var idx = new IdxLoginCustomerId(loginCustomerId);

		return await idx.ToLoginCustomerRowAsync(cancellationToken);
	}
	#endregion
	#endregion


	#region Public Properties
	/// <summary>
	/// Both properties return the same field; this one is typed as the base TableInfo for the
	/// overridden contract.
	/// </summary>
	public override TableInfo	TableInfo { get { return _tableInfo; } }

	public LoginCustomerTableInfo LoginCustomerTableInfo { get { return _tableInfo; } }
	#endregion

	
	#region Overrides
	/// <summary>
	/// All defaulting is handed to RowDefaulter with the given strategy; this class adds no
	/// defaults of its own.
	/// </summary>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <summary>
	/// Returns a string containing the state and primary key information
	/// about this instance of LoginCustomer. String is on the form:
	///     "LoginCustomer [New] [Dirty] (PK)" - where parts are present when accurate.
	/// </summary>
	public override string ToString()
	{
		// Builds the text from the flags, the key and the non-empty strings. Each string is
		// followed by ", ". For example, a CreateNew row with SessionKey set to "abc" gives
		// "LoginCustomer [New] [Dirty] (0) abc, ", trailing separator included.
		string ret = "LoginCustomer ";

		if (IsNew)
			ret += "[New] ";
		if (IsDirty)
			ret += "[Dirty] ";

		ret += "(" + LoginCustomerId.ToString() + ") ";

		if (_currentSessionKey != string.Empty)
			ret += _currentSessionKey + ", ";
		if (_currentRemoteAddr != string.Empty)
			ret += _currentRemoteAddr + ", ";
		if (_currentRemoteHost != string.Empty)
			ret += _currentRemoteHost + ", ";
		if (_currentErrorMessage != string.Empty)
			ret += _currentErrorMessage + ", ";

		return ret;
	}

	public override object this[string fieldName]
	{
		get
		{
			// The name is lowercased and its underscores removed, so "Login_Customer_Id" and
			// "LOGINCUSTOMERID" reach the same case. "id" and "origin" are aliases for the key and
			// LoginOrigin. Any other name throws ArgumentException.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":						return this.LoginCustomerId;
				case "logincustomerid":				return this.LoginCustomerId;
				case "customerid":			return this.CustomerId;
				case "sessionkey":		        return this.SessionKey;
				case "expire":						return this.Expire;
				case "secondstolive":						return this.SecondsToLive;
				case "remoteaddr":			return this.RemoteAddr;
				case "remotehost":			return this.RemoteHost;
				case "errormessage":			return this.ErrorMessage;
				case "origin":			return this.LoginOrigin;
				case "loginorigin":			return this.LoginOrigin;
				case "createdat":			return this.CreatedAt;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		// The key cannot be set here and throws SoException. Other values are unboxed with a
		// direct cast, so a boxed long passed for "customerid" throws InvalidCastException instead
		// of being converted.
		set
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":						throw new SoException("It is not possible assign a value to the primary key.", true);
				case "logincustomerid":				throw new SoException("It is not possible assign a value to the primary key.", true);
				case "customerid":			this.CustomerId = (System.Int32)value; break;
				case "sessionkey":		        this.SessionKey = (System.String)value; break;
				case "expire":						this.Expire = (System.DateTime)value; break;
				case "secondstolive":						this.SecondsToLive = (System.Int32)value; break;
				case "remoteaddr":			this.RemoteAddr = (System.String)value; break;
				case "remotehost":			this.RemoteHost = (System.String)value; break;
				case "errormessage":			this.ErrorMessage = (System.String)value; break;
				case "origin":			this.LoginOrigin = (System.Int32)value; break;
				case "loginorigin":			this.LoginOrigin = (System.Int32)value; break;
				case "createdat":			this.CreatedAt = (System.DateTime)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}

	/// <summary>
	/// Uses the same name mapping and casts as the indexer setter, so both switches must be kept in
	/// step when a column is added.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "id":						throw new SoException("It is not possible assign a value to the primary key.", true);
			case "logincustomerid":				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "customerid":			this.CustomerId = (System.Int32)value; break;
			case "sessionkey":		        this.SessionKey = (System.String)value; break;
			case "expire":			    this.Expire = (System.DateTime)value; break;
			case "secondstolive":			this.SecondsToLive = (System.Int32)value; break;
			case "remoteaddr":			this.RemoteAddr = (System.String)value; break;
			case "remotehost":			this.RemoteHost = (System.String)value; break;
			case "errormessage":		this.ErrorMessage = (System.String)value; break;
			case "origin":		 		this.LoginOrigin = (System.Int32)value; break;
			case "loginorigin":		    this.LoginOrigin = (System.Int32)value; break;
			case "createdat":			this.CreatedAt = (System.DateTime)value; break;
			default:
				throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// Answers only for a field whose Parent is this exact TableInfo instance on a loaded row, or
	/// the same table by IsSameTable on a new row. Any other field returns null. When the read
	/// right for a column is missing, that column's default is returned instead of the persisted
	/// value.
	/// </summary>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		if ((field.Parent == this.TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(this.TableInfo) && IsNew))
		{
			// Only the names listed are matched against the field name after lowercasing and
			// removing underscores; any other name throws ArgumentException.
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "id":					return _sentries.FieldRight(_tableInfo.LoginCustomerId).CanDo(EFieldRight.Read) ? this._persistedLoginCustomerId : 0;
				case "customerid":		return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? this._persistedCustomerId : -1;
				case "sessionkey":	return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read) ? this._persistedSessionKey : string.Empty;
				case "expire":					return _sentries.FieldRight(_tableInfo.Expire).CanDo(EFieldRight.Read) ? this._persistedExpire : DateTime.MinValue;
				case "secondstolive":					return _sentries.FieldRight(_tableInfo.SecondsToLive).CanDo(EFieldRight.Read) ? this._persistedSecondsToLive : 900;
				case "remoteaddr":		return _sentries.FieldRight(_tableInfo.RemoteAddr).CanDo(EFieldRight.Read) ? this._persistedRemoteAddr : string.Empty;
				case "remotehost":		return _sentries.FieldRight(_tableInfo.RemoteHost).CanDo(EFieldRight.Read) ? this._persistedRemoteHost : string.Empty;
				case "errormessage":	return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read) ? this._persistedErrorMessage : string.Empty;
				case "origin":					return _sentries.FieldRight(_tableInfo.LoginOrigin).CanDo(EFieldRight.Read) ? this._persistedLoginOrigin : 2;
				case "createdat":					return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? this._persistedCreatedAt : DateTime.MinValue;
				default:
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	/// <summary>
	/// Uses the same table gate as GetPersistedFieldValue but returns the read right itself. An
	/// unmatched name falls out of the switch and returns false instead of throwing.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if ((field.Parent == this.TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(this.TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "id":					return _sentries.FieldRight(_tableInfo.LoginCustomerId).CanDo(EFieldRight.Read);
				case "customerid":			return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
				case "sessionkey":		return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read);
				case "expire":					return _sentries.FieldRight(_tableInfo.Expire).CanDo(EFieldRight.Read);
				case "secondstolive":					return _sentries.FieldRight(_tableInfo.SecondsToLive).CanDo(EFieldRight.Read);
				case "remoteaddr":			return _sentries.FieldRight(_tableInfo.RemoteAddr).CanDo(EFieldRight.Read);
				case "remotehost":			return _sentries.FieldRight(_tableInfo.RemoteHost).CanDo(EFieldRight.Read);
				case "errormessage":			return _sentries.FieldRight(_tableInfo.ErrorMessage).CanDo(EFieldRight.Read);
				case "origin":					return _sentries.FieldRight(_tableInfo.LoginOrigin).CanDo(EFieldRight.Read);
				case "createdat":					return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
			}
		}
		return false;
	}
	#endregion


	#region Public Static API
	/// <summary>
	/// Synchronous counterpart of GetFromCustomSearchAsync.
	/// </summary>
	public static LoginCustomerRow GetFromCustomSearch(CustomSearch query)
	{
		return query.ToLoginCustomerRow();
	}
	#endregion

   #region Index defines
	/// <summary>
	/// Common base for every LoginCustomer index, tied to the table info from TablesInfo. The
	/// implicit conversions run the synchronous load, so assigning an index to a row or
	/// row-collection variable performs that load.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class LoginCustomerRowIdxBase : IdxBase<LoginCustomerTableInfo>
	{
		public static implicit operator LoginCustomerRow(LoginCustomerRowIdxBase pThis)
		{
		    return pThis.ToLoginCustomerRow();
		}

		public static implicit operator LoginCustomerRows(LoginCustomerRowIdxBase pThis)
		{
		    return pThis.ToLoginCustomerRows();
		}

		#region Construction
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected LoginCustomerRowIdxBase() : base(TablesInfo.GetLoginCustomerTableInfo())
		{
		}
		#endregion

		#region Public Properties
		[Obsolete("Use the inherited TableInfo property instead.")]
		public LoginCustomerTableInfo LoginCustomerTableInfo { get { return TableInfo; } }  
		#endregion
    
		#region Conversion Members
		public async Task<LoginCustomerRow> ToLoginCustomerRowAsync(CancellationToken cancellationToken = default)
		{
			return await this.ToLoginCustomerRowAsync(null, cancellationToken);
		}

		/// <summary>
		/// The row is created through ClassFactory with this index as its constructor argument, so
		/// it takes its table info from the index before RowLoadAsync runs with the optional
		/// handler.
		/// </summary>
		public async Task<LoginCustomerRow> ToLoginCustomerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
		{
		   var row = (LoginCustomerRow)ClassFactory.Create(typeof(LoginCustomerRow), new object[] { this });
		   await row.RowLoadAsync(handler, cancellationToken);
		   return row;
		}

		public async Task<LoginCustomerRows> ToLoginCustomerRowsAsync(CancellationToken cancellationToken = default)
		{
		   return await this.ToLoginCustomerRowsAsync(null, cancellationToken);
		}

		/// <summary>
		/// The collection is built around this index, then loaded with the optional handler
		/// factory.
		/// </summary>
		public async Task<LoginCustomerRows> ToLoginCustomerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
		   var rows = new LoginCustomerRows(this);
		   await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
		   return rows;
		}

		public LoginCustomerRow ToLoginCustomerRow()
		{
			return this.ToLoginCustomerRow(null);
		}

		/// <summary>
		/// Synchronous twin of ToLoginCustomerRowAsync: same creation through ClassFactory, then
		/// RowLoad.
		/// </summary>
		public LoginCustomerRow ToLoginCustomerRow(ITableRowLoadHandler handler)
		{
			var row = (LoginCustomerRow)ClassFactory.Create(typeof(LoginCustomerRow), new object[] { this });
			row.RowLoad(handler);
			return row;
		}

		public LoginCustomerRows ToLoginCustomerRows()
		{
		   return this.ToLoginCustomerRows(null);
		}

		/// <summary>
		/// Synchronous twin of ToLoginCustomerRowsAsync.
		/// </summary>
		public LoginCustomerRows ToLoginCustomerRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			var rows = new LoginCustomerRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
		#endregion
   }

	/// <summary>
	/// Intermediate abstract layer that adds no members; both concrete indexes derive from it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class LoginCustomerRowIdx : LoginCustomerRowIdxBase
	{
		#region Construction
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected LoginCustomerRowIdx()
		{
		}
		#endregion
	}
	#endregion

	#region Index implementations
	// ---------------
	// IdxLoginCustomerId
	// ---------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxLoginCustomerId : LoginCustomerRowIdx
	{
		#region Declarations
		/// <summary>
		/// Key value this index selects on and writes into rows through UpdateRow.
		/// </summary>
		private int _loginCustomerId;
		#endregion

		#region Construction
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IdxLoginCustomerId(int loginCustomerId)
		{
			_loginCustomerId = loginCustomerId;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Will update the row given, with the identity this index represents.
		/// </summary>
		/// <param name="baseRow">Row to be updated with identity this index represents</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((LoginCustomerRow)baseRow)._currentLoginCustomerId = _loginCustomerId;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Builds "LoginCustomerId equals parameter". For example, IdxLoginCustomerId(42) restricts
		/// to the row whose key is 42, passed as a parameter rather than as literal text.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				return this.TableInfo.LoginCustomerId.Equal(S.Parameter(_loginCustomerId));
			}
		}
		#endregion
	}

	/// <summary>
	/// Index whose restriction and sort order are supplied by the caller. UpdateRow leaves rows
	/// untouched because a search carries no single identity to copy.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : LoginCustomerRowIdx
	{
		#region Declarations
		/// <summary>
		/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;
		#endregion

		#region Construction
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CustomSearch()
		{
			// The sort order is created once here. The OrderBy property has only a getter, so
			// callers change the sort through the returned object.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		#endregion

		#region Public Methods
		public override void UpdateRow(TableRowBase row)
		{
			// Nothing to do
		}
		#endregion

		#region Properties
		protected override Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			}
		}

		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		public Restriction Restriction
		{
			get
			{
				return _restriction;
			}
			set
			{
				_restriction = value;
			}
		}

		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The first call adopts the given restriction as it is. Later calls wrap the existing
		/// restriction on the left, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives
		/// ((a Or b) And c).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Same accumulation as RestrictionAnd but joins with Or.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
		#endregion
	}
	#endregion

	#region Saves and Validations
	/// <summary>
	/// Adds nothing to the base save.
	/// </summary>
	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);
	}

	/// <summary>
	/// Each current field is passed by ref, so the validator can replace a value in place. The
	/// persisted set is not touched.
	/// </summary>
	public override void Validate(RowValidator rowValidator)
	{
		rowValidator.ValidateField(ref _currentLoginCustomerId, _tableInfo.LoginCustomerId);
		rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
		rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
		rowValidator.ValidateField(ref _currentExpire, _tableInfo.Expire);
		rowValidator.ValidateField(ref _currentSecondsToLive, _tableInfo.SecondsToLive);
		rowValidator.ValidateField(ref _currentRemoteAddr, _tableInfo.RemoteAddr);
		rowValidator.ValidateField(ref _currentRemoteHost, _tableInfo.RemoteHost);
		rowValidator.ValidateField(ref _currentErrorMessage, _tableInfo.ErrorMessage);
		rowValidator.ValidateField(ref _currentLoginOrigin, _tableInfo.LoginOrigin);
		rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
	}
	#endregion

	#region Misc. Public Methods
	/// <summary>
	/// Sets row as new.
	/// </summary>
	public override void SetRowAsNew()
	{
		// Setting the persisted key to 0 makes IsNew true. The current key of -1 then differs from
		// it, so IsDirty is true and an insert carries -1 for the key unless SetPrimaryKey assigns
		// another value first.
		_persistedLoginCustomerId = 0;
		_currentLoginCustomerId = -1;
	}
	#endregion

	#region Implementation Properties
	/// <summary>
	/// Returns parameter with the primary key value.
	/// </summary>
	protected override Parameter InnerPrimaryKeyValue
	{
		get
		{
			// The parameter is built from the current key, not the persisted one, so key changes
			// made through SetPrimaryKey or UpdateRow take effect here.
			return S.Parameter(Convert.ToInt32(_currentLoginCustomerId));
		}
	}

	/// <summary>
	/// Returns FieldInfo of primary key in this row.
	/// </summary>
	protected override FieldInfo InnerPrimaryKey
	{
		get
		{
			return _tableInfo.LoginCustomerId;
		}
	}

	/// <summary>
	/// Returns true if the row has no persisted primary key.
	/// </summary>
	public override bool IsNew
	{
		get
		{
			// Decided only by the persisted key. For example, after OnLoad reads a key of 0, the
			// row still reports as new.
			return _persistedLoginCustomerId == 0;
		}
	}

	/// <summary>
	/// Returns true if current field values differ from persisted field values.
	/// </summary>
	public override bool IsDirty
	{
		get
		{
			// Compares all ten pairs; strings are compared by value. Setting a column back to its
			// persisted value makes that column clean again.
			return  (_currentLoginCustomerId != _persistedLoginCustomerId || _currentCustomerId != _persistedCustomerId || _currentSessionKey != _persistedSessionKey || _currentExpire != _persistedExpire || _currentSecondsToLive != _persistedSecondsToLive || _currentRemoteAddr != _persistedRemoteAddr || _currentRemoteHost != _persistedRemoteHost || _currentErrorMessage != _persistedErrorMessage || _currentLoginOrigin != _persistedLoginOrigin || _currentCreatedAt != _persistedCreatedAt)
					;
		}
	}
	#endregion


	#region Inner field/value pairs
	/// <summary>
	/// Returns an ArgumentParameterCollection with all fields if row is new, else with field/value pairs of dirty fields.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			// A new row sends all ten columns, including the current key. A loaded row must still
			// have matching keys, or SoIllegalOperationException is thrown. Otherwise it sends
			// only the changed columns: editing just SessionKey yields one pair, and no edits
			// yield an empty collection.
			var fieldValuePairs = new ArgumentParameterCollection();

			// Add dirty fields to collection
			if (this.IsNew)
			{
				fieldValuePairs[_tableInfo.LoginCustomerId] = S.Parameter(_currentLoginCustomerId);
				fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
				fieldValuePairs[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
				fieldValuePairs[_tableInfo.Expire] = S.Parameter(_currentExpire);
				fieldValuePairs[_tableInfo.SecondsToLive] = S.Parameter(_currentSecondsToLive);
				fieldValuePairs[_tableInfo.RemoteAddr] = S.Parameter(_currentRemoteAddr);
				fieldValuePairs[_tableInfo.RemoteHost] = S.Parameter(_currentRemoteHost);
				fieldValuePairs[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
				fieldValuePairs[_tableInfo.LoginOrigin] = S.Parameter(_currentLoginOrigin);
				fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
			}
			else
			{
				if (_currentLoginCustomerId != _persistedLoginCustomerId)
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. LoginCustomer.LoginCustomerId) should be the same for an SQL UPDATE command!", true);
				if (_currentCustomerId != _persistedCustomerId)
					fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
				if (_currentSessionKey != _persistedSessionKey)
					fieldValuePairs[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
				if (_currentExpire != _persistedExpire)
					fieldValuePairs[_tableInfo.Expire] = S.Parameter(_currentExpire);
				if (_currentSecondsToLive != _persistedSecondsToLive)
					fieldValuePairs[_tableInfo.SecondsToLive] = S.Parameter(_currentSecondsToLive);
				if (_currentRemoteAddr != _persistedRemoteAddr)
					fieldValuePairs[_tableInfo.RemoteAddr] = S.Parameter(_currentRemoteAddr);
				if (_currentRemoteHost != _persistedRemoteHost)
					fieldValuePairs[_tableInfo.RemoteHost] = S.Parameter(_currentRemoteHost);
				if (_currentErrorMessage != _persistedErrorMessage)
					fieldValuePairs[_tableInfo.ErrorMessage] = S.Parameter(_currentErrorMessage);
				if (_currentLoginOrigin != _persistedLoginOrigin)
					fieldValuePairs[_tableInfo.LoginOrigin] = S.Parameter(_currentLoginOrigin);
				if (_currentCreatedAt != _persistedCreatedAt)
					fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
			}
			return fieldValuePairs;
		}
	}
	#endregion


	#region Public Getter/Setters
	/// <summary>
	/// Getter method.
	/// </summary>
	public virtual int LoginCustomerId
	{
		// Read-only to callers. The current key changes only through SetPrimaryKey,
		// IdxLoginCustomerId.UpdateRow, SetRowAsNew, Reset and Validate.
		get
		{
			return _currentLoginCustomerId;
		}
	}

	/// <summary>
	/// Property get/set for CustomerId.
	/// </summary>
	public virtual int CustomerId
	{
		get
		{
			return _currentCustomerId;
		}
		set
		{
			// The setters only store the value; dirtiness is not tracked here but derived later by
			// comparison with the persisted field.
			if (_currentCustomerId != value)
			{
				_currentCustomerId = value;
			}
		}
	}

	public virtual string SessionKey
	{
		get
		{
			return _currentSessionKey;
		}
		set
		{
			if (_currentSessionKey != value)
			{
				_currentSessionKey = value;
			}
		}
	}

	public virtual DateTime Expire
	{
		get
		{
			return _currentExpire;
		}
		set
		{
			if (_currentExpire != value)
			{
				_currentExpire = value;
			}
		}
	}

	public virtual int SecondsToLive
	{
		get
		{
			return _currentSecondsToLive;
		}
		set
		{
			if (_currentSecondsToLive != value)
			{
				_currentSecondsToLive = value;
			}
		}
	}

	public virtual string RemoteAddr
	{
		get
		{
			return _currentRemoteAddr;
		}
		set
		{
			if (_currentRemoteAddr != value)
			{
				_currentRemoteAddr = value;
			}
		}
	}

	public virtual string RemoteHost
	{
		get
		{
			return _currentRemoteHost;
		}
		set
		{
			if (_currentRemoteHost != value)
			{
				_currentRemoteHost = value;
			}
		}
	}

	public virtual string ErrorMessage
	{
		get
		{
			return _currentErrorMessage;
		}
		set
		{
			if (_currentErrorMessage != value)
			{
				_currentErrorMessage = value;
			}
		}
	}

	public virtual int LoginOrigin
	{
		get
		{
			return _currentLoginOrigin;
		}
		set
		{
			if (_currentLoginOrigin != value)
			{
				_currentLoginOrigin = value;
			}
		}
	}

	/// <summary>
	/// CreatedAt is an ordinary settable column; nothing in this class fills it in on insert.
	/// </summary>
	public virtual DateTime CreatedAt
	{
		get
		{
			return _currentCreatedAt;
		}
		set
		{
			if (_currentCreatedAt != value)
			{
				_currentCreatedAt = value;
			}
		}
	}
	#endregion

	#region Misc. interface implementations
	/// <summary>
	/// Resets the row.
	/// </summary>
	protected override void Reset()
	{
		// Discards all edits by copying every persisted value over its current twin, so IsDirty is
		// false afterwards.
		_currentLoginCustomerId = _persistedLoginCustomerId;
		_currentCustomerId = _persistedCustomerId;
		_currentSessionKey = _persistedSessionKey;
		_currentExpire = _persistedExpire;
		_currentSecondsToLive = _persistedSecondsToLive;
		_currentRemoteAddr = _persistedRemoteAddr;
		_currentRemoteHost = _persistedRemoteHost;
		_currentErrorMessage = _persistedErrorMessage;
		_currentLoginOrigin = _persistedLoginOrigin;
		_currentCreatedAt = _persistedCreatedAt;
	}

	/// <summary>
	/// Called after row has been loaded.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		// The table info passed in replaces the one from construction. Each column is cast
		// directly, so the reader must return each column's exact type. Reset then makes the
		// current set match what was read.
		_tableInfo = (LoginCustomerTableInfo)tableInfo;
		
		_persistedLoginCustomerId = (int)reader[_tableInfo.LoginCustomerId];
		_persistedCustomerId = (int)reader[_tableInfo.CustomerId];
		_persistedSessionKey = (string)reader[_tableInfo.SessionKey];
		_persistedExpire = (DateTime)reader[_tableInfo.Expire];
		_persistedSecondsToLive = (int)reader[_tableInfo.SecondsToLive];
		_persistedRemoteAddr = (string)reader[_tableInfo.RemoteAddr];
		_persistedRemoteHost = (string)reader[_tableInfo.RemoteHost];
		_persistedErrorMessage = (string)reader[_tableInfo.ErrorMessage];
		_persistedLoginOrigin = (int)reader[_tableInfo.LoginOrigin];
		_persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
		Reset();
	}

	/// <summary>
	/// Called to set the primary key.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey)
	{
		// Changes only the current key; the persisted key catches up in OnSavedAsync once the save
		// succeeds.
		_currentLoginCustomerId = primaryKey;
	}

	/// <summary>
	/// Called after row has been saved.
	/// </summary>
	/// <param name="bSucceeded">true if row save succeded.</param>
	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		// Only a successful insert or update moves current values into the persisted set, which
		// makes the row clean and no longer new. A failed save or any other SqlType leaves the
		// persisted values as they were. This copy happens before the base handler runs.
		if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
		{
			_persistedLoginCustomerId = _currentLoginCustomerId;
			_persistedCustomerId = _currentCustomerId;
			_persistedSessionKey = _currentSessionKey;
			_persistedExpire = _currentExpire;
			_persistedSecondsToLive = _currentSecondsToLive;
			_persistedRemoteAddr = _currentRemoteAddr;
			_persistedRemoteHost = _currentRemoteHost;
			_persistedErrorMessage = _currentErrorMessage;
			_persistedLoginOrigin = _currentLoginOrigin;
			_persistedCreatedAt = _currentCreatedAt;
		}

		await base.OnSavedAsync(bSucceeded);
	}
	#endregion
}
#pragma warning restore CS0162

/// <summary>
/// Plain holder with one public field per column. It starts from the same defaults as the row's
/// persisted and current fields.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class LoginCustomerRecordData
{
	public int LoginCustomerId = 0;
	public int CustomerId = -1;
	public string SessionKey = String.Empty;
	public DateTime Expire = DateTime.MinValue;
	public int SecondsToLive = 900;
	public string RemoteAddr = String.Empty;
	public string RemoteHost = String.Empty;
	public string ErrorMessage = String.Empty;
	public int LoginOrigin = 2;
	public DateTime CreatedAt = DateTime.MinValue;

	public LoginCustomerRecordData()
	{
	}
}
