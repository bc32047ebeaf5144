/*
 * Represents one WebAppUsage table row as two copies of each column: persisted values as last read
 * from or saved to the database, and current values that callers edit. OnLoad fills the persisted
 * copy from a data reader, and Reset copies it to the current copy. IsDirty compares the two
 * copies, and InnerFieldValuePairs turns the difference into parameters for an insert or an
 * update. OnSavedAsync copies current back to persisted after a successful save. Nested index
 * classes find rows by primary key or by a free restriction, then create and load WebAppUsageRow
 * or WebAppUsageRows instances through ClassFactory.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.SystemDBs;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class WebAppUsageRow : TableRowBase
	{
		#region Private instance fields

		/// <summary>
		/// Table metadata used for field lookups and as parameter keys. It is set in the
		/// constructor from the index or the shared default, and OnLoad replaces it with the table
		/// info the row was read with, so the reference comparison in GetPersistedFieldValue uses
		/// that instance.
		/// </summary>
		private ZenreTix.CRM.Data.WebAppUsageTableInfo _tableInfo;

		// Persisted PrimaryKey-field(s), i.e. values for the primary key fields that are stored in the database. 
		protected int _persistedWebAppUsageId = (int) 0;

		// Persisted remaining fields in the table
		protected uint _persistedVersion = (uint) 0;

		protected int _persistedAssocId = (int) 0;

		protected System.DateTime _persistedTimestamp = System.DateTime.MinValue;

		protected string _persistedViewState = string.Empty;

		protected uint _persistedAggregateBin = (uint) 0;

		protected uint _persistedAggregateCount = (uint) 0;

		// Current PrimaryKey-field(s), i.e. the values may not  been saved to the database yet
		protected int _currentWebAppUsageId = (int) 0;

		// Current values for remaining fields in the table
		protected uint _currentVersion = (uint) 0;

		protected int _currentAssocId = (int) 0;

		protected System.DateTime _currentTimestamp = System.DateTime.MinValue;

		protected string _currentViewState = string.Empty;

		protected uint _currentAggregateBin = (uint) 0;

		protected uint _currentAggregateCount = (uint) 0;

		#endregion

		#region Overrides

		/// <summary>
		/// Access by field name: the name is lowercased and its underscores removed before
		/// matching, so "Assoc_Id", "ASSOCID" and "assocId" all reach the AssocId case, and unknown
		/// names throw ArgumentException.
		/// </summary>
		public override object this[string fieldName] 
		{
			get
			{
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "webappusageid":
						return WebAppUsageId;
						
					case "version":
						return Version;
						
					case "associd":
						return AssocId;
						
					case "timestamp":
						return Timestamp;
						
					case "viewstate":
						return ViewState;
						
					case "aggregatebin":
						return AggregateBin;
						
					case "aggregatecount":
						return AggregateCount;
						

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		
			// The casts below are unboxing conversions, so the value must be boxed as the exact
			// column type: a boxed int passed for Version, which is uint, throws
			// InvalidCastException rather than converting.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The key changes only through SetPrimaryKey or an index's UpdateRow, so
					// writing it by name is refused.
					case "webappusageid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					
					case "version":
						Version = (uint) value;
						break;
					
					case "associd":
						AssocId = (int) value;
						break;
					
					case "timestamp":
						Timestamp = (System.DateTime) value;
						break;
					
					case "viewstate":
						ViewState = (string) value;
						break;
					
					case "aggregatebin":
						AggregateBin = (uint) value;
						break;
					
					case "aggregatecount":
						AggregateCount = (uint) value;
						break;
					
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		// Methods that are part of the ITableMemeber interface.
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalisation and the same casting rules as the indexer setter,
			// and it also refuses the primary key.
			switch(fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "webappusageid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
					
				
				case "version":
					Version = (uint) value;
					break;
					
				
				case "associd":
					AssocId = (int) value;
					break;
					
				
				case "timestamp":
					Timestamp = (System.DateTime) value;
					break;
					
				
				case "viewstate":
					ViewState = (string) value;
					break;
					
				
				case "aggregatebin":
					AggregateBin = (uint) value;
					break;
					
				
				case "aggregatecount":
					AggregateCount = (uint) value;
					break;
					

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for fields of this row's table. A loaded row needs the exact TableInfo
			// instance it was read with, while a new row accepts any info that describes the same
			// table; fields of other tables get null.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "webappusageid":
						// Without read right on the field, the type's default (0,
						// DateTime.MinValue or an empty string) is returned instead of the stored
						// value, so only IsPersistedFieldValueKnown tells a hidden value from a
						// real default.
						return ((_sentries.FieldRight(_tableInfo.WebAppUsageId).CanDo(EFieldRight.Read) ? _persistedWebAppUsageId : 0));
						
					case "version":
						return ((_sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read) ? _persistedVersion : 0));
						
					case "associd":
						return ((_sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read) ? _persistedAssocId : 0));
						
					case "timestamp":
						return ((_sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read) ? _persistedTimestamp : System.DateTime.MinValue));
						
					case "viewstate":
						return ((_sentries.FieldRight(_tableInfo.ViewState).CanDo(EFieldRight.Read) ? _persistedViewState : string.Empty));
						
					case "aggregatebin":
						return ((_sentries.FieldRight(_tableInfo.AggregateBin).CanDo(EFieldRight.Read) ? _persistedAggregateBin : 0));
						
					case "aggregatecount":
						return ((_sentries.FieldRight(_tableInfo.AggregateCount).CanDo(EFieldRight.Read) ? _persistedAggregateCount : 0));
						

					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}/*switch*/
			}
		
			return null;
		}

		public override Boolean IsPersistedFieldValueKnown(FieldInfo field)
		{
			// && binds tighter than ||, so this test matches the one in GetPersistedFieldValue
			// despite the missing parentheses.
			if((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// There is no default case, so an unknown field name falls through to false
				// instead of throwing as GetPersistedFieldValue does.
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "webappusageid":
						return _sentries.FieldRight(_tableInfo.WebAppUsageId).CanDo(EFieldRight.Read);
						
					case "version":
						return _sentries.FieldRight(_tableInfo.Version).CanDo(EFieldRight.Read);
						
					case "associd":
						return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
						
					case "timestamp":
						return _sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read);
						
					case "viewstate":
						return _sentries.FieldRight(_tableInfo.ViewState).CanDo(EFieldRight.Read);
						
					case "aggregatebin":
						return _sentries.FieldRight(_tableInfo.AggregateBin).CanDo(EFieldRight.Read);
						
					case "aggregatecount":
						return _sentries.FieldRight(_tableInfo.AggregateCount).CanDo(EFieldRight.Read);
						
				}/*switch*/
			}
		
			return false;
		}

		#endregion // Overrides

		#region Public constructors

		internal protected WebAppUsageRow(WebAppUsageRowIdxBase idx) : base (idx)
		{	
			// With no index, the shared WebAppUsage table info from TablesInfo is used.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetWebAppUsageTableInfo();
			}
		}

		public static WebAppUsageRow CreateNew()
		{
			return (WebAppUsageRow)ClassFactory.Create(typeof(WebAppUsageRow));
		}

		public static WebAppUsageRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.WebAppUsageTableInfo tableInfo)
		{
			WebAppUsageRow instance = WebAppUsageRow.CreateNew();
			// A row is loaded only when the reader holds a non-null key value; otherwise the
			// freshly created row is returned with its default values and still reports IsNew.
			if(reader[tableInfo.WebAppUsageId] != null)
				instance.Load(reader, tableInfo);

			return instance;
		}
		#endregion // Public constructors

		#region Public static methods

		/// <summary>
		/// The attribute asks the sync method generator for a synchronous counterpart. The
		/// hand-written GetFromCustomSearch below also delegates to the query's own synchronous
		/// loader.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<WebAppUsageRow> GetFromCustomSearchAsync(WebAppUsageRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToWebAppUsageRowAsync(cancellationToken);
		}

		public static WebAppUsageRow GetFromCustomSearch(WebAppUsageRow.CustomSearch query)
		{
			return query.ToWebAppUsageRow();
		}

		public static async Task<WebAppUsageRow> GetFromIdxWebAppUsageIdAsync(int webAppUsageId, CancellationToken cancellationToken = default)
		{
			// Builds an index on the primary key and loads through it; see IdxWebAppUsageId for
			// the restriction it produces.
			WebAppUsageRow.IdxWebAppUsageId idx = new WebAppUsageRow.IdxWebAppUsageId(webAppUsageId);
			return await idx.ToWebAppUsageRowAsync(cancellationToken);
		}

		#endregion // Public static methods

		#region Public virtual properties

		public override TableInfo TableInfo { get { return _tableInfo; } }

		public ZenreTix.CRM.Data.WebAppUsageTableInfo WebAppUsageTableInfo { get { return _tableInfo; } }

		#endregion // Public virtual properties

		#region Public virtual methods

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override String ToString()
		{
			// Example: an untouched new row gives "WebAppUsage [New] (0) ". A loaded row with key
			// 42 and ViewState edited to "home" gives "WebAppUsage [Dirty] (42) home, ", with the
			// trailing comma left in place. An empty ViewState is omitted.
			String strResult = "WebAppUsage ";

			if(IsNew)
				strResult += "[New] ";
			if(IsDirty)
				strResult += "[Dirty] ";
			
			strResult += "(" + WebAppUsageId.ToString() + ") ";
			if(_currentViewState != string.Empty) strResult +=  _currentViewState + ", ";

			return strResult;
		}
		#endregion // Public virtual methods

		#region Protected virtual properties

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key, not the persisted one, is sent as an int parameter, so it
				// reflects any key set by SetPrimaryKey.
				return S.Parameter(Convert.ToInt32(_currentWebAppUsageId));
			}
		}

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.WebAppUsageId; } }
		#endregion // Protected virtual properties

		#region Public instance properties

		public override Boolean IsNew
		{
			get
			{
				// A persisted key of 0 marks the row as new; the key becomes nonzero only through
				// OnLoad or a successful save in OnSavedAsync.
				return _persistedWebAppUsageId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			_persistedWebAppUsageId = (int) 0;
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true at
			// once, even if no other field changes.
			_currentWebAppUsageId = (int) -1;
		}

		public override Boolean IsDirty
		{
			get
			{
				// A difference in any single column makes the row dirty. The string comparison is
				// by content, so assigning an equal ViewState string leaves the row clean.
				return _currentWebAppUsageId != _persistedWebAppUsageId || 
				 _currentVersion != _persistedVersion || 
				 _currentAssocId != _persistedAssocId || 
				 _currentTimestamp != _persistedTimestamp || 
				 _currentViewState != _persistedViewState || 
				 _currentAggregateBin != _persistedAggregateBin || 
				 _currentAggregateCount != _persistedAggregateCount
				;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{	
				ArgumentParameterCollection fvps = new ArgumentParameterCollection();
				// An insert sends all seven columns, including the current key, which may still be
				// 0 or -1. An update sends only the changed columns: for example, a loaded row
				// whose AssocId went from 5 to 7 yields a collection holding just AssocId = 7.
				if(IsNew)
				{
					fvps[_tableInfo.WebAppUsageId] = S.Parameter(_currentWebAppUsageId);
					fvps[_tableInfo.Version] = S.Parameter(_currentVersion);
					fvps[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
					fvps[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
					fvps[_tableInfo.ViewState] = S.Parameter(_currentViewState);
					fvps[_tableInfo.AggregateBin] = S.Parameter(_currentAggregateBin);
					fvps[_tableInfo.AggregateCount] = S.Parameter(_currentAggregateCount);
				}
				else
				{
					// An update must not change the key, because the key identifies the row being
					// updated, so a mismatch throws here.
					if(_currentWebAppUsageId != _persistedWebAppUsageId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WebAppUsage.WebAppUsageId) should be the same for an SQL UPDATE command!", true);

					if(_currentVersion != _persistedVersion)
						fvps[_tableInfo.Version] = S.Parameter(_currentVersion);
					if(_currentAssocId != _persistedAssocId)
						fvps[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
					if(_currentTimestamp != _persistedTimestamp)
						fvps[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
					if(_currentViewState != _persistedViewState)
						fvps[_tableInfo.ViewState] = S.Parameter(_currentViewState);
					if(_currentAggregateBin != _persistedAggregateBin)
						fvps[_tableInfo.AggregateBin] = S.Parameter(_currentAggregateBin);
					if(_currentAggregateCount != _persistedAggregateCount)
						fvps[_tableInfo.AggregateCount] = S.Parameter(_currentAggregateCount);
				}

				return fvps;
            }
		}
		
		#endregion // Public instance properties
        #region Public virtual field accessors and direct properties

		/// <summary>
		/// Read-only; the key changes through SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
		/// </summary>
		public virtual int WebAppUsageId { get { return _currentWebAppUsageId; } }

		/// <summary>
		/// Each setter writes only the current copy; the persisted copy stays as it was until a
		/// successful save, so IsDirty and the update list see the change.
		/// </summary>
		public virtual uint Version
		{
			get { return _currentVersion; }
			set
			{
				if(_currentVersion != value)
				{
					_currentVersion = value;
				}
			}
		}


		public virtual int AssocId
		{
			get { return _currentAssocId; }
			set
			{
				if(_currentAssocId != value)
				{
					_currentAssocId = value;
				}
			}
		}


		public virtual System.DateTime Timestamp
		{
			get { return _currentTimestamp; }
			set
			{
				if(_currentTimestamp != value)
				{
					_currentTimestamp = value;
				}
			}
		}


		public virtual string ViewState
		{
			get { return _currentViewState; }
			set
			{
				if(_currentViewState != value)
				{
					_currentViewState = value;
				}
			}
		}


		public virtual uint AggregateBin
		{
			get { return _currentAggregateBin; }
			set
			{
				if(_currentAggregateBin != value)
				{
					_currentAggregateBin = value;
				}
			}
		}


		public virtual uint AggregateCount
		{
			get { return _currentAggregateCount; }
			set
			{
				if(_currentAggregateCount != value)
				{
					_currentAggregateCount = value;
				}
			}
		}


        #endregion // Public virtual field accessors and direct properties
		#region Protected methods

		/// <summary>
		/// Sets the current value of all the fields in the table to their respective
		/// persisted values. This is usually called when the changes to the row is canceled.
		/// </summary>
		protected override void Reset()
		{
			// The key is restored as well, so a key set by SetPrimaryKey or SetRowAsNew is undone
			// too.
			_currentWebAppUsageId = _persistedWebAppUsageId;
			_currentVersion = _persistedVersion;
			_currentAssocId = _persistedAssocId;
			_currentTimestamp = _persistedTimestamp;
			_currentViewState = _persistedViewState;
			_currentAggregateBin = _persistedAggregateBin;
			_currentAggregateCount = _persistedAggregateCount;
			
		}

		/// <summary>
		/// This method is called after the row has been loaded into this instance:
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Keeps the table info used for reading, so later field lookups and
			// GetPersistedFieldValue's reference test match the fields of that query.
			_tableInfo = (ZenreTix.CRM.Data.WebAppUsageTableInfo)tableInfo;
			
			// These casts are unboxing conversions, so each reader value must already have the
			// exact column type or the load throws.
			_persistedWebAppUsageId = (int) reader[_tableInfo.WebAppUsageId];
			_persistedVersion = (uint) reader[_tableInfo.Version];
			_persistedAssocId = (int) reader[_tableInfo.AssocId];
			_persistedTimestamp = (System.DateTime) reader[_tableInfo.Timestamp];
			_persistedViewState = (string) reader[_tableInfo.ViewState];
			_persistedAggregateBin = (uint) reader[_tableInfo.AggregateBin];
			_persistedAggregateCount = (uint) reader[_tableInfo.AggregateCount];

			// Copying persisted into current makes a freshly loaded row report IsDirty false.
			Reset();
		}
		
		/// <summary>
		/// Set the primary key of this instance.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; IsNew stays true until OnSavedAsync copies the key into
			// the persisted copy.
			_currentWebAppUsageId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}


		/// <summary>
		/// Called after save
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a succeeded insert or update syncs the copies. A failed save, or any other
				// SQL type, leaves the persisted values as they were, so the row stays dirty.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedWebAppUsageId = _currentWebAppUsageId;
					_persistedVersion = _currentVersion;
					_persistedAssocId = _currentAssocId;
					_persistedTimestamp = _currentTimestamp;
					_persistedViewState = _currentViewState;
					_persistedAggregateBin = _currentAggregateBin;
					_persistedAggregateCount = _currentAggregateCount;
				}			
			}
			// The base call runs after the copy, so by then the row already reports the saved
			// state.
			await base.OnSavedAsync(bSucceeded);
		}
        /// <summary>
        /// Validates the values of the TableRow properties against the given row validator.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
		{ 
			// Fields go by ref, so the validator can replace a current value in place; persisted
			// values are never touched here.
			rowValidator.ValidateField(ref _currentWebAppUsageId, _tableInfo.WebAppUsageId);
			rowValidator.ValidateField(ref _currentVersion, _tableInfo.Version);
			rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
			rowValidator.ValidateField(ref _currentTimestamp, _tableInfo.Timestamp);
			rowValidator.ValidateField(ref _currentViewState, _tableInfo.ViewState);
			rowValidator.ValidateField(ref _currentAggregateBin, _tableInfo.AggregateBin);
			rowValidator.ValidateField(ref _currentAggregateCount, _tableInfo.AggregateCount);
		}

        #endregion // Protected methods

		#region Public abstract class IdxBase

		[ExcludeFromCodeCoverageAttribute]
		public abstract class WebAppUsageRowIdxBase : IdxBase<ZenreTix.CRM.Data.WebAppUsageTableInfo>
		{
			/// <summary>
			/// The implicit conversions load synchronously, so assigning an index to a
			/// WebAppUsageRow or WebAppUsageRows variable runs a database query.
			/// </summary>
			public static implicit operator WebAppUsageRow(WebAppUsageRowIdxBase pThis)
			{
			    return pThis.ToWebAppUsageRow();
			}

			public static implicit operator WebAppUsageRows(WebAppUsageRowIdxBase pThis)
			{
			    return pThis.ToWebAppUsageRows();
			}

			/// <summary>
			/// Every index starts from the shared WebAppUsage table info, which rows created from
			/// it then take over in their constructor.
			/// </summary>
			protected WebAppUsageRowIdxBase() :base (TablesInfo.GetWebAppUsageTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.WebAppUsageTableInfo WebAppUsageTableInfo { get { return TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WebAppUsageRow> ToWebAppUsageRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads with no row load handler.
				return await ToWebAppUsageRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WebAppUsageRow> ToWebAppUsageRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to ClassFactory so the row's constructor takes the index's
				// table info; RowLoadAsync then fills the row.
				WebAppUsageRow row = (WebAppUsageRow)ClassFactory.Create(typeof(WebAppUsageRow), this);
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WebAppUsageRows> ToWebAppUsageRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToWebAppUsageRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<WebAppUsageRows> ToWebAppUsageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and then loaded with the optional
				// handler factory.
				WebAppUsageRows rows = new WebAppUsageRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			public WebAppUsageRow ToWebAppUsageRow()
			{
				return ToWebAppUsageRow(null);
			}

			public WebAppUsageRow ToWebAppUsageRow(ITableRowLoadHandler handler)
			{
				// Synchronous twin of the handler overload above: the row is created the same way
				// and loaded with RowLoad.
				WebAppUsageRow row = (WebAppUsageRow)ClassFactory.Create(typeof(WebAppUsageRow), this);
				row.RowLoad(handler);

				return row;
			}

			public WebAppUsageRows ToWebAppUsageRows()
			{
				return ToWebAppUsageRows(null);
			}

			public WebAppUsageRows ToWebAppUsageRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous twin of ToWebAppUsageRowsAsync: the collection is built around this
				// index and loaded with RowsLoad.
				WebAppUsageRows rows = new WebAppUsageRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}

		}		
		#endregion // BASE IDX CLASS
        #region Public abstract class IDX

		[ExcludeFromCodeCoverageAttribute]
		public abstract class WebAppUsageRowIdx : WebAppUsageRowIdxBase
		{
			protected WebAppUsageRowIdx() : base() {}

		}		
		#endregion // IDX CLASS
		#region Public final class IdxWebAppUsageId

		[ExcludeFromCodeCoverageAttribute]
		public class IdxWebAppUsageId : WebAppUsageRowIdx
		{
			/// <summary>
			/// The key value this index searches for; it feeds both InnerRestriction and UpdateRow.
			/// </summary>
			private int	_webAppUsageId;

			public IdxWebAppUsageId(int webAppUsageId) : base()
			{ 
				_webAppUsageId = webAppUsageId;
			}

			/// <summary>
			/// Copies the searched key into the row's current key only; the persisted key is left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				WebAppUsageRow row = (WebAppUsageRow)baseRow;
				row._currentWebAppUsageId = _webAppUsageId;
			}


			protected override Restriction InnerRestriction 
			{ 
				get	
				{
					// Example: new IdxWebAppUsageId(42) restricts the query to WebAppUsageId = 42,
					// with the value sent as a parameter.
					return TableInfo.WebAppUsageId.Equal(S.Parameter(_webAppUsageId)); 
				}
			}
		}		
		#endregion // IDX_ONLY_1 CLASS
		#region Public CustomSearch

		[ExcludeFromCodeCoverageAttribute]
		public sealed class CustomSearch : WebAppUsageRowIdx
		{
			
			/// <summary>
			/// Null until a restriction is assigned or added through RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
			
			public CustomSearch() : base ()
			{
				// The order by is created once here, and the OrderBy property has only a getter,
				// so callers change this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key value, so it writes nothing into the row.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first added restriction is stored as is. Later ones combine with the
				// existing one in call order: for A, then RestrictionAnd(B), then
				// RestrictionOr(C), the result is (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd, combining with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion // CustomSearch
    }
	
	#region WebAppUsageRecordData class

	/// <summary>
	/// Plain holder for the same seven columns, with the same defaults as the row's fields:
	/// DateTime.MinValue, an empty string and zeros.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class WebAppUsageRecordData
	{
		public int WebAppUsageId;
		public uint Version;
		public int AssocId;
		public System.DateTime Timestamp = System.DateTime.MinValue;
		public string ViewState = string.Empty;
		public uint AggregateBin;
		public uint AggregateCount;
	}
	#endregion
}
