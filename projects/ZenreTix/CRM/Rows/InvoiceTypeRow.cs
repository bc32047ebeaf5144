/*
 * Maps one InvoiceType table row to objects and keeps two copies of every column: persisted
 * values, which OnLoad fills from a reader and OnSavedAsync updates after a successful save, and
 * current values, which the properties and indexer read and write. IsNew, IsDirty and
 * InnerFieldValuePairs compare these copies. From that comparison they choose between an insert
 * carrying every column and an update carrying only the changed ones. Reset copies persisted into
 * current, so a freshly loaded row starts clean. The nested index classes describe which rows to
 * fetch, either by primary key or by a custom restriction and order. Their To... methods pass the
 * index to the row constructor, so the row adopts the index's table info, and then load one row or
 * a collection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Validation;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// A row in the InvoiceType table.
    /// </summary>
	[ ExcludeFromCodeCoverage ]
	public class InvoiceTypeRow : TableRowBase
	{
		#region Static methods and properties

			/// <summary>
			/// Protected constructor. Use InvoiceTypeRow.CreateNew() to create a new row.
			/// </summary>
			protected internal InvoiceTypeRow( InvoiceTypeRow.InvoiceTypeRowIdxBase idx )
				: base( idx )
			{
				// When an index is given, the row shares the index's table info. Without one, the
				// default InvoiceType table info is fetched instead.
				if ( idx != null )
				{
					_tableInfo = idx.TableInfo;
				}
				else
				{
					_tableInfo = TablesInfo.GetInvoiceTypeTableInfo();
				}
			}

			/// <summary>
			/// Create a new row.
			/// </summary>
			public static InvoiceTypeRow CreateNew()
			{
				return ( ( InvoiceTypeRow ) ClassFactory.Create( typeof( InvoiceTypeRow ) ) );
			}

			/// <summary>
        	/// Gets a new row from an open database reader.
        	/// </summary>
			public static InvoiceTypeRow GetFromReader( SoDataReader reader, InvoiceTypeTableInfo tableInfo )
			{
				var theRow = CreateNew();
				// Only a non-null key column triggers Load. Otherwise the caller gets an unloaded
				// row whose persisted key is still 0, so IsNew is true.
				if ( reader[tableInfo.InvoiceTypeId] != null )
				{
					theRow.Load( reader, tableInfo );
				}
				return ( theRow );
			}

			[CreateSyncVersion( OmitNullableDirective = true )]
			public static async Task<InvoiceTypeRow> GetFromCustomSearchAsync( InvoiceTypeRow.CustomSearch query, CancellationToken cancellationToken = default( CancellationToken ) )
			{
				return ( await query.ToInvoiceTypeRowAsync( cancellationToken ) );
			}

			/// <summary>
			/// Wraps the key in an IdxInvoiceTypeId, whose restriction matches on the primary key,
			/// and loads the single row through that index.
			/// </summary>
			public static async Task<InvoiceTypeRow> GetFromIdxInvoiceTypeIdAsync( int invoiceTypeId, CancellationToken cancellationToken = default( CancellationToken ) )
			{
				var idxObj = new InvoiceTypeRow.IdxInvoiceTypeId( invoiceTypeId );
				return ( await idxObj.ToInvoiceTypeRowAsync( cancellationToken ) );
			}

		#endregion

		public override object this[ string fieldName ]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed, so
				// "Invoice_Type_Id", "INVOICETYPEID" and "id" all reach the key. Any other name
				// throws ArgumentException.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
					case "invoicetypeid":
						return InvoiceTypeId;
					case "name":
						return Name;
					case "description":
						return Description;
					case "priceprunit":
						return PricePrUnit;
					case "flags":
						return Flags;
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set
			{
				// The key cannot be set through the indexer. The casts are direct, so a value of
				// another boxed type, such as a long for PricePrUnit, throws InvalidCastException
				// rather than converting.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
					case "invoicetypeid":
						throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "name":
						Name = (string) value;
						return;
					case "description":
						Description = (string) value;
						return;
					case "priceprunit":
						PricePrUnit = (int) value;
						return;
					case "flags":
						Flags = (uint) value;
						return;
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// Mirrors the indexer setter case for case, so a field added to one switch needs the same
		/// case in the other.
		/// </summary>
		protected override void InternalSetValue( String fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "invoicetypeid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					return;
				case "description":
					Description = (string)value;
					return;
				case "priceprunit":
					PricePrUnit = (int)value;
					return;
				case "flags":
					Flags = (uint)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			// The && parts bind before the ||. For a saved row, the field must belong to this
			// exact TableInfo instance. For a new row, any table info describing the same table is
			// accepted. Anything else yields null.
			if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable( TableInfo ) && IsNew )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
						// Each persisted value is returned only if _sentries grants Read on that
						// field. Without that right, a neutral 0 or empty string is returned
						// instead of the stored value.
						return ( _sentries.FieldRight( _tableInfo.InvoiceTypeId ).CanDo( EFieldRight.Read ) ? _persistedInvoiceTypeId : 0 );
					case "name":
						return ( _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read ) ? _persistedName : string.Empty );
					case "description":
						return ( _sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read ) ? _persistedDescription : string.Empty );
					case "priceprunit":
						return ( _sentries.FieldRight( _tableInfo.PricePrUnit ).CanDo( EFieldRight.Read ) ? _persistedPricePrUnit : 0 );
					case "flags":
						return ( _sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read ) ? _persistedFlags : 0 );
					default:
						throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}
			else
				return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table gate as GetPersistedFieldValue but returns whether Read is
			// granted. Unknown names give false rather than throwing.
			if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable( TableInfo ) && IsNew )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "id":
						return ( _sentries.FieldRight( _tableInfo.InvoiceTypeId ).CanDo( EFieldRight.Read ) );
					case "name":
						return ( _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read ) );
					case "description":
						return ( _sentries.FieldRight( _tableInfo.Description ).CanDo( EFieldRight.Read ) );
					case "priceprunit":
						return ( _sentries.FieldRight( _tableInfo.PricePrUnit ).CanDo( EFieldRight.Read ) );
					case "flags":
						return ( _sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read ) );
					default:
						return false;
				}
			}
			else
				return false;
		}

		#region Fields

		/// <summary>
		/// Set by the constructor, then replaced in OnLoad by the table info the row was read with.
		/// </summary>
		private InvoiceTypeTableInfo _tableInfo;

		/// <summary>
		/// Persisted values mirror what the database holds. A persisted key of 0 is what marks the
		/// row as new.
		/// </summary>
		protected int _persistedInvoiceTypeId;
		protected string _persistedName = string.Empty;
		protected string _persistedDescription = string.Empty;
		protected int _persistedPricePrUnit;
		protected uint _persistedFlags;
	
		/// <summary>
		/// Current values are what the properties read and write. Saving sends them, and IsDirty
		/// compares them against the persisted set.
		/// </summary>
		protected int _currentInvoiceTypeId;
		protected string _currentName = string.Empty;
		protected string _currentDescription = string.Empty;
		protected int _currentPricePrUnit;
		protected uint _currentFlags;
		

		#endregion

		#region Property Accessors

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public InvoiceTypeTableInfo InvoiceTypeTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default( CancellationToken ) )
		{
				await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}

		public override string ToString()
		{
			var sb = "InvoiceType ";
			if ( IsNew )
			{
				sb += "[New] ";
			}
			if ( IsDirty )
			{
				sb += "[Dirty] ";
			}
			// For example, a new row given the name "Hours" and no description yields "InvoiceType
			// [New] [Dirty] (0) Hours, ". The name differs from the persisted empty string, which
			// makes the row dirty.
			sb += "(" + InvoiceTypeId.ToString() + ") " ;
			if ( _currentName != string.Empty ) { sb += ( _currentName + ", " ); }
			if ( _currentDescription != string.Empty ) { sb += ( _currentDescription + ", " ); }
			return sb;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Convert.ToInt32 of an int returns the same value, so the parameter carries the
				// current key unchanged.
				return S.Parameter(Convert.ToInt32(_currentInvoiceTypeId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.InvoiceTypeId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Only the persisted key decides newness. The current key can already be set by
				// SetPrimaryKey or an index while the row is still new.
				return (_persistedInvoiceTypeId == 0);
			}
		}

		public override void SetRowAsNew()
		{
			// The persisted 0 makes the row new. The current -1 makes the keys differ, so IsDirty
			// is true even with no other change, and a later insert sends -1 as the key value.
			_persistedInvoiceTypeId = 0;
			_currentInvoiceTypeId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// String fields are compared by value with !=, so assigning back the persisted
				// text makes the row clean again.
				return (_currentInvoiceTypeId != _persistedInvoiceTypeId || _currentName != _persistedName || _currentDescription != _persistedDescription || _currentPricePrUnit != _persistedPricePrUnit || _currentFlags != _persistedFlags);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends all five columns, including the current key. An existing row
				// sends only the columns that changed. For example, changing just PricePrUnit from
				// 10 to 12 yields one pair, PricePrUnit=12.
				if ( IsNew )
				{
					fieldValuePairs[_tableInfo.InvoiceTypeId] = S.Parameter( _currentInvoiceTypeId );
					fieldValuePairs[_tableInfo.Name] = S.Parameter( _currentName );
					fieldValuePairs[_tableInfo.Description] = S.Parameter( _currentDescription );
					fieldValuePairs[_tableInfo.PricePrUnit] = S.Parameter( _currentPricePrUnit );
					fieldValuePairs[_tableInfo.Flags] = S.Parameter( _currentFlags );
				}
				else
				{
					// An update is addressed by the key, so a current key that differs from the
					// persisted one is refused before any column is collected.
					if ( _currentInvoiceTypeId != _persistedInvoiceTypeId ) throw new SoIllegalOperationException( "The persisted and current primary key (e.g. InvoiceType.InvoiceTypeId) should be the same for an SQL UPDATE command!", true ); 
					if ( _currentName != _persistedName ) { fieldValuePairs[_tableInfo.Name] = S.Parameter( _currentName ); }
					if ( _currentDescription != _persistedDescription ) { fieldValuePairs[_tableInfo.Description] = S.Parameter( _currentDescription ); }
					if ( _currentPricePrUnit != _persistedPricePrUnit ) { fieldValuePairs[_tableInfo.PricePrUnit] = S.Parameter( _currentPricePrUnit ); }
					if ( _currentFlags != _persistedFlags ) { fieldValuePairs[_tableInfo.Flags] = S.Parameter( _currentFlags ); }
				}
				return fieldValuePairs;
			}
		}

		public virtual int InvoiceTypeId
		{
			get
			{
				return _currentInvoiceTypeId;
			}
		}

		public virtual string Name
		{
			get
			{
				return ( _currentName );
			}
			set
			{
				// Setters only store the value and raise no flag. Dirtiness is always derived by
				// comparing against the persisted copy.
				if ( _currentName != value ) { _currentName = value; }
			}
		}

		public virtual string Description
		{
			get
			{
				return ( _currentDescription );
			}
			set
			{
				if ( _currentDescription != value ) { _currentDescription = value; }
			}
		}

		public virtual int PricePrUnit
		{
			get
			{
				return _currentPricePrUnit;
			}
			set
			{
				if (_currentPricePrUnit != value)
				{
					_currentPricePrUnit = value;
				}
			}
		}

		public virtual uint Flags
		{
			get
			{
				return _currentFlags;
			}
			set
			{
				if (_currentFlags != value)
				{
					_currentFlags = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Copies persisted into current, discarding unsaved edits. IsDirty becomes false
		/// afterwards.
		/// </summary>
		protected override void Reset()
		{
			_currentInvoiceTypeId = _persistedInvoiceTypeId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentPricePrUnit = _persistedPricePrUnit;
			_currentFlags = _persistedFlags;
		}

		protected override void OnLoad ( SoDataReader reader, TableInfo tableInfo )
		{
			_tableInfo = (InvoiceTypeTableInfo) tableInfo;
			// These direct casts require the reader to return exactly these CLR types. A DBNull or
			// a differently typed value throws InvalidCastException.
			_persistedInvoiceTypeId = (int) reader[_tableInfo.InvoiceTypeId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedDescription = (string) reader[_tableInfo.Description];
			_persistedPricePrUnit = (int) reader[_tableInfo.PricePrUnit];
			_persistedFlags = (uint) reader[_tableInfo.Flags];
			// Runs after the persisted copy is filled, so the loaded row starts with matching
			// current values and is not dirty.
			Reset();
		}

		protected override void SetPrimaryKey( int primaryKey )
		{
			// Only the current key changes. The row stays new until OnSavedAsync copies this key
			// into the persisted one after a successful insert.
			_currentInvoiceTypeId = primaryKey;
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			// Only a successful insert or update synchronises the copies. After a failed save, or
			// any other SqlType, the persisted values stay as they were and the row keeps
			// reporting dirty.
			if ( bSucceeded && ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate ) )
			{
				_persistedInvoiceTypeId = _currentInvoiceTypeId;
				_persistedName = _currentName;
				_persistedDescription = _currentDescription;
				_persistedPricePrUnit = _currentPricePrUnit;
				_persistedFlags = _currentFlags;
			}
			await base.OnSavedAsync( bSucceeded );
		}

		public override void Validate( RowValidator rowValidator )
		{
			// Each field is passed by ref, so the validator can replace the current value in
			// place.
			rowValidator.ValidateField( ref _currentInvoiceTypeId, _tableInfo.InvoiceTypeId );
			rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
			rowValidator.ValidateField( ref _currentDescription, _tableInfo.Description );
			rowValidator.ValidateField( ref _currentPricePrUnit, _tableInfo.PricePrUnit );
			rowValidator.ValidateField( ref _currentFlags, _tableInfo.Flags );
		}

		#region IdxBase, IdxInvoiceTypeId and CustomSearch

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync. It loads through the search's
		/// ToInvoiceTypeRow.
		/// </summary>
		public static InvoiceTypeRow GetFromCustomSearch( InvoiceTypeRow.CustomSearch query )
		{
			return ( query.ToInvoiceTypeRow() );
		}

		[ ExcludeFromCodeCoverage ]
		public abstract class InvoiceTypeRowIdxBase : IdxBase<InvoiceTypeTableInfo>
		{
			/// <summary>
			/// These implicit conversions let an index be assigned directly to a row or rows
			/// variable. Each conversion runs a synchronous load at that moment.
			/// </summary>
			public static implicit operator InvoiceTypeRow(InvoiceTypeRowIdxBase pThis)
			{
			    return pThis.ToInvoiceTypeRow();
			}

			public static implicit operator InvoiceTypeRows(InvoiceTypeRowIdxBase pThis)
			{
			    return pThis.ToInvoiceTypeRows();
			}

			/// <summary>
			/// Every index is bound to the default InvoiceType table info, which the row
			/// constructor then adopts.
			/// </summary>
			protected InvoiceTypeRowIdxBase() : base( TablesInfo.GetInvoiceTypeTableInfo() ) { }

			[ Obsolete( "Use the inherited TableInfo property instead." ) ]
			public InvoiceTypeTableInfo InvoiceTypeTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			#region ToInvoiceTypeRow

				[ CreateSyncVersion( OmitNullableDirective = true ) ]
				public async Task<InvoiceTypeRow> ToInvoiceTypeRowAsync( CancellationToken cancellationToken = default( CancellationToken ) )
				{
					return ( await ToInvoiceTypeRowAsync( null, cancellationToken ) );
				}

				[ CreateSyncVersion( OmitNullableDirective = true ) ]
				public async Task<InvoiceTypeRow> ToInvoiceTypeRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default( CancellationToken ) )
				{
					// The index is passed as the constructor argument, so the new row takes its
					// table info from this index before RowLoadAsync runs with the optional
					// handler.
					InvoiceTypeRow row = ( InvoiceTypeRow ) ClassFactory.Create( typeof( InvoiceTypeRow ), new object[] { this } );
					await row.RowLoadAsync( handler, cancellationToken );
					return ( row );
				}

				[ CreateSyncVersion( OmitNullableDirective = true ) ]
				public async Task<InvoiceTypeRows> ToInvoiceTypeRowsAsync( CancellationToken cancellationToken = default( CancellationToken ) )
				{
					return ( await ToInvoiceTypeRowsAsync( null, cancellationToken ) );
				}

				[ CreateSyncVersion( OmitNullableDirective = true ) ]
				public async Task<InvoiceTypeRows> ToInvoiceTypeRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default( CancellationToken ) )
				{
					// A collection is built over the same index for queries that can match several
					// rows. Its load takes an optional handler factory rather than a single
					// handler.
					InvoiceTypeRows rows = new InvoiceTypeRows( this );
					await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
					return ( rows );
				}

				public InvoiceTypeRow ToInvoiceTypeRow()
				{
					return ( ToInvoiceTypeRow( null ) );
				}
			
				public InvoiceTypeRow ToInvoiceTypeRow( ITableRowLoadHandler handler )
				{
					InvoiceTypeRow row = ( InvoiceTypeRow ) ClassFactory.Create( typeof( InvoiceTypeRow ), new object[] { this } );
					row.RowLoad( handler );
					return ( row );
				}
			
				public InvoiceTypeRows ToInvoiceTypeRows()
				{
					return ( ToInvoiceTypeRows( null ) );
				}
			
				public InvoiceTypeRows ToInvoiceTypeRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
				{
					InvoiceTypeRows rows = new InvoiceTypeRows( this );
					rows.RowsLoad( tableRowHandlerFactory );
					return ( rows );
				}

			#endregion
		}

		[ ExcludeFromCodeCoverage ]
		public abstract class InvoiceTypeRowIdx : InvoiceTypeRowIdxBase { }

		[ ExcludeFromCodeCoverage ]
		public class IdxInvoiceTypeId : InvoiceTypeRowIdx
		{
			private int _invoiceTypeId;

			public IdxInvoiceTypeId( int invoiceTypeId )
			{
				_invoiceTypeId = invoiceTypeId;
			}

			public override void UpdateRow( TableRowBase baseRow )
			{
				InvoiceTypeRow row = ( InvoiceTypeRow ) baseRow;
				// The nested class can write the row's protected current key directly. This gives
				// the row the same key value that the restriction searches for.
				row._currentInvoiceTypeId = _invoiceTypeId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Compares the primary-key column with the stored id as a parameter, so at
					// most one row can match.
					return ( TableInfo.InvoiceTypeId.Equal( S.Parameter( _invoiceTypeId ) ) );
				}
			}
		}

		[ ExcludeFromCodeCoverage ]
		public sealed class CustomSearch : InvoiceTypeRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is created up front, so callers can add sort terms through the
				// read-only OrderBy property. The restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key value, so nothing is copied into the row.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return ( _restriction );
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return ( _orderBy );
				}
			}

			public Restriction Restriction
			{
				get
				{
					return ( _restriction );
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
					return ( _orderBy );
				}
			}

			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first call simply adopts the given restriction, and later calls chain onto
				// it in call order. For example, RestrictionAnd(a), then RestrictionAnd(b), then
				// RestrictionOr(c) ends as a.And(b).Or(c).
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And( rightHandSide );
				}
			}
			
			public void RestrictionOr( Restriction rightHandSide )
			{
				// Follows the same rule as RestrictionAnd: the first call adopts the restriction,
				// and later calls combine with Or.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}

		#endregion
	}
}
