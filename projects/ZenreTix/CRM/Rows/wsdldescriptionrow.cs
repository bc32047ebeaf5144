/*
 * Represents one row of the WSDL description table and keeps both a persisted and a current copy
 * of each column, so that dirtiness and the SQL field list come from comparing the two. OnLoad
 * fills the persisted values from a data reader and then calls Reset to copy them into the current
 * ones. Property setters change only the current values. After a successful insert or update,
 * OnSavedAsync copies the current values back into the persisted ones. The nested index classes
 * describe how rows are found: IdxWsdlDescriptionId restricts by primary key, CustomSearch gathers
 * arbitrary restrictions, and both create and load rows through ClassFactory.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.CD.Schema.Interfaces;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;

/////////////////////////////////////////////////////////////////////////
/// rows/WsdlDescriptionRow.cs
/////////////////////////////////////////////////////////////////////////

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class WsdlDescriptionRow : TableRowBase
	{
		#region Private data and constructors
		/// <summary>
		/// Table metadata used to resolve every field: taken from the index in the constructor and
		/// replaced by OnLoad with the table info supplied for the reader.
		/// </summary>
		private WsdlDescriptionTableInfo _tableInfo;
		#endregion

		#region Fields indexer
		/// <summary>
		/// Name lookup lowercases and strips underscores, so "WSDL_DESCRIPTION_ID",
		/// "wsdlDescriptionId" and "id" all reach the same case; unknown names throw
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "wsdldescriptionid": return WsdlDescriptionId;
					case "name": return Name;
					case "body": return Body;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The primary key cannot be assigned by name; it changes only through
					// SetPrimaryKey, OnLoad, SetRowAsNew or an index's UpdateRow.
					case "wsdldescriptionid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The cast throws InvalidCastException for a non-string value, while null
					// passes the cast.
					case "name": Name = (string)value; break;
					case "body": Body = (string)value; break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}


		/// <summary>
		/// Mirrors the indexer setter, with the same name normalization and the same refusal to
		/// touch the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "wsdldescriptionid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": Name = (string)value; break;
				case "body": Body = (string)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Since && binds tighter than ||, a loaded row accepts only fields whose parent is
			// this exact TableInfo instance, while a new row accepts any TableInfo for the same
			// table.
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Each value is returned only when the sentries grant read right on that
					// field; otherwise 0 or an empty string is returned in its place.
					case "id": return _sentries.FieldRight(_tableInfo.WsdlDescriptionId).CanDo(EFieldRight.Read) ? _persistedWsdlDescriptionId : 0;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "body": return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? _persistedBody : string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Fields of other tables yield null rather than an exception.
			return null;
		}


		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue; the answer is just the read
			// right, and names not listed fall through to false instead of throwing.
			if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(_tableInfo.WsdlDescriptionId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "body": return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}
		#endregion

		#region Field variables
		/// <summary>
		/// Persisted values mirror what was last loaded or saved, and current values hold edits;
		/// IsDirty, InnerFieldValuePairs and Reset compare or copy between the two sets.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected string _persistedBody = string.Empty;

		protected string _currentName = string.Empty;
		protected string _currentBody = string.Empty;
		/// <summary>
		/// A persisted id of zero is what IsNew treats as a new row.
		/// </summary>
		protected int _persistedWsdlDescriptionId;
		protected int _currentWsdlDescriptionId;
		#endregion

		#region Constructors
		/// <summary>
		/// WsdlDescriptionRow constructor 
		/// </summary>
		protected internal WsdlDescriptionRow(WsdlDescriptionRowIdxBase idx) : base(idx)
		{
			// Without an index, the table info is fetched from TablesInfo for this table.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetWsdlDescriptionTableInfo();

		}

		
		public static WsdlDescriptionRow CreateNew()
		{
			// The row is obtained from ClassFactory rather than by calling the protected
			// constructor directly.
			return (WsdlDescriptionRow)ClassFactory.Create(typeof(WsdlDescriptionRow));
		}
		#endregion

		#region Helper methods
		public static WsdlDescriptionRow GetFromReader(SoDataReader reader, WsdlDescriptionTableInfo tableInfo)
		{
			WsdlDescriptionRow row = CreateNew();
			// If the reader holds no id value, the fresh row is returned without loading.
			if (reader[tableInfo.WsdlDescriptionId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		public static WsdlDescriptionRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToWsdlDescriptionRow();
		}


		public static async Task<WsdlDescriptionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToWsdlDescriptionRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a primary-key index for the given id and loads the row through it asynchronously.
		/// </summary>
		public static async Task<WsdlDescriptionRow> GetFromIdxWsdlDescriptionIdAsync(int wsdlDescriptionId, CancellationToken cancellationToken = default)
		{
			IdxWsdlDescriptionId idx = new IdxWsdlDescriptionId(wsdlDescriptionId);
			return await idx.ToWsdlDescriptionRowAsync(cancellationToken);
		}
		#endregion

		#region TableInfo

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Typed view of the same _tableInfo that TableInfo returns.
		/// </summary>
		public WsdlDescriptionTableInfo WsdlDescriptionTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Example: a fresh row with Name "A" and an empty body renders "WsdlDescription [New]
			// [Dirty] (0) A, ", because the persisted id is 0 and the name differs from its
			// persisted empty value.
			string ret = "WsdlDescription ";

			if (IsNew) ret += "[New] ";
			if (IsDirty) ret += "[Dirty] ";

			ret += "(" + this.WsdlDescriptionId.ToString() + ") ";

			if (_currentName != string.Empty) ret += _currentName + ", ";
			if (_currentBody != string.Empty) ret += _currentBody + ", ";
			return ret;
		}
		#endregion

		#region SqlPrimaryKeyInput
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter uses the current id, which after an insert holds the value set by
			// SetPrimaryKey.
			get { return S.Parameter(Convert.ToInt32(_currentWsdlDescriptionId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.WsdlDescriptionId; }
		}
		#endregion

		#region SqlExcutor methods
		#region IsNew
		public override bool IsNew
		{
			get
			{
				// Only the persisted id counts, so a row stays new until a load or a successful
				// save stores a non-zero id there.
				return _persistedWsdlDescriptionId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// A current id of -1 differs from the persisted 0, so the row also reports dirty; name
			// and body keep their values.
			_persistedWsdlDescriptionId = 0;
			_currentWsdlDescriptionId = -1;
		}
		#endregion

		#region IsDirty & NeedToSave
		public override bool IsDirty
		{
			get
			{
				// A difference in any one of the three columns is enough to make the row dirty.
				return _currentWsdlDescriptionId != _persistedWsdlDescriptionId || _currentName != _persistedName || _currentBody != _persistedBody;
			}
		}
		#endregion
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection ret = new ArgumentParameterCollection();
				// An insert sends all three columns, including the current id; an update sends
				// only the changed columns and requires the key to be unchanged.
				if (IsNew)
				{
					ret[_tableInfo.WsdlDescriptionId] = S.Parameter(_currentWsdlDescriptionId);
					ret[_tableInfo.Name] = S.Parameter(_currentName);
					ret[_tableInfo.Body] = S.Parameter(_currentBody);
				}
				else
				{
					// Compare primary key for update
					if (_currentWsdlDescriptionId != _persistedWsdlDescriptionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WsdlDescription.WsdlDescriptionId) should be the same for an SQL UPDATE command!", true);
					// Example: if only Body was edited, the collection holds just Body; if nothing
					// changed, it is empty.
					if (_currentName != _persistedName)
						ret[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentBody != _persistedBody)
						ret[_tableInfo.Body] = S.Parameter(_currentBody);
				}

				return ret;
			}
		}

		#endregion
		#region Field properties
		#region WsdlDescriptionId
		public virtual int WsdlDescriptionId
		{
			get
			{
				return _currentWsdlDescriptionId;
			}
		}
		#endregion

		#region Name
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			
			set
			{
				// Assigning an equal value does nothing; otherwise only the current value changes,
				// and the persisted value waits for a successful save.
				if (_currentName != value)
				{
					_currentName = value;
					
				}
			}
		}
		#endregion

		#region Body
		public virtual string Body
		{
			get
			{
				return _currentBody;
			}
			
			set
			{
				if (_currentBody != value)
				{
					_currentBody = value;
					
				}
			}
		}
		#endregion

		#endregion

		#region Load/Reset

		/// <summary>
		/// Discards edits by copying the persisted values back over the current ones.
		/// </summary>
		protected override void Reset()
		{				_currentWsdlDescriptionId = _persistedWsdlDescriptionId;
				_currentName = _persistedName;
				_currentBody = _persistedBody;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if table info of another type is passed; the reader columns are then
			// cast straight to int and string.
			_tableInfo = (WsdlDescriptionTableInfo)tableInfo;
			_persistedWsdlDescriptionId = (int)reader[_tableInfo.WsdlDescriptionId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedBody = (string)reader[_tableInfo.Body];
			// Reset makes the current values equal to the values just loaded, so a freshly loaded
			// row is not dirty.
			Reset();
		}

		#endregion

		#region Save/OnSaved

		/// <summary>
		/// Sets only the current id; the persisted id follows in OnSavedAsync, so the row stays
		/// IsNew until then.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentWsdlDescriptionId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values take over the current ones only after a successful insert or
				// update; otherwise they stay as they were, and IsDirty still reports the unsaved
				// edits.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedWsdlDescriptionId = _currentWsdlDescriptionId;
					_persistedName = _currentName;
					_persistedBody = _currentBody;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}
		#endregion // OnSaved

		public override void Validate(RowValidator rowValidator)
		{
			// The validator receives each current field by ref, so it may rewrite the value in
			// place.
			rowValidator.ValidateField(ref _currentWsdlDescriptionId, _tableInfo.WsdlDescriptionId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
		}

		[ExcludeFromCodeCoverage]
		public abstract class WsdlDescriptionRowIdxBase : IdxBase<WsdlDescriptionTableInfo>
		{
			/// <summary>
			/// Both implicit conversions perform a synchronous load, so assigning an index to a row
			/// or rows variable runs the query.
			/// </summary>
			public static implicit operator WsdlDescriptionRow(WsdlDescriptionRowIdxBase pThis)
			{
			    return pThis.ToWsdlDescriptionRow();
			}

			public static implicit operator WsdlDescriptionRows(WsdlDescriptionRowIdxBase pThis)
			{
			    return pThis.ToWsdlDescriptionRows();
			}

			/// <summary>
			/// Every index binds to the table info that TablesInfo provides for this table.
			/// </summary>
			protected WsdlDescriptionRowIdxBase()
				 : base(TablesInfo.GetWsdlDescriptionTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public WsdlDescriptionTableInfo WsdlDescriptionTableInfo
			{
				get { return TableInfo; }
			}

			#region ConvertMethods

			public async Task<WsdlDescriptionRow> ToWsdlDescriptionRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToWsdlDescriptionRowAsync(null, cancellationToken);
			}

			public async Task<WsdlDescriptionRow> ToWsdlDescriptionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created with this index as its constructor argument, so it takes this
				// index's table info; RowLoadAsync then fills it, and handler may be null.
				WsdlDescriptionRow row = (WsdlDescriptionRow)ClassFactory.Create(typeof(WsdlDescriptionRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			public async Task<WsdlDescriptionRows> ToWsdlDescriptionRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToWsdlDescriptionRowsAsync(null, cancellationToken);
			}

			public async Task<WsdlDescriptionRows> ToWsdlDescriptionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The rows collection is built over this index and loaded with an optional handler
				// factory.
				WsdlDescriptionRows rows = new WsdlDescriptionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			public WsdlDescriptionRow ToWsdlDescriptionRow()
			{
				return ToWsdlDescriptionRow(null);
			}

			public WsdlDescriptionRow ToWsdlDescriptionRow(ITableRowLoadHandler handler)
			{
				WsdlDescriptionRow row = (WsdlDescriptionRow)ClassFactory.Create(typeof(WsdlDescriptionRow), new object[] { this });
				row.RowLoad(handler);

				return row;
			}

			public WsdlDescriptionRows ToWsdlDescriptionRows()
			{
				return ToWsdlDescriptionRows(null);
			}

			public WsdlDescriptionRows ToWsdlDescriptionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				WsdlDescriptionRows rows = new WsdlDescriptionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
			#endregion
		}

		[ExcludeFromCodeCoverage]
		public abstract class WsdlDescriptionRowIdx : WsdlDescriptionRowIdxBase
		{
			protected WsdlDescriptionRowIdx()
            {
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxWsdlDescriptionId : WsdlDescriptionRowIdx
		{
			int _wsdlDescriptionId;

			/// <summary>
			/// Stores only the id; the query condition is produced on demand by InnerRestriction.
			/// </summary>
			public IdxWsdlDescriptionId(int wsdlDescriptionId)
			{
				_wsdlDescriptionId = wsdlDescriptionId;
			}

			#region RowIdxBase method overloading	

			public override void UpdateRow(TableRowBase baseRow)
			{
				WsdlDescriptionRow row = (WsdlDescriptionRow)baseRow;
				// Writes the looked-up id into the row's current id field.
				row._currentWsdlDescriptionId = _wsdlDescriptionId;
			}

			#endregion // RowIdxBase method overloading

			#region Abstract method RowIdxBase inplementation

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose id equals the stored value, passed as a parameter rather
					// than as literal SQL.
					return TableInfo.WsdlDescriptionId.Equal(S.Parameter(_wsdlDescriptionId));
				}
			}

			#endregion // Abstract method RowIdxBase inplementation

		}

		#region CustomSearch

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : WsdlDescriptionRowIdx
		{
			/// <summary>
			/// Stays null until a restriction is set or combined, and InnerRestriction returns it
			/// as it is.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is created once, and callers add sort terms through the OrderBy
				// property, which has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#region RowIdxBase method overloading			
			/// <summary>
			/// A custom search carries no key value, so it writes nothing onto the loaded rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// no additional	
			}

			#endregion // RowIdxBase method overloading

			#region Abstract method RowIdxBase inplementation

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			#endregion // Abstract method RowIdxBase inplementation

			#region Public Method and Property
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just adopts the right-hand side, and later calls combine from
				// left to right. Example: RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives a.Or(b).And(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same null handling as RestrictionAnd, but combines with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion

		}
		#endregion //CustomSearch
	}
}
