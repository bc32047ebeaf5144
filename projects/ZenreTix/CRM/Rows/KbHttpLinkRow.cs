using System;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data; 
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class KbHttpLinkRow : TableRowBase
	{
		private KbHttpLinkTableInfo _tableInfo;

		#region fields

		protected int    _persistedKbHttpLinkId = 0; 		
		protected int    _currentKbHttpLinkId;

		#endregion

		public override object this[string fieldName]
		{
		    get
            {
                // Multiple fields are mapped to the same name: there are optimized standard fields in addition to the normal fields for most tables.

		        switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "id" : return KbHttpLinkId;
					case "kbhttplinkid" : return KbHttpLinkId;
					case "entryid" : return EntryId;
					case "name" : return Name;
					case "httplink" : return HttpLink;

					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
		    }
		    set
		    {
                // Multiple fields are mapped to the same name: there are optimized standard fields in addition to the normal fields for most tables.

                switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The key is read-only through the indexer; it changes only through load,
					// SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
					case "id" : throw new SoException("It is not possible assign a value to the primary key.", true);
					case "kbhttplinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);
					// The cast is unboxing, so a boxed long or a null here throws
					// InvalidCastException or NullReferenceException rather than converting.
					case "entryid" : EntryId = (System.Int32) value; break;
					case "name" : Name = (System.String) value; break;
					case "httplink" : HttpLink = (System.String) value; break;

					default : throw new ArgumentException("Unknown field: " + fieldName);
				}
		    }
		}

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Multiple fields are mapped to the same name: there are optimized standard fields in addition to the normal fields for most tables.

            switch(fieldName.ToLowerInvariant().Replace("_",""))
            {
				case "id" : throw new SoException("It is not possible assign a value to the primary key.", true);
				case "kbhttplinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);
				case "entryid" : EntryId = (System.Int32) value; break;
				case "name" : Name = (System.String) value; break;
				case "httplink" : HttpLink = (System.String) value; break;

                default : throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for its own table object; a new row also accepts an
			// equivalent table object, since it may not be bound to the same instance yet.
			if ((field.Parent==TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					// Without read rights the caller gets the default value (0, -1 or empty)
					// instead of the stored one, so IsPersistedFieldValueKnown must be checked to
					// tell a real default from a hidden value.
					case "id" : return _sentries.FieldRight(_tableInfo.KbHttpLinkId).CanDo(EFieldRight.Read) ? (int?)_persistedKbHttpLinkId : 0;
					case "entryid" : return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read) ?  (int?)_persistedEntryId : -1;
					case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ?  _persistedName : string.Empty;
					case "httplink" : return _sentries.FieldRight(_tableInfo.HttpLink).CanDo(EFieldRight.Read) ?  _persistedHttpLink : string.Empty;
					default : throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Fields of another table, or of this table seen through a different table object on a
			// loaded row, yield null rather than an error.
			return null;
		}
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
		    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
		    {
		        switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id" : return _sentries.FieldRight(_tableInfo.KbHttpLinkId).CanDo(EFieldRight.Read);
					case "entryid" : return _sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read);
					case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "httplink" : return _sentries.FieldRight(_tableInfo.HttpLink).CanDo(EFieldRight.Read);
		        }
		    }

		    // Unknown field names fall through to false here, whereas GetPersistedFieldValue
		    // throws for them.
		    return false;
		}

		protected int     _persistedEntryId = -1;
		protected string  _persistedName = String.Empty;
		protected string  _persistedHttpLink = String.Empty;
		protected int     _currentEntryId = -1;
		protected string  _currentName = String.Empty;
		protected string  _currentHttpLink = String.Empty;

		protected internal KbHttpLinkRow(KbHttpLinkRowIdxBase idx) : base(idx)
		{
			// Rows created through a query take that query's table object; a standalone row falls
			// back to the shared table description.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetKbHttpLinkTableInfo();
			}
		}

		public static KbHttpLinkRow CreateNew()
		{
			return (KbHttpLinkRow) ClassFactory.Create(typeof(KbHttpLinkRow));
		}
		
		public static KbHttpLinkRow GetFromReader(SoDataReader reader, KbHttpLinkTableInfo tableInfo)
		{
		    var rec = CreateNew();
		    // A reader positioned on a missing row leaves the key column null; the row is then
		    // returned unloaded and still new, never null.
		    if (reader[tableInfo.KbHttpLinkId] != null)
		        rec.Load(reader, tableInfo);
		    return rec;
		}

		/// <summary>
		/// Load a KbHttpLink from a search query.
		/// </summary>
		/// <remarks>Return null when there is now record found.</remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<KbHttpLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbHttpLinkRowAsync(cancellationToken);
		}
		/// <summary>
		/// Loads a single kbhttplink using its current primary key.
		/// Returns null when there is no record found.
		/// </summary>
		public static async Task<KbHttpLinkRow> GetFromIdxKbHttpLinkIdAsync(int kbHttpLinkId, CancellationToken cancellationToken = default)
		{
		    var query = new IdxKbHttpLinkId(kbHttpLinkId);
			return await query.ToKbHttpLinkRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo 
		{ 
			get 
			{
                return _tableInfo;
			} 
		}

	    public KbHttpLinkTableInfo KbHttpLinkTableInfo 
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

		public override string ToString()
		{
            string s = "KbHttpLink ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }

			s = s + "(" + KbHttpLinkId.ToString() + ") ";
			// Empty name or link is left out; a null value would pass this check and add only the
			// separator.
			if (_currentName != String.Empty) s = s + _currentName + ", ";
			if (_currentHttpLink != String.Empty) s = s + _currentHttpLink + ", ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue 
		{ 
			get 
			{
				return S.Parameter(Convert.ToInt32(_currentKbHttpLinkId)); 
			} 
		}

		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.KbHttpLinkId; } }

		/// <summary>
		/// A row counts as new exactly while the persisted key is 0, so a loaded row whose stored
		/// key is 0 would also be treated as new and written with an INSERT.
		/// </summary>
		public override bool IsNew { get { return _persistedKbHttpLinkId == 0; } }

		public override void SetRowAsNew()
		{
		    _persistedKbHttpLinkId = 0;
		    // The current key is set to -1, not 0, so IsDirty stays true after the reset: current
		    // and persisted keys differ until a save copies the assigned key over.
		    _currentKbHttpLinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
                return _currentKbHttpLinkId != _persistedKbHttpLinkId
                || _currentEntryId != _persistedEntryId
                || _currentName != _persistedName
                || _currentHttpLink != _persistedHttpLink
                ;
			}
		}
        
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // An INSERT sends every column, including the current key, which SetPrimaryKey
                    // or an index's UpdateRow may have filled in.
                    fieldValuePairs[_tableInfo.KbHttpLinkId] = S.Parameter(_currentKbHttpLinkId);
                    fieldValuePairs[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.HttpLink] = S.Parameter(_currentHttpLink);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id, so a changed current key on a loaded
                    // row is refused here rather than silently updating a different record.
                    if (_currentKbHttpLinkId != _persistedKbHttpLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbHttpLink.KbHttpLinkId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns go into an UPDATE; a loaded row with no edits yields an
                    // empty collection.
                    if (_currentEntryId != _persistedEntryId) fieldValuePairs[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    if (_currentName != _persistedName) fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentHttpLink != _persistedHttpLink) fieldValuePairs[_tableInfo.HttpLink] = S.Parameter(_currentHttpLink);
                }

                return fieldValuePairs;
            }
		}

        //	Table Columns

		/// <summary>
		/// Type int4, unique identifier.
		/// </summary>
		public virtual int KbHttpLinkId { get { return _currentKbHttpLinkId; } }

		/// <summary>
		/// Type int4.
		/// </summary>
		public virtual int EntryId { get { return _currentEntryId; } set { if (_currentEntryId != value) _currentEntryId = value; } }
		/// <summary>
		/// Type String(255), unicode.
		/// </summary>
		public virtual string Name { get { return _currentName; } set { if (_currentName != value) _currentName = value; } }
		/// <summary>
		/// Type String(255), unicode.
		/// </summary>
		public virtual string HttpLink { get { return _currentHttpLink; } set { if (_currentHttpLink != value) _currentHttpLink = value; } }

		protected override void Reset()
		{
		    _currentKbHttpLinkId = _persistedKbHttpLinkId;
		    _currentEntryId = _persistedEntryId;
		    _currentName = _persistedName;
		    _currentHttpLink = _persistedHttpLink;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{ 
			// The table object is replaced by the one the reader was built with, so later field
			// lookups match that query's aliases.
			_tableInfo = (KbHttpLinkTableInfo)tableInfo;

			this._persistedKbHttpLinkId = (int)reader[this._tableInfo.KbHttpLinkId];
			this._persistedEntryId = (int)reader[this._tableInfo.EntryId];
			this._persistedName = (string)reader[this._tableInfo.Name];
			this._persistedHttpLink = (string)reader[this._tableInfo.HttpLink];

            // Copying persisted values into current ones afterwards makes a freshly loaded row
            // clean.
            Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentKbHttpLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
            await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
		    if (bSucceeded)
		    {
                // Persisted values are copied only after a successful insert or update; after a
                // failure, or for other statement kinds, the row keeps its unsaved edits and stays
                // dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedKbHttpLinkId = _currentKbHttpLinkId;
                    _persistedEntryId = _currentEntryId;
                    _persistedName = _currentName;
                    _persistedHttpLink = _currentHttpLink;
                }
		    }

            // The base call comes last so anything it triggers already sees the row as saved.
            await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
		    // Fields are passed by reference, so the validator may rewrite the current values, for
		    // example trimming strings to their column length.
		    rowValidator.ValidateField(ref _currentKbHttpLinkId, _tableInfo.KbHttpLinkId);
		    rowValidator.ValidateField(ref _currentEntryId, _tableInfo.EntryId);
		    rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		    rowValidator.ValidateField(ref _currentHttpLink, _tableInfo.HttpLink);
		}

		/// <summary>
		/// Load a KbHttpLink from a search query, synchronously.
		/// </summary>
		/// <remarks>Return null when there is now record found.</remarks>
		public static KbHttpLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToKbHttpLinkRow();
		}
		[ExcludeFromCodeCoverage]
		public abstract class KbHttpLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.KbHttpLinkTableInfo>
		{
			public static implicit operator KbHttpLinkRow(KbHttpLinkRowIdxBase pThis)
			{
			    return pThis.ToKbHttpLinkRow();
			}

			public static implicit operator KbHttpLinkRows(KbHttpLinkRowIdxBase pThis)
			{
			    return pThis.ToKbHttpLinkRows();
			}

			protected KbHttpLinkRowIdxBase() : base(TablesInfo.GetKbHttpLinkTableInfo())
			{
			}

            /// <summary>
            /// Use the inherited TableInfo property instead.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public KbHttpLinkTableInfo KbHttpLinkTableInfo 
            { 
				get 
				{
                    return TableInfo;
				} 
			}

            //	Query the database, asynchronously and synchronously.
            //
            //	Copy-paste the next block for additional Query methods.

            /// <summary>
            /// Query the database for one row, asynchronously.
            /// 
            /// The query will attempt to find the first row that matches the constraints inside `this` query object.
            /// If a row is found, we return a KbHttpLinkRow object that wraps the row data of the KbHttpLink object fetched from the database/cache.
            /// 
            /// If no row is found, we will return `null`.
            /// </summary>
            /// <param name="cancellationToken">Optional CancellationToken. Use this to cancel the query.</param>
            /// <exception cref="TaskCanceledException">When the query times out.</exception>
            /// <exception cref="OperationCanceledException">When the query or some other task is cancelled manually.</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbHttpLinkRow?> ToKbHttpLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbHttpLinkRowAsync(null, cancellationToken);
			}

            /// <inheritdoc cref="KbHttpLinkRow.KbHttpLinkRowIdxBase.ToKbHttpLinkRowAsync(CancellationToken)" />
            /// <param name="cancellationToken">Optional CancellationToken. Use this to cancel the query.</param>
            /// <param name="handler">Custom callback function that is called after each row is loaded.</param>
            /// <exception cref="TaskCanceledException">When the query times out.</exception>
            /// <exception cref="OperationCanceledException">When the query or some other task is cancelled manually.</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbHttpLinkRow?> ToKbHttpLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The query object is passed to the factory so the row loads from it; the same row
				// is returned whether or not data was found.
				var row = (KbHttpLinkRow) ClassFactory.Create(typeof(KbHttpLinkRow), this);
				// Whether a missing record yields null depends on the loading code, as this method
				// always returns the created row.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            /// <summary>
            /// Query the database for a list of rows, asynchronously.
            /// 
            /// The query will attempt to find all rows that match the constraints inside `this` query object.
            /// If a row is found, we fetch the required data from the cache/database transform it into KbHttpLinkRow objects.
            /// 
            /// If no row is found, the returned KbHttpLinkRows List will be empty.
            /// </summary>
            /// <param name="cancellationToken">Optional CancellationToken. Use this to cancel the query.</param>
			/// <exception cref="TaskCanceledException">When the query times out.</exception>
			/// <exception cref="OperationCanceledException">When the query or some other task is cancelled manually.</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbHttpLinkRows> ToKbHttpLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbHttpLinkRowsAsync(null, cancellationToken);
			}

			/// <inheritdoc cref="KbHttpLinkRow.KbHttpLinkRowIdxBase.ToKbHttpLinkRowsAsync(CancellationToken)" />
			/// <param name="cancellationToken">Optional CancellationToken. Use this to cancel the query.</param>
			/// <param name="tableRowHandlerFactory">Optional factory for a row load handler that will be called for each row loaded.</param>
			/// <exception cref="TaskCanceledException">When the query times out.</exception>
			/// <exception cref="OperationCanceledException">When the query or some other task is cancelled manually.</exception>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbHttpLinkRows> ToKbHttpLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
                // The rows collection keeps the query and loads every match; no match leaves it
                // empty.
                var rows = new KbHttpLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

            /// <summary>
            /// Query the database for one row, synchronously.
            /// 
            /// The query will attempt to find the first row that matches the constraints inside `this` query object.
            /// If a row is found, we return a KbHttpLinkRow object that wraps the row data of the KbHttpLink object fetched from the database/cache.
            /// 
            /// If no row is found, we will return `null`.
            /// </summary>
            public KbHttpLinkRow? ToKbHttpLinkRow()
			{
				return ToKbHttpLinkRow(null);
			}

            /// <inheritdoc cref="KbHttpLinkRow.KbHttpLinkRowIdxBase.ToKbHttpLinkRow()" />
            /// <param name="handler">Custom callback function that is called after each row is loaded.</param>
            public KbHttpLinkRow ToKbHttpLinkRow(ITableRowLoadHandler? handler)
			{
				var row = (KbHttpLinkRow) ClassFactory.Create(typeof(KbHttpLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

            /// <summary>
            /// Query the database for a list of rows, synchronously.
            /// 
            /// The query will attempt to find all rows that match the constraints inside `this` query object.
            /// If rows are found, we fetch the required data from the cache/database transform them into KbHttpLinkRow objects and collect them into a KbHttpLinkRows (which inherits from List).
            /// 
            /// If no row is found, the returned KbHttpLinkRows List will be empty.
            /// </summary>
            public KbHttpLinkRows ToKbHttpLinkRows()
			{
				return ToKbHttpLinkRows(null);
			}

			/// <inheritdoc cref="KbHttpLinkRow.KbHttpLinkRowIdxBase.ToKbHttpLinkRows()" />
			/// <param name="tableRowHandlerFactory">Optional factory for a row load handler that will be called for each row loaded.</param>
			public KbHttpLinkRows ToKbHttpLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				var rows = new KbHttpLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		[ExcludeFromCodeCoverage]
		public abstract class KbHttpLinkRowIdx : KbHttpLinkRowIdxBase
		{
			protected KbHttpLinkRowIdx() : base()
			{
			}
		}
		[ExcludeFromCodeCoverage]
		public class IdxKbHttpLinkId : KbHttpLinkRowIdx
		{
			private int _kbHttpLinkId;
			public IdxKbHttpLinkId(int kbHttpLinkId) : base()
			{
				_kbHttpLinkId = kbHttpLinkId;
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{
			    ((KbHttpLinkRow) baseRow)._currentKbHttpLinkId = _kbHttpLinkId;
			}

			/// <summary>
			/// Matches rows whose key equals the id given to the constructor; the id is fixed for
			/// the life of the index.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.KbHttpLinkId.Equal(S.Parameter(_kbHttpLinkId)); } }
		}
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbHttpLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				// The order starts empty and is only extended through the OrderBy property, which
				// has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Nothing is copied into the row, unlike the id index which presets the key.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { /* No is-a table dependencies. */ }

			/// <summary>
			/// A null restriction is passed on as is when no condition has been added.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the restriction unchanged, so calling RestrictionOr
				// first acts like RestrictionAnd.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the whole existing restriction, so And after Or gives (a OR
					// b) AND c, not a OR (b AND c).
					_restriction = _restriction.And(rightHandSide);
				}
			}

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
	}
	[ExcludeFromCodeCoverage]
	public class KbHttpLinkRecordData
	{
		public int KbHttpLinkId;
		/// <summary>
		/// Defaults mirror the row's unloaded state: -1 for the entry id and empty strings for
		/// text.
		/// </summary>
		public int EntryId = -1;
		public string Name = String.Empty;
		public string HttpLink = String.Empty;

		public KbHttpLinkRecordData() { }
	}
}
