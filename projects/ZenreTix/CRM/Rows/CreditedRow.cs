using System;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the <see cref="ZenreTix.CRM.Data.CreditedTableInfo">Credited table</see>.
	/// <remarks>
	/// <para>
	/// You instanciate this object either by <see cref="CreateNew">create</see>ing a new one,
	/// by getting one or more rows from the database through the various methods
	/// provided by the <see cref="ZenreTix.CRM.Data.CreditedTableInfo">table information</see>.
	/// </para>
	/// <para>
	/// To create a row that will be written to the database when calling <see cref="TableRowBase.RowSave">Save</see>
	/// <code>
	/// CreditedRow row = CreditedRow.CreateNew();
	/// row.RowSave();
	/// </code>
	/// </para>
	/// </remarks>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CreditedRow : TableRowBase, IMDOListElement
	{
		#region Index Constructors

		#region CreditedRowIdxBase

		/// <summary>
		/// Abstract base class for creating any of the predefined Idx child classes or your own custom.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CreditedRowIdxBase : IdxBase<CreditedTableInfo>
		{
			public static implicit operator CreditedRow(CreditedRowIdxBase pThis)
			{
			    return pThis.ToCreditedRow();
			}

			public static implicit operator CreditedRows(CreditedRowIdxBase pThis)
			{
			    return pThis.ToCreditedRows();
			}


			/// <summary>
			/// Constructs a base instance of a CreditedRowIdxBase.
			/// </summary>
            protected CreditedRowIdxBase()
				: base( TablesInfo.GetCreditedTableInfo() )
			{
			}


			#region Properties

			/// <summary>
			/// Obsolete - use the inherited <see cref="ZenreTix.Data.SQL.IdxBase.TableInfo"/>
			/// property instead.
			/// </summary>
			[Obsolete( "Use the inherited TableInfo property instead." )]
			public CreditedTableInfo CreditedTableInfo
			{
				get { return TableInfo; }
			}

			#endregion  // Properties


			#region Public methods

			/// <summary>
			/// Gets the database rows as a CreditedRow object.
			/// </summary>
			/// <remarks>
			/// Throws error if no rows or more than one row was found.
			/// </remarks>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CreditedRow> ToCreditedRowAsync( CancellationToken cancellationToken = default )
			{
                // A null handler means the load runs without a load handler.
                return await ToCreditedRowAsync( handler: null, cancellationToken );
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CreditedRow> ToCreditedRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
            {
				// The idx is passed as the constructor argument, so the row loads through this
				// index's restriction.
				var row = ( CreditedRow )ClassFactory.Create( typeof( CreditedRow ), new object[] { this } );
				await row.RowLoadAsync( handler, cancellationToken );
                return row;
            }

			/// <overloads>
			/// Gets the rows from the database as CreditedRows object.
			/// </overloads>
			/// <summary>
			/// Gets the rows from the database as CreditedRows object.
			/// </summary>
			/// <remarks>
			/// May return 0 rows.
			/// </remarks>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CreditedRows> ToCreditedRowsAsync( CancellationToken cancellationToken = default )
			{
                // A null factory means the rows load without per-row handlers.
                return await ToCreditedRowsAsync( tableRowHandlerFactory: null, cancellationToken );
			}

			/// <summary>
			/// Gets the rows from the database as CreditedRows object.
			/// </summary>
			/// <remarks>
			/// May return 0 rows.
			/// </remarks>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CreditedRows> ToCreditedRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
            {
				var rows = new CreditedRows( this );
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return rows;
            }

            /// <summary>
            /// Gets the database rows as a CreditedRow object.
            /// </summary>
            /// <remarks>
            /// Throws error if no rows or more than one row was found.
            /// </remarks>
            public CreditedRow ToCreditedRow()
            {
                return ToCreditedRow( null );
            }

            public CreditedRow ToCreditedRow( ITableRowLoadHandler handler)
            {
                CreditedRow row = ( CreditedRow )ClassFactory.Create( typeof( CreditedRow ), new object[] { this } );
                // This throws unless exactly one row is found.
                row.RowLoad( handler );
                return row;
            }

            /// <overloads>
            /// Gets the rows from the database as CreditedRows object.
            /// </overloads>
            /// <summary>
            /// Gets the rows from the database as CreditedRows object.
            /// </summary>
            /// <remarks>
            /// May return 0 rows.
            /// </remarks>
            public CreditedRows ToCreditedRows()
            {
                return ToCreditedRows( null );
            }

            /// <summary>
            /// Gets the rows from the database as CreditedRows object.
            /// </summary>
            /// <remarks>
            /// May return 0 rows.
            /// </remarks>
            public CreditedRows ToCreditedRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                // The rows load through this index's restriction and order.
                CreditedRows rows = new CreditedRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return rows;
            }

			#endregion  // Public methods
		}
		#endregion  // class CreditedRowIdxBase


		#region CreditedRowIdx

		/// <summary>
		/// Abstract base class for Idx children classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CreditedRowIdx : CreditedRowIdxBase
		{
			protected CreditedRowIdx()
				:base()
			{
			}
		}
		#endregion  // class CreditedRowIdx
		#endregion  // Idx constructors


		#region IdxCreditedId constructors

		/// <summary>
		/// Predefined index that you can use to query CRM.Credited on the CreditedId field.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCreditedId : CreditedRowIdx
		{
			private int _creditedId;

			/// <summary>
			/// Constructor of Idx object that sets the _CreditedId field.
			/// </summary>
			/// <param name="creditedId">
			/// The value used in an equal restriction against the CreditedId field in the CRM.Credited table.
			/// </param>

			public IdxCreditedId ( int creditedId )
				:base()
			{
				_creditedId = creditedId;
			}


			#region RowUpdate
			/// <summary>
			/// Slave method in the double-dispatch feature of the Row Builder.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				CreditedRow row = ( CreditedRow ) baseRow;
				// This copies the searched id into the row's current key, so a row built from this
				// index carries the key it was queried by.
				row._currentCreditedId = _creditedId;
			}
			#endregion  // RowUpdate

			#region InnerRestriction
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The id is sent as a query parameter in an equality test.
					return TableInfo.CreditedId.Equal( S.Parameter( _creditedId ) );
				}
			}
			#endregion  // InnerRestriction
		}
		#endregion  // IdxCreditedId


		#region IdxName constructors

		/// <summary>
		/// Predefined index that you can use to query CRM.Credited on the Name field.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : CreditedRowIdx
		{
			private string _name;

			/// <summary>
			/// Constructor of Idx object that sets the _Name field.
			/// </summary>
			/// <param name="name">
			/// The value used in an equal restriction against the Name field in the CRM.Credited table.
			/// </param>

			public IdxName ( string name )
				:base()
			{
				_name = name;
			}


			#region RowUpdate
			/// <summary>
			/// Slave method in the double-dispatch feature of the Row Builder.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				CreditedRow row = ( CreditedRow ) baseRow;
				// This copies the searched name into the row's current Name.
				row._currentName = _name;
			}
			#endregion  // RowUpdate

			#region InnerRestriction
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Name.Equal( S.Parameter( _name ) );
				}
			}
			#endregion  // InnerRestriction
		}
		#endregion  // IdxName


		#region Custom class

		/// <summary>
		/// The SqlCustom object is a specialized Idx-class that helps you easily implement your own restricted
		/// queries against the database. You instantiate the object then apply your own restriction then run
		/// ToCreditedRowAsync, ToCreditedRowsAsync or GetFromCustomSearchAsync.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CreditedRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Construct an SqlCustom object. You must provide your own restriction.
			/// </summary>
			public CustomSearch()
			{
				// The order-by object is created once here. OrderBy has no setter, so clauses must
				// be added to this instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			#region RowUpdate

			/// <summary>
			/// Slave method in the double-dispatch feature of the Row Builder.
			/// </summary>
			public override void UpdateRow( TableRowBase row )
			{
			}
			#endregion  // RowUpdate


			#region InnerRestriction
			/// <summary>
			/// Returns the custom restriction object. You must add your own restrictions.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return _restriction; }
			}

            #endregion  // InnerRestriction

            #region InnerOrderBy
            /// <summary>
            /// Returns the custom orderBy object. You must add your own orderClauses.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
			#endregion  // InnerOrderBy

			#region Properties

			/// <summary>
			/// Gets and sets the restriction used in the query.
			/// Use this with <see cref="RestrictionAnd(Restriction)"/> 
			/// or <see cref="RestrictionOr(Restriction)"/> to add more restrictions.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by used in the query.
			/// Use this with <see cref="OrderBy.AddClause"/>
			/// to add more order clauses.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#endregion  // Properties

			#region Public methods
			/// <overloads>Performs an AND directive on the restriction given as parameter.</overloads>
			/// <summary>
			/// Performs an AND directive on the restriction given as parameter and an internal restriction variable.
			/// </summary>
			/// <param name="rightHandSide">The restriction to AND with.</param>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first call just stores the restriction, because there is nothing to combine
				// it with yet.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Repeated calls nest to the left. For example, And(a), And(b), Or(c) builds
					// ((a AND b) OR c).
					_restriction = _restriction.And( rightHandSide );
				}
			}

			/// <summary>
			/// Performs an OR directive on the restriction given as parameter and an internal restriction variable.
			/// </summary>
			/// <param name="rightHandSide">The restriction to OR with.</param>
			public void RestrictionOr( Restriction rightHandSide )
			{
				// As with RestrictionAnd, the first call just stores the restriction.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
			#endregion  // Public methods
		}
		#endregion  // CustomSearch class


		#region Fields

		/// <summary>
		/// Persisted value of columns from the database.
		/// </summary>
		protected int		_persistedCreditedId;
		/// <summary>
		/// The persisted fields hold the values last loaded or saved. Comparing them with the
		/// current fields drives IsDirty, Reset and the UPDATE column list.
		/// </summary>
		protected short		_persistedRank;
		protected short		_persistedDeleted;
		protected int		_persistedRegisteredAssociateId;
		protected int		_persistedUpdatedAssociateId;
		protected short		_persistedUpdatedCount;

		/// <summary>
		/// Contains the persisted value from the database.
		/// It is used in the Reset() method to reinitialize the bean.
		/// </summary>
		protected string	_persistedName = string.Empty;
		protected string	_persistedTooltip = string.Empty;
		/// <summary>
		/// DateTime.MinValue stands for a date that has not been set in both the persisted and
		/// current fields.
		/// </summary>
		protected DateTime	_persistedRegistered = DateTime.MinValue;
		protected DateTime	_persistedUpdated = DateTime.MinValue;


		/// <summary>
		/// Current value of columns from the database.
		/// </summary>
		protected int		_currentCreditedId;
		protected short		_currentRank;
		protected short		_currentDeleted;
		protected int		_currentRegisteredAssociateId;
		protected int		_currentUpdatedAssociateId;
		protected short		_currentUpdatedCount;

		/// <summary>
		/// Contains the current value from the database.
		/// </summary>
		protected string	_currentName = string.Empty;
		protected string	_currentTooltip = string.Empty;
		protected DateTime	_currentRegistered = DateTime.MinValue;
		protected DateTime	_currentUpdated = DateTime.MinValue;

		private CreditedTableInfo _tableInfo;

		/// <summary>
		/// Each list element in MDOs must know their type in order to return 
		/// meaningful information when asked for it through the interface
		/// </summary>
		protected MDOListElementType _nodeType;

		#endregion  // Fields

		#region Indexers

		/// <summary>
		/// Indexer
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively, with underscores ignored. For
				// example, "Updated_Count" and "UPDATEDCOUNT" both resolve to UpdatedCount.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "creditedid": return CreditedId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set
			{
				// Each value is unboxed to the column's exact type. A boxed int passed for Rank,
				// Deleted or UpdatedCount throws InvalidCastException, because they are short.
				switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
				{
					// The key is only set through loading, SetPrimaryKey or SetRowAsNew, never
					// through the indexer.
					case "creditedid": throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "name": Name = ( string ) value; break;
					case "rank": Rank = ( short ) value; break;
					case "tooltip": Tooltip = ( string ) value; break;
					case "deleted": Deleted = ( short ) value; break;
					case "registered": Registered = ( DateTime ) value; break;
					case "registeredassociateid": RegisteredAssociateId = ( int ) value; break;
					case "updated": Updated = ( DateTime ) value; break;
					case "updatedassociateid": UpdatedAssociateId = ( int ) value; break;
					case "updatedcount": UpdatedCount = ( short ) value; break;
					default: throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// Sets field value
		/// Used internally - please don't use
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
			// This keeps the same name normalisation and casts as the indexer setter, so the two
			// must change together.
			switch ( fieldName.ToLowerInvariant().Replace( "_", "" ) )
			{
				case "creditedid": throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "name": Name = ( string ) value; break;
				case "rank": Rank = ( short ) value; break;
				case "tooltip": Tooltip = ( string ) value; break;
				case "deleted": Deleted = ( short ) value; break;
				case "registered": Registered = ( DateTime ) value; break;
				case "registeredassociateid": RegisteredAssociateId = ( int ) value; break;
				case "updated": Updated = ( DateTime ) value; break;
				case "updatedassociateid": UpdatedAssociateId = ( int ) value; break;
				case "updatedcount": UpdatedCount = ( short ) value; break;
				default: throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}

		/// <summary>
		/// Returns persisted value of a field
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// The persisted value is returned only for fields of this exact TableInfo instance on
			// a loaded row, or of the same table on a new row. Any other field gets null rather
			// than an exception.
			if ( ( field.Parent == TableInfo && IsNew == false ) ||
				 ( field.Parent.IsSameTable( TableInfo ) && IsNew == true ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					// When the caller lacks Select rights on a column, the type's empty value is
					// returned instead of the stored one: 0, string.Empty or DateTime.MinValue. So
					// a 0 here does not prove the column holds 0.
					case "creditedid": return _sentries.FieldRight( _tableInfo.CreditedId ).CanDo( EFieldRight.Read ) == false ? 0 : _persistedCreditedId;
					case "name": return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read ) == false ? string.Empty : _persistedName;
					case "rank": return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) == false ? (short)0 : _persistedRank;
					case "tooltip": return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read ) == false ? string.Empty : _persistedTooltip;
					case "deleted": return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read ) == false ? (short)0 : _persistedDeleted;
					case "registered": return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) == false ? DateTime.MinValue : _persistedRegistered;
					case "registeredassociateid": return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) == false ? 0 : _persistedRegisteredAssociateId;
					case "updated": return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) == false ? DateTime.MinValue : _persistedUpdated;
					case "updatedassociateid": return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) == false ? 0 : _persistedUpdatedAssociateId;
					case "updatedcount": return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) == false ? (short)0 : _persistedUpdatedCount;
					default: throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}
			return null;
		}

		/// <summary>
		/// Check if it is possible to get the persisted value of a field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			// This check follows the same table test as GetPersistedFieldValue, so callers can
			// tell a real empty value from one hidden by field rights.
			if ( ( field.Parent == TableInfo && IsNew == false ) ||
				 ( field.Parent.IsSameTable( TableInfo ) && IsNew == true ) )
			{
				switch ( field.Name.ToLowerInvariant().Replace( "_", "" ) )
				{
					case "creditedid": return _sentries.FieldRight( _tableInfo.CreditedId ).CanDo( EFieldRight.Read );
					case "name": return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read );
					case "rank": return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
					case "tooltip": return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read );
					case "deleted": return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read );
					case "registered": return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
					case "registeredassociateid": return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
					case "updated": return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
					case "updatedassociateid": return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
					case "updatedcount": return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );

					// An unknown field name returns false here, while GetPersistedFieldValue
					// throws ArgumentException for the same name.
					default: return false;
				}
			}
			return false;
		}

		#endregion  // Indexers


		#region Constructors

		/// <summary>
		/// Constructur - set idx to null to associate with table only
		/// </summary>
		protected internal CreditedRow( CreditedRowIdxBase idx ) : base( idx )
		{
			// A null idx ties the row to the shared table info only, with no restriction to load
			// from.
			if ( idx != null )
				_tableInfo = ( CreditedTableInfo ) idx.TableInfo;
			else
				_tableInfo =  TablesInfo.GetCreditedTableInfo();
		}
		#endregion  // Constructors


		#region Row Factory
		/// <summary>
		/// The row is created through ClassFactory without an index, so it is tied to the shared
		/// table info only.
		/// </summary>
		public static CreditedRow CreateNew()
		{
			return ( CreditedRow ) ClassFactory.Create( typeof( CreditedRow ) );
		}

		public static CreditedRow GetFromReader( SoDataReader reader, CreditedTableInfo tableInfo )
		{
			var row = CreateNew();
			// A reader with no key value leaves the row unloaded, so it is returned as a new,
			// empty row rather than failing.
			if ( reader[ tableInfo.CreditedId ] != null )
				row.Load( reader, tableInfo );
			return row;
		}

		/// <overloads>
		/// Support method for returning rows from custom searches.
		/// </overloads>
		/// <summary>
		/// Support method for returning rows from custom searches.
		/// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CreditedRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
		{
			// This throws unless the search matches exactly one row.
			return await query.ToCreditedRowAsync( cancellationToken );
		}

        public static CreditedRow GetFromCustomSearch( CustomSearch query )
		{
			return query.ToCreditedRow();
		}

		/// <summary>
		/// Support method for returning rows from idx-statements.
		/// </summary>
		public static async Task<CreditedRow> GetFromIdxCreditedIdAsync( int creditedId, CancellationToken cancellationToken = default )
		{
			// This throws unless exactly one row has this id.
			var idx = new IdxCreditedId( creditedId );
			return await idx.ToCreditedRowAsync( cancellationToken );
		}

		/// <summary>
		/// Support method for returning rows from idx-statements.
		/// </summary>
		public static async Task<CreditedRow> GetFromIdxNameAsync( string name, CancellationToken cancellationToken = default )
		{
			// This throws unless exactly one row has this name.
			var idx = new IdxName( name );
			return await idx.ToCreditedRowAsync( cancellationToken );
		}

		#endregion Row Factory

		#region TableRowBase Overrides

		/// <summary>
		/// Returns the table info
		/// </summary>
		public override TableInfo TableInfo
		{
			// This is the instance set by the constructor or by the last OnLoad, and field lookups
			// compare against it.
			get { return _tableInfo; }
		}

		/// <summary>
		/// Virtual accessor to table info
		/// </summary>
		///
		public CreditedTableInfo CreditedTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Sets column defaults
		/// </summary>
		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}

		/// <summary>
		/// Returns the string representation of the row
		/// </summary>
		public override string ToString()
		{
			// For example, a new row with Name "A" and an empty Tooltip gives "Credited [New] (0)
			// A, ". Empty text fields are left out.
			string str = "Credited ";
			if ( IsNew ) str += "[New] ";
			if ( IsDirty ) str += "[Dirty] ";

			str += "(" + CreditedId.ToString() + ") ";

			// Empty names and tooltips are left out of the output.
			if ( _currentName != string.Empty ) str += _currentName + ", ";
			if ( _currentTooltip != string.Empty ) str += _currentTooltip + ", ";
			return str;
		}
		#endregion  // TableRowBase Overrides

		#region Public properties

        /// <summary>
        /// Gets and sets the list element type -
        /// required for rows stored in a linked list in the business objects (MDOs)
        /// </summary>
        public MDOListElementType ElementType
        {
            // The element type is set by whoever stores the row in a list. Until then it holds its
            // default value, and Key throws.
            get { return _nodeType; }
            set { _nodeType = value; }
        }

		/// <summary>
		/// CreditedId
		/// </summary>		
		public int Key
		{
			get
			{
				// The key is available only for new, old and to-be-deleted list elements. Any
				// other element type, including the default value of _nodeType, throws.
				switch( ElementType )
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink: 
						return CreditedId;
					default: 
						throw new SoException( "The nodetype was of the wrong type! Source: " + GetType().FullName, true );
				}
			}
		}

		/// <summary>
		/// CreditedRow
		/// </summary>
		public object Value
		{
			// The row itself serves as the list element's value.
			get { return this; }
		}

		/// <summary>
		/// Returns the primary key value of the curren row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current key, not the persisted one.
			get { return S.Parameter( Convert.ToInt32( _currentCreditedId ) ); }
		}

		/// <summary>
		/// Returns the primary key field for the table.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			// The key column is taken from the row's own table info.
			get { return _tableInfo.CreditedId; }
		}

		/// <overloads>
		/// Indicates if row is new.
		/// </overloads>
		/// <summary>
		/// Indicates if row is new.
		/// </summary>
		public override bool IsNew
		{
			// A row counts as new exactly while its persisted key is zero. Rows built by
			// CreateNew, or by GetFromReader when the reader has no key, stay new until a save or
			// load sets the persisted key.
			get { return _persistedCreditedId == 0; }
		}

		public override void SetRowAsNew()
		{
			// The current key is set to -1 and the persisted key to 0, so IsDirty reports true
			// even when every other column is unchanged.
			_persistedCreditedId = 0;
			_currentCreditedId = -1;
		}
		/// <overloads>
		/// Indicates if row is dirty.
		/// </overloads>
		/// <summary>
		/// Indicates if row is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column is compared, so a change to any one of them, including the key,
				// marks the row dirty.
				return
					_currentCreditedId != _persistedCreditedId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		/// <overloads>
		/// Returns a parameters hashtable with key as database column name and object as value.
		/// </overloads>
		/// <summary>
		/// Returns a parameters hashtable with key as database column name and object as value.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var pDataTable = new ArgumentParameterCollection();

				// For an insert, every column is sent, including unchanged defaults such as an
				// empty Name or a Registered of DateTime.MinValue.
				if ( IsNew )
				{
					pDataTable[ _tableInfo.CreditedId ] = S.Parameter( _currentCreditedId );
					pDataTable[ _tableInfo.Name ] = S.Parameter( _currentName ); 
					// For an insert, the same parameter form is used as in the update branch
					// below, so the two must stay in step.
					pDataTable[ _tableInfo.Rank ] = S.Parameter( _currentRank , true);
					pDataTable[ _tableInfo.Tooltip ] = S.Parameter( _currentTooltip ); 
					pDataTable[ _tableInfo.Deleted ] = S.Parameter( _currentDeleted , true);
					pDataTable[ _tableInfo.Registered ] = S.Parameter( _currentRegistered ); 
					pDataTable[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId ); 
					pDataTable[ _tableInfo.Updated ] = S.Parameter( _currentUpdated ); 
					pDataTable[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId ); 
					pDataTable[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount , true);
				}
				else
				{
					// An UPDATE is keyed on the persisted id, so the current and persisted keys
					// must match. Changing the key of a loaded row makes building the field list
					// throw.
					if ( _currentCreditedId != _persistedCreditedId )
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. Credited.CreditedId) " +
							"should be the same for an SQL UPDATE command!", true );

					// For an update, only columns whose current value differs from the persisted
					// one are sent. A row whose only changes were reverted through the setters
					// yields an empty collection.
					if ( _currentName != _persistedName )
						pDataTable[ _tableInfo.Name ] = S.Parameter( _currentName );
					if ( _currentRank != _persistedRank )
						pDataTable[ _tableInfo.Rank ] = S.Parameter( _currentRank , true);
					if ( _currentTooltip != _persistedTooltip )
						pDataTable[ _tableInfo.Tooltip ] = S.Parameter( _currentTooltip );
					if ( _currentDeleted != _persistedDeleted )
						pDataTable[ _tableInfo.Deleted ] = S.Parameter( _currentDeleted , true);
					if ( _currentRegistered != _persistedRegistered )
						pDataTable[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
					if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
						pDataTable[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
					if ( _currentUpdated != _persistedUpdated )
						pDataTable[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
					if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
						pDataTable[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
					if ( _currentUpdatedCount != _persistedUpdatedCount )
						pDataTable[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount , true);
				}

				return pDataTable;
			}
		}
		#endregion  // Public properties


		#region Column accessors

		public virtual int CreditedId
		{
			get { return _currentCreditedId; }
		}
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// Assignment happens only on a real change. Dirtiness is found by comparing with
				// the persisted values, not by a flag set here.
				if ( _currentName != value )
				{
					_currentName = value;
				}
			}
		}
		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				if ( _currentRank != value )
				{
					_currentRank = value;
				}
			}
		}
		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				if ( _currentTooltip != value )
				{
					_currentTooltip = value;
				}
			}
		}
		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
			{
				if ( _currentDeleted != value )
				{
					_currentDeleted = value;
				}
			}
		}
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if ( _currentRegistered != value )
				{
					_currentRegistered = value;
				}
			}
		}
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if ( _currentRegisteredAssociateId != value )
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if ( _currentUpdated != value )
				{
					_currentUpdated = value;
				}
			}
		}
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if ( _currentUpdatedAssociateId != value )
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if ( _currentUpdatedCount != value )
				{
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion Column accessors

		#region Protected methods

		/// <summary>
		/// Reset undoes every unsaved edit, including a key set by SetPrimaryKey or SetRowAsNew.
		/// </summary>
		protected override void Reset()
		{
			_currentCreditedId = _persistedCreditedId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Load data into the persisted value holders.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// The table info comes from the caller, so the column lookups below use the instance
			// the reader was built with.
			_tableInfo = ( CreditedTableInfo )tableInfo;
			// Each column is unboxed to its exact type. A null value or a differently typed value
			// from the reader throws here.
			_persistedCreditedId = ( int ) reader[ _tableInfo.CreditedId ];
			_persistedName = ( string ) reader[ _tableInfo.Name ];
			_persistedRank = ( short ) reader[ _tableInfo.Rank ];
			_persistedTooltip = ( string ) reader[ _tableInfo.Tooltip ];
			_persistedDeleted = ( short ) reader[ _tableInfo.Deleted ];
			_persistedRegistered = ( DateTime ) reader[ _tableInfo.Registered ];
			_persistedRegisteredAssociateId = ( int ) reader[ _tableInfo.RegisteredAssociateId ];
			_persistedUpdated = ( DateTime ) reader[ _tableInfo.Updated ];
			_persistedUpdatedAssociateId = ( int ) reader[ _tableInfo.UpdatedAssociateId ];
			_persistedUpdatedCount = ( short ) reader[ _tableInfo.UpdatedCount ];
			// Reset copies the persisted values into the current ones, so a freshly loaded row is
			// clean and IsDirty is false.
			Reset();
		}

		/// <summary>
		/// Only the current key is set here. The persisted key changes only on load or after a
		/// successful save.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			_currentCreditedId = primaryKey;
		}

		/// <summary>
		/// Row is about to be saved, do last minute checkings
		/// </summary>
		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			// No checks of its own are made before saving, so all save checks come from the base
			// class.
			await base.OnSaveAsync( batchSave );
		}
		/// <summary>
		/// Row is saved, perform last minute tasks
		/// </summary>
		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			// The persisted values are refreshed only after a successful save with SqlType NotSet
			// or IsUpdate. For any other SqlType, and on failure, the persisted fields are left as
			// they were here.
			if ( bSucceeded )
			{
				switch ( SqlType )
				{
					case SqlType.IsInsert:
					case SqlType.IsUpdate:
						// The persisted key is set from the current key, so after a successful
						// save IsNew follows the saved key.
						_persistedCreditedId = _currentCreditedId;
						_persistedName = _currentName;
						_persistedRank = _currentRank;
						_persistedTooltip = _currentTooltip;
						_persistedDeleted = _currentDeleted;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
						break;
				}
			}
			// The base class is called after the persisted values are refreshed, so it sees the
			// row as already saved.
			await base.OnSavedAsync( bSucceeded );
		}
		#endregion  // Protected methods


		#region Workspace
		/// <summary>
		/// Called by the RowValidator
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			// The validator receives each current field by ref, so validation may change current
			// values and thereby affect IsDirty.
			rowValidator.ValidateField( ref _currentCreditedId, _tableInfo.CreditedId );
			rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
			rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
			rowValidator.ValidateField( ref _currentTooltip, _tableInfo.Tooltip );
			rowValidator.ValidateField( ref _currentDeleted, _tableInfo.Deleted );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}
		#endregion  // Workspace
	}
}
