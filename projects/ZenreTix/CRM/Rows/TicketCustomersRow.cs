using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data.Defaulters;
using ZenreTix.CRM.Rows.EventArgCollections;
using ZenreTix.CRM.Rows.Internal;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.DynamicDataContracts.FieldDescriptions;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class TicketCustomersRow : TableRowBase
	{
		private TicketCustomersTableInfo _tableInfo;

		protected int _persistedTicketCustomersId;
		protected int _currentTicketCustomersId;

		public override object this[ string? fieldName]
		{
			get
			{
				// Field names match without regard to case or underscores, so "Ticket_Id" and
				// "ticketid" both resolve; a null name throws when it is lowercased.
				switch (fieldName!.ToLowerInvariant().Replace("_", "")) 
				{

					case "id":
					case "ticketcustomersid":
						return TicketCustomersId;

					case "ticketid":
						return TicketId;

					case "customerid":
						return CustomerId;

					default:
						throw new ArgumentException($"Unknown field: {fieldName}");

				}
			}
			set
			{
				switch (fieldName!.ToLowerInvariant().Replace("_", "")) 
				{

					case "id":
					case "ticketcustomersid":
                        // The primary key is read-only through the indexer; ids come from loading,
                        // an index, or SetPrimaryKey during a save.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

					case "ticketid":
						// The cast demands a boxed int; a null or another numeric type throws
						// InvalidCastException.
						TicketId = (int)value;
						break;

					case "customerid":
						CustomerId = (int)value;
						break;

					default:
						throw new ArgumentException($"Unknown field: {fieldName}");

				}
			}
		}

		protected override void InternalSetValue( string? fieldName, object? value)
		{
			switch (fieldName!.ToLowerInvariant().Replace("_", "")) 
			{

				case "id":
				case "ticketcustomersid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

				case "ticketid":
					TicketId = (int)value!;
					break;

				case "customerid":
					CustomerId = (int)value!;
					break;

				default:
					throw new ArgumentException($"Unknown field: {fieldName}");

			}
		}

		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// Reads only answer for this exact table on a saved row, or for any field whose table
			// is the same table on a new row; any other field gets null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "")) 
				{

					case "id":
						// Without read rights the caller gets a placeholder (0 for the id, -1 for
						// the others) instead of the stored value, so these results cannot tell
						// "hidden" from "unset".
						return _sentries.FieldRight(_tableInfo.TicketCustomersId).CanDo(EFieldRight.Read) ? _persistedTicketCustomersId : 0;

					case "ticketid":
						return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : -1;

					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;

					default:
						throw new ArgumentException($"Unknown field: {field.Name}");

				}

			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Matches the table test in GetPersistedFieldValue, so a field reported as known here
			// is one that method returns the real value for.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch ( field.Name.ToLowerInvariant().Replace("_", "")) 
				{

					case "id":
						return _sentries.FieldRight(_tableInfo.TicketCustomersId).CanDo(EFieldRight.Read);

					case "ticketid":
						return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);

					case "customerid":
						return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);

					default:
						// Unlike the other lookups, an unknown field name gives false here instead
						// of throwing.
						return false;

				}

			}
			return false;
		}

		/// <summary>
		/// -1 is the "no value" default for the foreign keys, so a fresh row is not dirty until one
		/// of them is set.
		/// </summary>
		protected int _persistedTicketId = -1;
		protected int _persistedCustomerId = -1;

		protected int _currentTicketId = -1;
		protected int _currentCustomerId = -1;



		protected internal TicketCustomersRow(TicketCustomersRowIdxBase? idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = (TicketCustomersTableInfo)idx.TableInfo;
			else
				_tableInfo = (TicketCustomersTableInfo)TablesInfo.GetTicketCustomersTableInfo();
		}

		public static TicketCustomersRow CreateNew()
		{
			return (TicketCustomersRow)ClassFactory.Create(typeof(TicketCustomersRow));
		}

		public static TicketCustomersRow? GetFromReader(SoDataReader reader, TicketCustomersTableInfo tableInfo)
		{
			var row = CreateNew();
			// The row is only loaded when the reader has an id value; otherwise the fresh,
			// unloaded row is still returned, not null.
			if (reader[tableInfo.TicketCustomersId] != null)
        		row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// The sync counterpart is generated from this method by the attribute; the hand-written
		/// GetFromCustomSearch below has the same body.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TicketCustomersRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTicketCustomersRowAsync(cancellationToken);
		}

		public static async Task<TicketCustomersRow?> GetFromIdxTicketCustomersIdAsync(int ticketCustomersId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxTicketCustomersId(ticketCustomersId);
			return await idx.ToTicketCustomersRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo => _tableInfo;

		public TicketCustomersTableInfo TicketCustomersTableInfo => _tableInfo;

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{	
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string slist = "TicketCustomers ";
			if (IsNew) slist += "[New] ";
			if (IsDirty) slist += "[Dirty] ";
			slist += $"({TicketCustomersId}) ";
			return slist;
		}

		/// <summary>
		/// This parameter is the current id, so before an insert it is whatever SetPrimaryKey or an
		/// index has put there.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentTicketCustomersId));
		protected override FieldInfo InnerPrimaryKey => _tableInfo.TicketCustomersId;

		/// <summary>
		/// Returns true if the row has not yet been saved to the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted id of 0 is the only marker of a new row; SetRowAsNew relies on this
				// by zeroing it, and a loaded record with id 0 would also count as new.
				return _persistedTicketCustomersId == 0;
			}
		}

		/// <summary>
		/// Let's the row know that even if the primary key says that this is an existing
		/// database record, it should nevertheless consider itself to be a row that
		/// is to be saved as new.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedTicketCustomersId = 0;
			// Current id becomes -1 while persisted stays 0, so IsDirty is true afterwards and the
			// next save goes out as an insert.
			_currentTicketCustomersId = -1;
		}

		/// <summary>
		/// Returns true when the row has data that hasn't not yet been saved.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentTicketCustomersId != _persistedTicketCustomersId || _currentTicketId != _persistedTicketId || _currentCustomerId != _persistedCustomerId;
			}
		}

		/// <summary>
		/// Returns a 'ArgumentParameterCollection' containing the new fieldvalues in this row.
		/// These fieldvalues are either new if this is a new row, or they are the updated
		/// fields in the row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get 
			{
				var fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					fieldValuePairs[_tableInfo.TicketCustomersId] = S.Parameter(_currentTicketCustomersId);
					fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
					fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
				}
				else
				{
					// An UPDATE is keyed on the primary key, so a changed current id is refused
					// here instead of producing an update aimed at the wrong record.
					if (_currentTicketCustomersId != _persistedTicketCustomersId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketCustomers.TicketCustomersId) should be the same for an SQL UPDATE command!", true);
		
					// Only changed fields go into an update; if nothing differs, the collection is
					// returned empty.
					if (_currentTicketId != _persistedTicketId)
						fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
					if (_currentCustomerId != _persistedCustomerId)
						fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
				}

				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Gets the value of the TicketCustomersId field
		/// </summary>
    	public virtual int TicketCustomersId => _currentTicketCustomersId;

		/// <summary>
		/// Gets or sets the value of the TicketId field
		/// </summary>
    	public virtual int TicketId
		{
			get
			{
				return _currentTicketId;
			}
			set
			{
				if (_currentTicketId != value)
				{
					_currentTicketId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the CustomerId field
		/// </summary>
    	public virtual int CustomerId
		{
			get
			{
				return _currentCustomerId;
			}
			set
			{
				if (_currentCustomerId != value)
				{
					_currentCustomerId = value;
				}
			}
		}

		/// <summary>
		/// Undos all changes that has happened to the data in this row. This means that the
		/// current value of all fields is reset to what they were when this row was loaded
		/// from, or last saved to the database.
		/// </summary>
		protected override void Reset()
		{
			_currentTicketCustomersId = _persistedTicketCustomersId;
			_currentTicketId = _persistedTicketId;
			_currentCustomerId = _persistedCustomerId;
		}

		/// <summary>
		/// This method is run after data has been loaded into this row from db. It simply copies persisted data into the current data.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (TicketCustomersTableInfo)tableInfo;
			// The casts assume the reader yields non-null ints for all three columns; a null or
			// other type throws here.
			_persistedTicketCustomersId = (int)reader[_tableInfo.TicketCustomersId]!;
			_persistedTicketId = (int)reader[_tableInfo.TicketId]!;
			_persistedCustomerId = (int)reader[_tableInfo.CustomerId]!;

			// Reset copies the persisted values into the current ones, so a just-loaded row is
			// never dirty.
			Reset();
		}

		/// <summary>
		/// Do Not call this method. Use the Save() method to write the Row to the database.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTicketCustomersId = primaryKey;
		}

		/// <summary>
		/// Using this method it is possible to override what should be saved and when to save it.
		/// </summary>
		/// <param name="batchSave"></param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{

			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// This method is called after data in this row has been saved to the database, or the attempt failed.
		/// In case of failure, bSucceeded is set to false. At this point it is not allowed to modify the data in this row.
		/// Only use this is you know what you are doing.
		/// </summary>
		/// <param name="bSucceeded">Specifies whether the save operation succeeded</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// set as no longer new
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedTicketCustomersId = _currentTicketCustomersId;
					_persistedTicketId = _currentTicketId;
					_persistedCustomerId = _currentCustomerId;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// /This function is typically called indirectly as the result of a Save(). It gives the row the opportunity to validate itself. This is especially useful if the Row has been validated with a forced save.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields go by reference so the validator can replace a current value; a replaced
			// value then shows up as a change in IsDirty.
			rowValidator.ValidateField(ref _currentTicketCustomersId, _tableInfo.TicketCustomersId);
			rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
		}

		public static TicketCustomersRow? GetFromCustomSearch(CustomSearch query)
		{
			return query.ToTicketCustomersRow();
		}

		[ExcludeFromCodeCoverage]
		public abstract class TicketCustomersRowIdxBase : IdxBase<TicketCustomersTableInfo>
		{
			public static implicit operator TicketCustomersRow(TicketCustomersRowIdxBase pThis)
			{
			    return pThis.ToTicketCustomersRow();
			}

			public static implicit operator TicketCustomersRows(TicketCustomersRowIdxBase pThis)
			{
			    return pThis.ToTicketCustomersRows();
			}

			protected TicketCustomersRowIdxBase() : base(TablesInfo.GetTicketCustomersTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public TicketCustomersTableInfo TicketCustomersTableInfo => TableInfo;

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TicketCustomersRow?> ToTicketCustomersRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToTicketCustomersRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TicketCustomersRow?> ToTicketCustomersRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this index, so the row's constructor takes the table info from
				// it, and UpdateRow can seed its key before the load.
				var row = (TicketCustomersRow)ClassFactory.Create(typeof(TicketCustomersRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TicketCustomersRows> ToTicketCustomersRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToTicketCustomersRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TicketCustomersRows> ToTicketCustomersRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new TicketCustomersRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public TicketCustomersRow ToTicketCustomersRow()
			{
				return ToTicketCustomersRow(null);
			}

			public TicketCustomersRow ToTicketCustomersRow(ITableRowLoadHandler? handler)
			{
				var row = (TicketCustomersRow)ClassFactory.Create(typeof(TicketCustomersRow), this);
				row.RowLoad(handler);
				return row;
			}

			public TicketCustomersRows ToTicketCustomersRows()
			{
				return ToTicketCustomersRows(null);
			}

			public TicketCustomersRows ToTicketCustomersRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				var rows = new TicketCustomersRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}

		[ExcludeFromCodeCoverage]
		public abstract class TicketCustomersRowIdx : TicketCustomersRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public class IdxTicketCustomersId : TicketCustomersRowIdx
		{
			private int _ticketCustomersId;

			public IdxTicketCustomersId(int ticketCustomersId)
			{
				_ticketCustomersId = ticketCustomersId;
			}

			public override void UpdateRow( TableRowBase baseRow)
			{
				var row = (TicketCustomersRow)baseRow;
				// Seeding the current id lets the row carry the looked-up key even before it is
				// read from the database.
				row._currentTicketCustomersId = _ticketCustomersId;
			}

			protected override Restriction InnerRestriction  => TableInfo.TicketCustomersId.Equal(S.Parameter(_ticketCustomersId));
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TicketCustomersRowIdx
		{
			private Restriction? _restriction;
			private OrderBy? _orderBy;

			public CustomSearch()
			{
				// The order by is created once and exposed read-only, so callers add sort terms to
				// this same object and cannot swap it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into the row, so there is nothing to seed.
			/// </summary>
			public override void UpdateRow( TableRowBase row)
			{
			}

			protected override Restriction? InnerRestriction  => _restriction;
    		protected override OrderBy? InnerOrderBy => _orderBy;

			public Restriction? Restriction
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

			public OrderBy? OrderBy => _orderBy;

			/// <summary>
			/// The first term becomes the whole restriction; later ones are combined with AND.
			/// Mixing this with RestrictionOr groups left to right, so A, then OR B, then AND C
			/// gives (A or B) and C.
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
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public class TicketCustomersRecordData
	{
		/// <summary>
		/// Defaults mirror the row: id 0, and -1 for the foreign keys meaning no value set.
		/// </summary>
		public int TicketCustomersId = default;
    	public int TicketId = -1;
    	public int CustomerId = -1;
	}
}
