/*
 * Maps one record of the LogDebug table to an object that keeps two copies of every column: the
 * persisted value, as last read from or saved to the database, and the current value being edited.
 * A load fills the persisted copy from a reader, and Reset then copies it into the current copy.
 * IsDirty compares the two copies, and after a successful insert or update OnSavedAsync copies
 * current into persisted. Nested index classes describe which record to fetch: IdxLogDebugId
 * restricts by primary key, and CustomSearch carries a caller-built restriction and ordering. Both
 * build the row through ClassFactory with the index as argument and then load it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;

using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.License;
using ZenreTix.Parsing;
using ZenreTix.Util;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public class LogDebugRow 
		: TableRowBase	  
    {
		#region Constructors/Disposers

        /// <summary>
        /// The index supplies the table description so that a row built from an index shares the
        /// index's TableInfo instance; with a null index the default LogDebug table info is fetched
        /// instead.
        /// </summary>
        protected internal LogDebugRow(LogDebugRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLogDebugTableInfo();
        }

		public static LogDebugRow CreateNew()
		{
		    return ((LogDebugRow)ClassFactory.Create(typeof (LogDebugRow)));
		}

		/// <summary>
		/// The reader's values are loaded only when its primary-key column is not null; otherwise
		/// the fresh row from CreateNew is returned unloaded, so it still reports IsNew.
		/// </summary>
		public static LogDebugRow GetFromReader(SoDataReader reader, LogDebugTableInfo tableInfo)
		{
			LogDebugRow row = CreateNew();
			if (reader[tableInfo.LogDebugId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LogDebugRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            var row = await query.ToLogDebugRowAsync(cancellationToken);
            return row;
        }

		/// <summary>
		/// Wraps the key in an IdxLogDebugId, whose restriction compares LogDebugId with a SQL
		/// parameter, and lets the index create and load the row.
		/// </summary>
		public static async Task<LogDebugRow> GetFromIdxLogDebugIdAsync(int logDebugId, CancellationToken cancellationToken = default)
		{
			IdxLogDebugId iir = new IdxLogDebugId(logDebugId);
			LogDebugRow row = await iir.ToLogDebugRowAsync(cancellationToken);
			return row;
		}

		#endregion

		public override ZenreTix.Data.SQL.TableInfo	TableInfo
		{
		    get { return _tableInfo; }
		}
        public LogDebugTableInfo LogDebugTableInfo
        {
		    get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
	 	 	await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

		public override string ToString()
		{
			string strThis = "LogDebug ";
			if (IsNew)
				strThis = strThis + "[New] ";
			if (IsDirty)
				strThis = strThis + "[Dirty] ";
			strThis = strThis + "(" + LogDebugId.ToString() + ") ";
			if (_currentInfo!=String.Empty)
				strThis = strThis + _currentInfo + ", ";
			return strThis;
		}

		/// <summary>
		/// Names are matched case-insensitively with underscores removed, so "Log_Debug_Id",
		/// "LOGDEBUGID" and "id" all reach LogDebugId; any other name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "logdebugid":
						return this.LogDebugId;
					case "info":
						return this.Info;
					case "timeofentry":
						return this.TimeOfEntry;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The key can never be assigned here. Values are cast directly, so a value of the
			// wrong type throws InvalidCastException, and a null for TimeOfEntry fails when it is
			// unboxed.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "logdebugid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "info":
						Info = (string) value;
						break;
					case "timeofentry":
						TimeOfEntry = (DateTime) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name normalisation and the same casting rules as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "logdebugid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "info":
					Info = (string) value;
					break;
				case "timeofentry":
					TimeOfEntry = (DateTime) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// A field counts as belonging to this row when a loaded row holds the very same TableInfo
		/// instance, or when a new row has any table info that describes the same table. Fields of
		/// other tables yield null. A missing read right yields the type default instead of the
		/// stored value: 0, an empty string or DateTime.MinValue.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (( ReferenceEquals(field.Parent, TableInfo) && !IsNew ) ||
				( field.Parent.IsSameTable(TableInfo) && IsNew ))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.LogDebugId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)
							? _persistedLogDebugId
							: 0;
					case "info":
						return _sentries.FieldRight(_tableInfo.Info).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)
							? _persistedInfo
							: String.Empty;
					case "timeofentry":
						return _sentries.FieldRight(_tableInfo.TimeOfEntry).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)
							? _persistedTimeOfEntry
							: DateTime.MinValue;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Applies the same table test as GetPersistedFieldValue but returns the read right itself,
		/// and it returns false rather than throwing for an unrecognised name.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (( ReferenceEquals(field.Parent, TableInfo) && !IsNew ) ||
				( field.Parent.IsSameTable(TableInfo) && IsNew ))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.LogDebugId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "info":
						return _sentries.FieldRight(_tableInfo.Info).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "timeofentry":
						return _sentries.FieldRight(_tableInfo.TimeOfEntry).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			return false;
		}

		private LogDebugTableInfo _tableInfo;
		/// <summary>
		/// The _persisted fields mirror the database as last loaded or saved, and the _current
		/// fields hold edits; IsNew, IsDirty, Reset and InnerFieldValuePairs all work by comparing
		/// or copying these pairs.
		/// </summary>
		protected int _persistedLogDebugId;
		protected string _persistedInfo = String.Empty;
		protected DateTime _persistedTimeOfEntry = DateTime.MinValue;
		protected int _currentLogDebugId;
		protected string _currentInfo = String.Empty;
		protected DateTime _currentTimeOfEntry = DateTime.MinValue;

        [ExcludeFromCodeCoverage]
		public abstract class LogDebugRowIdxBase : IdxBase<ZenreTix.CRM.Data.LogDebugTableInfo>
		{
			/// <summary>
			/// Each implicit conversion runs a synchronous database load through ToLogDebugRow.
			/// </summary>
			public static implicit operator LogDebugRow(LogDebugRowIdxBase pThis)
			{
			    return pThis.ToLogDebugRow();
			}

			public static implicit operator LogDebugRows(LogDebugRowIdxBase pThis)
			{
			    return pThis.ToLogDebugRows();
			}

			protected LogDebugRowIdxBase() 
				: base(TablesInfo.GetLogDebugTableInfo())
			{
			}

		    [Obsolete("Use the inherited TableInfo property instead.")]
		    public LogDebugTableInfo LogDebugTableInfo
		    {
		        get { return TableInfo; }
		    }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LogDebugRow> ToLogDebugRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToLogDebugRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LogDebugRow> ToLogDebugRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to the constructor makes the row adopt the index's TableInfo.
                // The handler may be null, as the parameterless overload shows.
                LogDebugRow row = (LogDebugRow)ClassFactory.Create(typeof(LogDebugRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LogDebugRows> ToLogDebugRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToLogDebugRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LogDebugRows> ToLogDebugRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and then loaded, with an optional
				// handler factory, which the parameterless overload passes as null.
				LogDebugRows rows = new LogDebugRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public LogDebugRow ToLogDebugRow()
			{
			    return ToLogDebugRow((ITableRowLoadHandler)null);
			}

			public LogDebugRow ToLogDebugRow(ITableRowLoadHandler handler)
			{
				LogDebugRow row = (LogDebugRow)ClassFactory.Create(typeof(LogDebugRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			public LogDebugRows ToLogDebugRows()
			{
			    return ToLogDebugRows((ITableRowLoadHandlerFactory)null);
			}

			public LogDebugRows ToLogDebugRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				LogDebugRows rows = new LogDebugRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

        [ExcludeFromCodeCoverage]
		public abstract class LogDebugRowIdx : LogDebugRowIdxBase
		{
			protected LogDebugRowIdx()
			{
			}

		}


        [ExcludeFromCodeCoverage]
		public class IdxLogDebugId : LogDebugRowIdx
		{
			private int _logDebugId;

			public IdxLogDebugId(int logDebugId)
			{
				_logDebugId = logDebugId;
			}

			/// <summary>
			/// Copies the index's key into the row's current id, so a row fetched by key reports
			/// that id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((LogDebugRow) baseRow)._currentLogDebugId = _logDebugId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.LogDebugId.Equal(S.Parameter(_logDebugId));
				}
			}
		}

        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LogDebugRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The order-by starts empty; callers add sort terms through the OrderBy getter, since
			/// the property has no setter.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free-form restriction has no single key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call stores the restriction as it is, and later calls combine with what is
			/// already there. For example, RestrictionAnd(a) followed by RestrictionAnd(b) leaves
			/// a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}


		#region IsNew, IsDirty, Reset

		public override bool IsNew
		{
			// new int() is 0, so a row counts as new while its persisted id is still 0, that is,
			// until a load or a successful insert sets it.
			get	{return (_persistedLogDebugId == new int());}
		}

		/// <summary>
		/// Current -1 against persisted 0 makes IsDirty true, so the row will be written as new.
		/// </summary>
		public override void SetRowAsNew() 
		{
			_persistedLogDebugId = 0;
			_currentLogDebugId = -1;
		}

		public override bool IsDirty
		{
			get	{return ((_currentLogDebugId != _persistedLogDebugId) || 
					(_currentInfo != _persistedInfo) || 
					(_currentTimeOfEntry != _persistedTimeOfEntry));}
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get {return S.Parameter(Convert.ToInt32(_currentLogDebugId));}
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get {return _tableInfo.LogDebugId;}
		}

		/// <summary>
		/// For a new row all three columns are sent, including the current id. For an existing row
		/// only the non-key columns that differ from the persisted values are sent; changing only
		/// Info gives one pair, and changing nothing gives an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argParamCols = new ArgumentParameterCollection();
				if (IsNew)
				{
					argParamCols[_tableInfo.LogDebugId] = S.Parameter(_currentLogDebugId);
					argParamCols[_tableInfo.Info] = S.Parameter(_currentInfo);
					argParamCols[_tableInfo.TimeOfEntry] = S.Parameter(_currentTimeOfEntry);
				}
				else
				{
					// An update is keyed on the primary key, so a key changed since loading stops
					// the statement from being built.
					if (_currentLogDebugId!=_persistedLogDebugId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. LogDebug.LogDebugId) should be the same for an SQL UPDATE command!", true);
					if (_currentInfo != _persistedInfo)
						argParamCols[_tableInfo.Info] = S.Parameter(_currentInfo);
					if (_currentTimeOfEntry != _persistedTimeOfEntry)
						argParamCols[_tableInfo.TimeOfEntry] = S.Parameter(_currentTimeOfEntry);
				}

				return argParamCols;
			}
		}

		#endregion
		#region Properties

		public virtual int LogDebugId
		{
			get
			{
				return _currentLogDebugId;
			}
		}
		public virtual string Info
		{
			get
			{
				return _currentInfo;
			}
			set
			{
				// Dirtiness comes only from comparing against the persisted value, so setting a
				// field back to its loaded value makes the row clean again.
				if (_currentInfo != value)
				{
					_currentInfo = value;
				}
			}
		}
		public virtual DateTime TimeOfEntry
		{
			get
			{
				return _currentTimeOfEntry;
			}
			set
			{
				// Same comparison-based rule as Info; no flag is kept.
				if (_currentTimeOfEntry != value)
				{
					_currentTimeOfEntry = value;
				}
			}
		}

		/// <summary>
		/// Discards edits by copying the persisted values back; OnLoad also calls it so that a
		/// freshly loaded row is not dirty.
		/// </summary>
		protected override void Reset() 
		{
			_currentLogDebugId = _persistedLogDebugId;
			_currentInfo = _persistedInfo;
			_currentTimeOfEntry = _persistedTimeOfEntry;
		}

        

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info comes from the reader's query, so the column lookups below use that
			// table description.
			this._tableInfo = (LogDebugTableInfo) tableInfo;
			_persistedLogDebugId = (int)reader[_tableInfo.LogDebugId];
			_persistedInfo = (string)reader[_tableInfo.Info];
			_persistedTimeOfEntry = (DateTime)reader[_tableInfo.TimeOfEntry];
			Reset();
		}

		/// <summary>
		/// Only the current id is set here; the persisted id follows in OnSavedAsync once the save
		/// succeeds.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentLogDebugId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates move current into persisted; after a failure, or for
				// any other SqlType, the persisted copy is left as it was and IsDirty keeps its
				// value.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedLogDebugId = _currentLogDebugId;
					_persistedInfo = _currentInfo;
					_persistedTimeOfEntry = _currentTimeOfEntry;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference so the validator can replace a current value in
			// place.
			rowValidator.ValidateField(ref _currentLogDebugId, _tableInfo.LogDebugId);
			rowValidator.ValidateField(ref _currentInfo, _tableInfo.Info);
			rowValidator.ValidateField(ref _currentTimeOfEntry, _tableInfo.TimeOfEntry);
		}

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync, loading through ToLogDebugRow.
		/// </summary>
		public static LogDebugRow GetFromCustomSearch(CustomSearch query)
		{
			LogDebugRow row = query.ToLogDebugRow();
			return row;
		}

		#endregion // Properties
    }

    [ExcludeFromCodeCoverage]

    public class LogDebugRecordData
    {
		/// <summary>
		/// Holds the same three columns with the same defaults the row uses for its fields.
		/// </summary>
		public int LogDebugId;
		public string Info = String.Empty;
		public DateTime TimeOfEntry = DateTime.MinValue;

	}

}
