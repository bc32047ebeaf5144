using Zomp.SyncMethodGenerator;
using System;
using System.Threading.Tasks;
using ZenreTix.Automation.Data;
using ZenreTix.Exceptions;
using ZenreTix.ExceptionTypes;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Manipulation;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Logic.Debugger.Debug;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.RightsChecking;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Class containing the properties of an SessionObject row.<br></br>
	/// Usage:<br></br>
	/// To retrieve a specific row:<br></br>
	/// SessionObjectRow row = query.ToSessionObjectRow();<br></br>
	/// To create a brand new row and save it:<br></br>
	/// SessionObjectRow row = SessionObjectRow.CreateNew();<br></br>
	/// row.Name = ...;<br></br>
	/// row.Save();<br></br>
	/// To modify a row and save it:<br></br>
	/// SessionObjectRow row = query.ToSessionObjectRow();<br></br>
	/// row.Name = ...;<br></br>
	/// row.Save();<br></br>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SessionObjectRow : TableRowBase
	{
		private ZenreTix.CRM.Data.SessionObjectTableInfo _tableInfo;

		#region Fields

		/// <summary>
		/// Persisted fields hold the stored state and current fields the pending state; IsDirty and
		/// the update column list come from comparing the two.
		/// </summary>
		protected int _persistedSessionObjectId = 0;
		/// <summary>
		/// LoginId defaults to -1 while the other integers default to 0; the row's read-right
		/// fallback and SessionObjectRecordData use the same values.
		/// </summary>
		protected int _persistedLoginId = -1;
		protected string _persistedName = string.Empty;
		protected int _persistedPart = 0;
		protected string _persistedSessionValue = string.Empty;
		protected DateTime _persistedCreatedAt = DateTime.MinValue;
		protected int _currentSessionObjectId = 0;
		protected int _currentLoginId = -1;
		protected string _currentName = string.Empty;
		protected int _currentPart = 0;
		protected string _currentSessionValue = string.Empty;
		protected DateTime _currentCreatedAt = DateTime.MinValue;


		#endregion

		#region Interface

		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, and "id" and "value" are accepted as
				// short forms.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "sessionobjectid": return SessionObjectId;
					case "loginid": return LoginId;
					case "name": return Name;
					case "part": return Part;
					case "value":
					case "sessionvalue": return SessionValue;
					case "createdat": return CreatedAt;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The key is set only through SetPrimaryKey, IdxSessionObjectId.UpdateRow or
					// loading, never by field name.
					case "sessionobjectid": throw new SoException("It is not possible assign a value to the primary key.");
					// The cast throws on a value of another type, and unboxing a null into int or
					// DateTime throws as well.
					case "loginid": LoginId = (int)value; break;
					case "name": Name = (string)value; break;
					case "part": Part = (int)value; break;
					case "value":
					case "sessionvalue": SessionValue = (string)value; break;
					case "createdat": CreatedAt = (DateTime)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same mapping as the indexer setter, so the two must be kept in step when a field is
			// added.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "sessionobjectid": throw new SoException("It is not possible assign a value to the primary key.");
				case "loginid": LoginId = (int)value; break;
				case "name": Name = (string)value; break;
				case "part": Part = (int)value; break;
				case "value":
				case "sessionvalue": SessionValue = (string)value; break;
				case "createdat": CreatedAt = (DateTime)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Note: (i) a row may be loaded from a different table (e.g. a join),
			//		 (ii) a new row may consist of multiple tables.

			if ((field.Parent == _tableInfo && ! IsNew) ||
				(field.Parent.IsSameTable(_tableInfo) && IsNew))
			{
				// Names are matched in lower case with underscores removed, so "Created_At"
				// matches "createdat".
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read right the type's default is returned (0, -1, empty string or
					// DateTime.MinValue), the same values a new row starts with.
					case "id": return _sentries.FieldRight(_tableInfo.SessionObjectId).CanDo(EFieldRight.Read) ? _persistedSessionObjectId : 0;
					case "loginid": return _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read) ? _persistedLoginId : -1;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "part": return _sentries.FieldRight(_tableInfo.Part).CanDo(EFieldRight.Read) ? _persistedPart : 0;
					case "value": return _sentries.FieldRight(_tableInfo.SessionValue).CanDo(EFieldRight.Read) ? _persistedSessionValue : string.Empty;
					case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : DateTime.MinValue;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Note: (i) a row may be loaded from a different table (e.g. a join),
			//		 (ii) a new row may consist of multiple tables.
			if ((field.Parent == _tableInfo && ! IsNew) ||
				(field.Parent.IsSameTable(_tableInfo) && IsNew))
			{
				// An unrecognised name falls through to false here instead of throwing as the
				// value getter does.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(_tableInfo.SessionObjectId).CanDo(EFieldRight.Read);
					case "loginid": return _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "part": return _sentries.FieldRight(_tableInfo.Part).CanDo(EFieldRight.Read);
					case "value": return _sentries.FieldRight(_tableInfo.SessionValue).CanDo(EFieldRight.Read);
					case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
				}
			}
			// Also false for fields of another table, mirroring the null returned by
			// GetPersistedFieldValue.
			return false;
		}

		#endregion

		#region Constructors

		protected internal SessionObjectRow(SessionObjectRowIdxBase idx)
			: base(idx)
		{
			// Without an index the row uses the default SessionObject table info; with one it
			// takes the index's table info, which may differ for joins.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSessionObjectTableInfo();
			}
		}

		public static SessionObjectRow CreateNew()
		{
			return (SessionObjectRow) ClassFactory.Create(typeof(SessionObjectRow));
		}

		public static SessionObjectRow GetFromReader(SoDataReader reader, SessionObjectTableInfo tableInfo)
		{
			SessionObjectRow row = CreateNew();
			// A null id in the reader leaves the row unloaded, so it stays new with default
			// values.
			if (reader[tableInfo.SessionObjectId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SessionObjectRow> GetFromCustomSearchAsync(
			CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Retrieve a single row that matches the values of all
			// top-level, and-connected, relatively positioned restrictions.
			return await query.ToSessionObjectRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the row built from the index; the index documents null when no row matches the
		/// id.
		/// </summary>
		public static async Task<SessionObjectRow> GetFromIdxSessionObjectIdAsync(int sessionObjectId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var query = new IdxSessionObjectId(sessionObjectId);
			return await query.ToSessionObjectRowAsync(cancellationToken);
		}

		#endregion

		#region Properties

		/// <summary>
		/// See documentation in RowBase.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public SessionObjectTableInfo SessionObjectTableInfo
		{
			get { return _tableInfo; }
		}

		#endregion

		#region Methods

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string desc = "SessionObject ";

			if (IsNew)
				desc += "[New] ";
			if (IsDirty)
				desc += "[Dirty] ";

			// For example a new unsaved row with changes prints "SessionObject [New] [Dirty] (-1)
			// " when SetRowAsNew was used.
			desc += "(" + SessionObjectId + ") ";

			// Empty name and value are left out of the text; each non-empty part is followed by ",
			// ".
			if (_currentName != string.Empty)
				desc += _currentName + ", ";
			if (_currentSessionValue != string.Empty)
				desc += _currentSessionValue + ", ";
			return desc;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key parameter uses the current id, which is the one loaded or assigned, not
				// the persisted one.
				return S.Parameter((Convert.ToInt32(_currentSessionObjectId)));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SessionObjectId; }
		}

		public override bool IsNew
		{
			get
			{
				// Persisted id 0 marks the row as new, so a stored row whose id is 0 would be
				// treated as an insert.
				return _persistedSessionObjectId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty is also
			// true until a key is assigned.
			_persistedSessionObjectId = 0;
			_currentSessionObjectId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				return
					_currentSessionObjectId != _persistedSessionObjectId ||
					_currentLoginId != _persistedLoginId ||
					_currentName != _persistedName ||
					_currentPart != _persistedPart ||
					_currentSessionValue != _persistedSessionValue ||
					_currentCreatedAt != _persistedCreatedAt;

			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection arr = new ArgumentParameterCollection();

				// Inserts
				if (IsNew)
				{
					// An insert sends every column, including the current primary key, whether or
					// not it changed.
					arr[_tableInfo.SessionObjectId] = S.Parameter(_currentSessionObjectId);
					arr[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
					arr[_tableInfo.Name] = S.Parameter(_currentName);
					arr[_tableInfo.Part] = S.Parameter(_currentPart);
					arr[_tableInfo.SessionValue] = S.Parameter(_currentSessionValue);
					arr[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
				}

				// Updates
				else
				{
					// An update identifies the row by its key, so a changed key is rejected
					// instead of being written.
					if (_currentSessionObjectId != _persistedSessionObjectId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SessionObject.SessionObjectId) should be the same for an SQL UPDATE command!");

					// Only add fields that have changed
					if (_currentLoginId != _persistedLoginId)
						arr[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
					if (_currentName != _persistedName)
						arr[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentPart != _persistedPart)
						arr[_tableInfo.Part] = S.Parameter(_currentPart);
					if (_currentSessionValue != _persistedSessionValue)
						arr[_tableInfo.SessionValue] = S.Parameter(_currentSessionValue);
					if (_currentCreatedAt != _persistedCreatedAt)
						arr[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
				}
				return arr;
			}
		}

		public virtual int SessionObjectId
		{
			get { return _currentSessionObjectId; }
		}

		public virtual int LoginId
		{
			get { return _currentLoginId; }
			set
			{
				// The equality check only avoids a redundant write; dirtiness is always computed
				// by comparing with persisted values.
				if (_currentLoginId != value)
					_currentLoginId = value;
			}
		}
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				if (_currentName != value)
					_currentName = value;
			}
		}
		public virtual int Part
		{
			get { return _currentPart; }
			set
			{
				if (_currentPart != value)
					_currentPart = value;
			}
		}
		public virtual string SessionValue
		{
			get { return _currentSessionValue; }
			set
			{
				if (_currentSessionValue != value)
					_currentSessionValue = value;
			}
		}
		public virtual DateTime CreatedAt
		{
			get { return _currentCreatedAt; }
			set
			{
				if (_currentCreatedAt != value)
					_currentCreatedAt = value;
			}
		}
		#endregion

		#region Local methods

		/// <summary>
		/// See documentation in RowBase.
		/// </summary>
		protected override void Reset()
		{
			_currentSessionObjectId = _persistedSessionObjectId;
			_currentLoginId = _persistedLoginId;
			_currentName = _persistedName;
			_currentPart = _persistedPart;
			_currentSessionValue = _persistedSessionValue;
			_currentCreatedAt = _persistedCreatedAt;
		}

		/// <summary>
		/// OnLoad is the main workhorse to fill a row with information from a reader.
		/// OnLoad is always called from RowBase.Load(), where BaseLoad() defines/sets _tableInfo.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SessionObjectTableInfo) tableInfo;
			// Persisted values are set first and Reset then copies them into the current fields,
			// so a freshly loaded row has IsDirty false.
			_persistedSessionObjectId = (int) reader[_tableInfo.SessionObjectId];
			_persistedLoginId = (int) reader[_tableInfo.LoginId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedPart = (int) reader[_tableInfo.Part];
			_persistedSessionValue = (string) reader[_tableInfo.SessionValue];
			_persistedCreatedAt = (DateTime) reader[_tableInfo.CreatedAt];

			// Must stay after all persisted assignments; calling it earlier would leave current
			// fields at their defaults and mark the row dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSessionObjectId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
				await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are advanced only after a successful insert or update, which
				// clears IsDirty; a failed save keeps the pending changes.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedSessionObjectId = _currentSessionObjectId;
					_persistedLoginId = _currentLoginId;
					_persistedName = _currentName;
					_persistedPart = _currentPart;
					_persistedSessionValue = _currentSessionValue;
					_persistedCreatedAt = _currentCreatedAt;
				}
			}
			// Runs after the copy, so the base class sees the row already in its saved state.
			await base.OnSavedAsync(bSucceeded);

		}


		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref so the validator can replace the current value in place.
			rowValidator.ValidateField(ref _currentSessionObjectId, _tableInfo.SessionObjectId);
			rowValidator.ValidateField(ref _currentLoginId, _tableInfo.LoginId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentPart, _tableInfo.Part);
			rowValidator.ValidateField(ref _currentSessionValue, _tableInfo.SessionValue);
			rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
		}

		#endregion

		 public static SessionObjectRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync with the same single-row rule.
			return query.ToSessionObjectRow();
		}

		#region Idx classes

		/// <summary>
		/// Abstract base class for all indices. An index contains a restriction that is used to retrieve a single row or a row set.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SessionObjectRowIdxBase : IdxBase<SessionObjectTableInfo>
		{
			public static implicit operator SessionObjectRow(SessionObjectRowIdxBase pThis)
			{
			    return pThis.ToSessionObjectRow();
			}

			public static implicit operator SessionObjectRows(SessionObjectRowIdxBase pThis)
			{
			    return pThis.ToSessionObjectRows();
			}

			protected SessionObjectRowIdxBase()
				: base(TablesInfo.GetSessionObjectTableInfo())
			{
			}

			/// <summary>
			/// Obsolete -- there is no need to use this property -- simply use the inherited propery TableInfo instead (for old code: TableInfo and SessionObjectTableInfo are equivalent).
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public SessionObjectTableInfo SessionObjectTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Retrieve a row from the database. Returns null if no row matches the wanted id.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SessionObjectRow> ToSessionObjectRowAsync(
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// A null handler selects the default load behaviour of RowLoadAsync.
				return await ToSessionObjectRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Retrieve a row from the database. Returns null if no row matches the wanted id.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SessionObjectRow> ToSessionObjectRowAsync(
				ITableRowLoadHandler handler,
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The index is passed to the constructor so the row takes the index's table info
				// before loading.
				SessionObjectRow row = (SessionObjectRow)ClassFactory.Create(typeof(SessionObjectRow), new object[] { this });
					await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Retrieve a set of rows from the database. Returns an empty SessionObjectRows if no row matches the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SessionObjectRows> ToSessionObjectRowsAsync(
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToSessionObjectRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Retrieve a set of rows from the database. Returns an empty SessionObjectRows if no row matches the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SessionObjectRows> ToSessionObjectRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The rows collection keeps this index as its restriction source.
				SessionObjectRows rows = new SessionObjectRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Retrieve a row from the database. Returns null if no row matches the wanted id.
			/// </summary>
			public SessionObjectRow ToSessionObjectRow()
			{
				return ToSessionObjectRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Retrieve a row from the database. Returns null if no row matches the wanted id.
			/// </summary>
			public SessionObjectRow ToSessionObjectRow(ITableRowLoadHandler handler)
			{
				SessionObjectRow row = (SessionObjectRow)ClassFactory.Create(typeof(SessionObjectRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Retrieve a set of rows from the database. Returns an empty SessionObjectRows if no row matches the restriction.
			/// </summary>
			public SessionObjectRows ToSessionObjectRows()
			{
				return ToSessionObjectRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Retrieve a set of rows from the database. Returns an empty SessionObjectRows if no row matches the restriction.
			/// </summary>
			public SessionObjectRows ToSessionObjectRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SessionObjectRows rows = new SessionObjectRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SessionObjectRowIdx : SessionObjectRowIdxBase
		{
			protected SessionObjectRowIdx()
			{
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSessionObjectId : SessionObjectRowIdx
		{
			private int _sessionObjectId;

			public IdxSessionObjectId(int sessionObjectId)
			{
				_sessionObjectId = sessionObjectId;
			}

			/// <summary>
			/// Gives a row built from this index the id it was searched with.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SessionObjectRow) baseRow)._currentSessionObjectId = _sessionObjectId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts to exactly one id, so at most one row matches.
				get { return TableInfo.SessionObjectId.Equal(S.Parameter(_sessionObjectId)); }
			}
		}
		#endregion

		#region CustomSearch

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SessionObjectRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// A fresh empty order-by is created so OrderBy is never null and callers can add
				// to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search holds no single key to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Not used with custom searches...
			}

			protected override Restriction InnerRestriction
			{
				// Null until a restriction is set or appended.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Appends an AND to the existing Restriction.Method
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first appended restriction is stored as is, so starting with an Or or an And
				// gives the same result.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Restrictions are combined in call order, the existing one always on the
					// left.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Appends an OR to the existing Restriction.Method
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SessionObjectRecordData
	{
		public int SessionObjectId;
		public int Part;
		/// <summary>
		/// Defaults match the row's field defaults, so an unset record and a new row hold the same
		/// values.
		/// </summary>
		public int LoginId = -1;
		public string Name = string.Empty;
		public string SessionValue = string.Empty;
		public DateTime CreatedAt = DateTime.MinValue;

		public SessionObjectRecordData()
		{
		}
	}
}
