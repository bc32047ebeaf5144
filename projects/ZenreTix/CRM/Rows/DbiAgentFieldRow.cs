/*
 * Maps one agent-field table row to an object that keeps each column twice: the persisted value,
 * last read from or saved to the database, and the current value being edited. Rows come from a
 * reader through GetFromReader and OnLoad, or from an index object (a primary key or a custom
 * restriction) that the class factory passes to the constructor and that then loads the row.
 * Comparing current against persisted values drives IsDirty, and for an existing row only changed
 * columns are sent. After a successful insert or update, OnSavedAsync copies current into
 * persisted, while Reset copies the other way. A persisted primary key of 0 marks the row as new.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
#pragma warning disable CS1591
namespace ZenreTix.CRM.Rows
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class DbiAgentFieldRow : ZenreTix.CRM.Rows.TableRowBase
{
	
	/// <summary>
	/// The TableInfo associated with this table.
	/// </summary>
	private ZenreTix.CRM.Data.DbiAgentFieldTableInfo _tableInfo;			 
	
	/// <summary>
	/// The unique identifier of the table.
	/// </summary>
	protected int _persistedDbiAgentFieldId;
	
	/// <summary>
	/// The unique identifier of the table.
	/// </summary>
	protected int _currentDbiAgentFieldId;
	
	/// <summary>
	/// Name lookup ignores case and underscores, so "Agent_Id", "AGENTID" and "agentId" all reach
	/// AgentId, and "id" is an alias for the primary key; unknown names throw ArgumentException.
	/// </summary>
	public override object this[string fieldName]
	{
		get
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "dbiagentfieldid":
					return DbiAgentFieldId;
				case "agentid":
					return AgentId;
				case "fieldname":
					return FieldName;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		// Values are cast directly, so a value of another type (e.g. a long for agentid) throws;
		// the primary key is rejected here and changes only through SetPrimaryKey, loading,
		// SetRowAsNew, validation or an index's UpdateRow.
		set
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "dbiagentfieldid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "agentid":
					AgentId = (int)value;
					break;
				case "fieldname":
					FieldName = (string)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
	}
	
	/// <summary>
	/// Follows the same name normalisation, casts and primary-key rejection as the indexer setter.
	/// </summary>
	protected override void InternalSetValue(string fieldName, object value)
	{
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "id":
			case "dbiagentfieldid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "agentid":
				AgentId = (int)value;
				break;
			case "fieldname":
				FieldName = (string)value;
				break;
			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <summary>
	/// The persisted value is returned only when the field belongs to this row's own table info,
	/// or, for a new row, to any table info describing the same table; otherwise the result is
	/// null. Without read right the column default (0, -1 or empty) is returned instead of the
	/// stored value.
	/// </summary>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		if ((field.Parent == TableInfo && !IsNew) 
			||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
					return _sentries.FieldRight(_tableInfo.DbiAgentFieldId).CanDo(EFieldRight.Read) ? (object) _persistedDbiAgentFieldId : 0;
				case "agentid":
					return _sentries.FieldRight(_tableInfo.AgentId).CanDo(EFieldRight.Read) ? (object) _persistedAgentId : -1;
				case "fieldname":
					return _sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read) ? (object) _persistedFieldName : string.Empty;
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
			}
		}

		return null;
	}

	/// <summary>
	/// Uses the same table check as GetPersistedFieldValue but answers with the read right alone;
	/// an unknown field name gives false instead of throwing.
	/// </summary>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		if ((field.Parent == TableInfo && !IsNew) 
			||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
					return _sentries.FieldRight(_tableInfo.DbiAgentFieldId).CanDo(EFieldRight.Read);
				case "agentid":
					return _sentries.FieldRight(_tableInfo.AgentId).CanDo(EFieldRight.Read);
				case "fieldname":
					return _sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read);
			}
		}

		return false;
	}
	
	/// <summary>
	/// Persisted and current copies start at the same defaults, so a freshly created row reports
	/// IsDirty false until a value is assigned.
	/// </summary>
	protected int _persistedAgentId = -1;
	protected string _persistedFieldName = string.Empty;
	
	protected int _currentAgentId = -1;
	protected string _currentFieldName = string.Empty;
	
	/// <summary>
	/// A null index takes the table info from TablesInfo; otherwise the index's table info is
	/// reused, so the row and its query share one table info.
	/// </summary>
	protected internal DbiAgentFieldRow(DbiAgentFieldRow.DbiAgentFieldRowIdxBase idx)
		: base(idx)
	{
		if (idx == null)
		{
			_tableInfo = TablesInfo.GetDbiAgentFieldTableInfo();
		}
		else
		{
			_tableInfo = idx.TableInfo;
		}
	}
	
	/// <summary>
	/// The factory result is cast, so it must be a DbiAgentFieldRow or this throws.
	/// </summary>
	public static DbiAgentFieldRow CreateNew()
	{
		return (DbiAgentFieldRow)ClassFactory.Create(typeof(DbiAgentFieldRow));
	}
	
	/// <summary>
	/// If the reader's primary-key column is null, nothing is loaded and a new row with default
	/// values is returned rather than null.
	/// </summary>
	public static DbiAgentFieldRow GetFromReader(SoDataReader reader, DbiAgentFieldTableInfo tableInfo)
	{
		DbiAgentFieldRow row = CreateNew();

		if (reader[tableInfo.DbiAgentFieldId] != null)
		{
			row.Load(reader, tableInfo);
		}

		return row;
	}
	
	public static async System.Threading.Tasks.Task<DbiAgentFieldRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToDbiAgentFieldRowAsync(cancellationToken);
	}

	/// <summary>
	/// Builds an index restricted to the given key and loads the first matching row.
	/// </summary>
	public static async System.Threading.Tasks.Task<DbiAgentFieldRow> GetFromIdxDbiAgentFieldIdAsync(int dbiAgentFieldId, System.Threading.CancellationToken cancellationToken = default)
	{
		IdxDbiAgentFieldId idx = new IdxDbiAgentFieldId(dbiAgentFieldId);
		return await idx.ToDbiAgentFieldRowAsync(cancellationToken);
	}

	public override TableInfo  TableInfo
	{
		get { return _tableInfo; }
	}
	
	public DbiAgentFieldTableInfo DbiAgentFieldTableInfo
	{
		get { return _tableInfo; }
	}
	
	public override async System.Threading.Tasks.Task SetDefaultsAsync(
		DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
	{
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}
	
	/// <summary>
	/// Example: an unchanged stored row with id 7 and field name "Email" gives "DbiAgentField (7)
	/// Email, "; the name part is left out when the name is empty.
	/// </summary>
	public override string ToString()
	{
		string result = "DbiAgentField ";
		if (IsNew)
			result += "[New] ";
		if (IsDirty)
			result += "[Dirty] ";

		result += "(" + DbiAgentFieldId.ToString() + ") ";
		if (_currentFieldName != string.Empty)
			result = result + _currentFieldName + ", ";

		return result;
	}

	/// <summary>
	/// Uses the current key, not the persisted one, so a key set through SetPrimaryKey is the one
	/// passed as the parameter.
	/// </summary>
	protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
	{
		get { return S.Parameter(System.Convert.ToInt32(_currentDbiAgentFieldId)); }
	}
	
	protected override FieldInfo InnerPrimaryKey
	{
		get { return _tableInfo.DbiAgentFieldId; }
	}

	/// <summary>
	/// The persisted key is 0 for a fresh row and after SetRowAsNew, and takes the saved key in
	/// OnSavedAsync.
	/// </summary>
	public override bool IsNew
	{
		get
		{
			return _persistedDbiAgentFieldId == 0;
		}
	}

	/// <summary>
	/// Setting the current key to -1 makes it differ from the persisted 0, so IsDirty turns true;
	/// other columns keep their values.
	/// </summary>
	public override void SetRowAsNew()
	{
		_persistedDbiAgentFieldId = 0;
		_currentDbiAgentFieldId = -1;
	}

	public override bool IsDirty
	{
		get
		{
			return (_currentDbiAgentFieldId != _persistedDbiAgentFieldId) ||
				   (_currentAgentId != _persistedAgentId) ||
				   (_currentFieldName != _persistedFieldName);
		}
	}
	
	/// <summary>
	/// A new row sends every column, including the current key; an existing row sends only changed
	/// columns, e.g. if only FieldName changed from "A" to "B" the collection holds just FieldName.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			ArgumentParameterCollection collection = new ArgumentParameterCollection();
		
			if (IsNew)
			{
				collection[_tableInfo.DbiAgentFieldId] = S.Parameter(_currentDbiAgentFieldId);
				collection[_tableInfo.AgentId] = S.Parameter(_currentAgentId);
				collection[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
			}
			else
			{
				/// should not happen ever, but just for safety.
				if (_currentDbiAgentFieldId != _persistedDbiAgentFieldId)
					throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. DbiAgentField.DbiAgentFieldId) should be the same for an SQL UPDATE command!", true);

				if (_currentAgentId != _persistedAgentId)
					collection[_tableInfo.AgentId] = S.Parameter(_currentAgentId);
				if (_currentFieldName != _persistedFieldName)
					collection[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
			}

			return collection;
		}
	}
#region Fields

	/// <summary>
	/// Read-only here, so callers cannot move a row to another key by assignment.
	/// </summary>
	public virtual int DbiAgentFieldId => _currentDbiAgentFieldId;
	
	public virtual int AgentId
	{
		get { return _currentAgentId; }
		set
		{
			if (_currentAgentId != value)
			{
				_currentAgentId = value;
			}
		}
	}
	
	public virtual string FieldName
	{
		get { return _currentFieldName; }
		set
		{
			if (_currentFieldName != value)
			{
				_currentFieldName = value;
			}
		}
	}
#endregion // Fields

	/// <summary>
	/// Discards edits by copying persisted values back to current; OnLoad relies on this to leave a
	/// freshly loaded row clean.
	/// </summary>
	protected override void Reset()
	{
		_currentDbiAgentFieldId = _persistedDbiAgentFieldId;
		_currentAgentId = _persistedAgentId;
		_currentFieldName = _persistedFieldName;
	}
	
	/// <summary>
	/// Takes over the table info used for reading, then reads each column with a direct cast, so a
	/// column value of another type throws.
	/// </summary>
	protected override void OnLoad(SoDataReader reader, TableInfo  tableInfo)
	{
		/// Note: we do not load any reference fields, or association table fields.
		_tableInfo = (DbiAgentFieldTableInfo) tableInfo;

		_persistedDbiAgentFieldId = (int) reader[_tableInfo.DbiAgentFieldId];
		_persistedAgentId = (int) reader[_tableInfo.AgentId];
		_persistedFieldName = (string) reader[_tableInfo.FieldName];

		Reset();
	}
	
	/// <summary>
	/// Only the current key changes; the persisted key stays until OnSavedAsync, so a new row stays
	/// new while its key is assigned.
	/// </summary>
	protected override void SetPrimaryKey(int primaryKey)
	{
		_currentDbiAgentFieldId = primaryKey;
	}
	
	protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
	{
		await base.OnSaveAsync(batchSave);			
	}
	
	/// <summary>
	/// After a successful insert or update, current values become persisted, making IsDirty false
	/// and, for a non-zero key, IsNew false; on failure the persisted values stay, so the pending
	/// changes remain.
	/// </summary>
	protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
	{
		if (bSucceeded)
		{
			if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
			{
				_persistedDbiAgentFieldId = _currentDbiAgentFieldId;
				_persistedAgentId = _currentAgentId;
				_persistedFieldName = _currentFieldName;
			}
		}

		await base.OnSavedAsync(bSucceeded);
	}

	/// <summary>
	/// Each column is passed by reference, so the validator can change the current value in place.
	/// </summary>
	public override void Validate(RowValidator rowValidator)
	{
		rowValidator.ValidateField(ref _currentDbiAgentFieldId, _tableInfo.DbiAgentFieldId);
		rowValidator.ValidateField(ref _currentAgentId, _tableInfo.AgentId);
		rowValidator.ValidateField(ref _currentFieldName, _tableInfo.FieldName);
	}
	
	/// <summary>
	/// Base for queries over this table: it supplies the table info and the conversions from a
	/// query to one row or a row set, while derived classes add the restriction and UpdateRow.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class DbiAgentFieldRowIdxBase : IdxBase<DbiAgentFieldTableInfo>
	{
		/// <summary>
		/// The implicit conversion runs the synchronous load, so assigning an index to a row
		/// variable queries the database.
		/// </summary>
		public static implicit operator DbiAgentFieldRow(DbiAgentFieldRowIdxBase pThis)
		{
		    return pThis.ToDbiAgentFieldRow();
		}

		public static implicit operator DbiAgentFieldRows(DbiAgentFieldRowIdxBase pThis)
		{
		    return pThis.ToDbiAgentFieldRows();
		}

		protected DbiAgentFieldRowIdxBase()
			: base(TablesInfo.GetDbiAgentFieldTableInfo())
		{}

		/// <summary>Use the inherited TableInfo property instead.</summary>
		[System.Obsolete("Use the inherited TableInfo property instead.")]
		public DbiAgentFieldTableInfo DbiAgentFieldTableInfo => TableInfo;

		/// <summary>
		/// Returns the first 'DbiAgentField' that match the search criteria.
		/// Returns null if no match is found.
		/// </summary>
		public async System.Threading.Tasks.Task<DbiAgentFieldRow> ToDbiAgentFieldRowAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToDbiAgentFieldRowAsync(null, cancellationToken);
		}

		/// <summary>
		/// Returns the first 'DbiAgentField' that match the search criteria.
		/// Returns null if no match is found.
		/// </summary>
		public async System.Threading.Tasks.Task<DbiAgentFieldRow> ToDbiAgentFieldRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index goes to the row's constructor through the factory, so the row shares the
			// index's table info before RowLoadAsync runs.
			DbiAgentFieldRow row = (DbiAgentFieldRow)ClassFactory.Create(typeof(DbiAgentFieldRow), new [] { this });
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		/// <summary>
		/// Returns an enumerable collection of 'DbiAgentField' objects.
		/// </summary>
		public async System.Threading.Tasks.Task<DbiAgentFieldRows> ToDbiAgentFieldRowsAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToDbiAgentFieldRowsAsync(null, cancellationToken);
		}

		/// <summary>
		/// Returns an enumerable collection of 'DbiAgentField' objects.
		/// </summary>		
		public async System.Threading.Tasks.Task<DbiAgentFieldRows> ToDbiAgentFieldRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
		{
			DbiAgentFieldRows rows = new DbiAgentFieldRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <summary>
		/// Returns the first 'DbiAgentField' that match the search criteria.
		/// Returns null if no match is found.
		/// </summary>
		public DbiAgentFieldRow ToDbiAgentFieldRow()
		{
			return ToDbiAgentFieldRow(null);
		}

		/// <summary>
		/// Returns the first 'DbiAgentField' that match the search criteria.
		/// Returns null if no match is found.
		/// </summary>
		public DbiAgentFieldRow ToDbiAgentFieldRow(ITableRowLoadHandler handler)
		{
			DbiAgentFieldRow row = (DbiAgentFieldRow)ClassFactory.Create(typeof(DbiAgentFieldRow), new [] { this });
			row.RowLoad(handler);
			return row;
		}

		/// <summary>
		/// Returns an enumerable collection of 'DbiAgentField' objects.
		/// </summary>
		public DbiAgentFieldRows ToDbiAgentFieldRows()
		{
			return ToDbiAgentFieldRows(null);
		}

		/// <summary>
		/// Returns an enumerable collection of 'DbiAgentField' objects.
		/// </summary>		
		public DbiAgentFieldRows ToDbiAgentFieldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			DbiAgentFieldRows rows = new DbiAgentFieldRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}

	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class DbiAgentFieldRowIdx : DbiAgentFieldRowIdxBase {} 
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxDbiAgentFieldId : DbiAgentFieldRowIdx
	{
		public IdxDbiAgentFieldId(int dbiAgentFieldId)
		{ _dbiAgentFieldId = dbiAgentFieldId; }

		/// <summary>
		/// Copies the looked-up key into the row's current key; the nested class can write the
		/// protected field because it lies inside DbiAgentFieldRow.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((DbiAgentFieldRow) baseRow)._currentDbiAgentFieldId = _dbiAgentFieldId;
		}
		
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			// Restricts to rows whose key equals the stored id, passed as a parameter.
			get { return TableInfo.DbiAgentFieldId.Equal(S.Parameter(_dbiAgentFieldId)); }
		}

		private int _dbiAgentFieldId;
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : DbiAgentFieldRowIdx
	{
		/// <summary>
		/// Creates the order-by up front so OrderBy can be filled before the query runs.
		/// </summary>
		public CustomSearch()
		{ _orderBy = PrivateSelect.CreateOrderBy(); }

		/// <summary>
		/// Leaves the row untouched; unlike IdxDbiAgentFieldId there is no single key to copy.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get { return _restriction; }
		}

		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		public Restriction? Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		public OrderBy OrderBy => _orderBy;

		/// <summary>
		/// The first call sets the restriction and later calls combine with AND, e.g. A then B
		/// gives A AND B, and a third C gives (A AND B) AND C.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else 
				_restriction = _restriction.And(rightHandSide); 
		}

		/// <summary>
		/// Combines like RestrictionAnd but with OR; mixed calls nest in call order, e.g. And(A),
		/// Or(B), And(C) gives ((A OR B) AND C).
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide); 
		}

		private Restriction? _restriction;
		private OrderBy _orderBy;
	}

	/// <summary>
	/// Synchronous counterpart of GetFromCustomSearchAsync.
	/// </summary>
	public static DbiAgentFieldRow GetFromCustomSearch(CustomSearch query)
	{
		return query.ToDbiAgentFieldRow();
	}
}
}
#pragma warning restore CS1591
