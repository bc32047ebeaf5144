using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Builders;
using ZenreTix.Factory;
using ZenreTix.DataProvider;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Zero or more <see cref="SShipmentAddrRow">SShipmentAddrRows</see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class SShipmentAddrRows : TableRowsBase
	{
		internal SShipmentAddrRows( SShipmentAddrRow.SShipmentAddrRowIdxBase idx ) : base( idx )
		{}

		/// <summary>
		/// Runs the delegate once for each row in this.
		/// </summary>
		/// <param name="whatToDo">Method with one param, a <see cref="SShipmentAddrRow"/>, and a void return value.</param>
		public void ForEach( Action<SShipmentAddrRow> whatToDo  )
		{
			// The delegate runs in list order. If it adds rows to this collection or removes them,
			// the enumeration breaks.
			foreach ( SShipmentAddrRow row in _innerList ) {
				whatToDo( row );
			}
		}
		
		/// <summary>
		/// Searches the collection for the first row matching the condition.
		/// </summary>
		/// <param name="condition">Method with one param, a <see cref="SShipmentAddrRow"/>, and a boolean return value.</param>
		/// <returns>A <see cref="SShipmentAddrRow">SShipmentAddrRow</see> object.</returns>
		public SShipmentAddrRow Find( Predicate<SShipmentAddrRow> condition )
		{
			foreach ( SShipmentAddrRow row in _innerList ) {
				if ( condition( row ) ) {
					return row;
				}
			}
			// Null means that no row matched, or that the collection is empty.
			return null;
		}

		/// <summary>
		/// Searches the collection for all rows matching the condition.
		/// </summary>
		/// <param name="condition">Method with one param, a <see cref="SShipmentAddrRow"/>, and a boolean return value.</param>
		/// <returns>A <see cref="SShipmentAddrRows">SShipmentAddrRows</see> object.</returns>
		public SShipmentAddrRows FindAll( Predicate<SShipmentAddrRow> condition )
		{
			// Matches are collected into a new collection that was made through CreateNew, not
			// into this one. The rows themselves are the same objects, not copies.
			SShipmentAddrRows foundRows = CreateNew();
			
			foreach ( SShipmentAddrRow row in _innerList ) {
				if ( condition( row ) ) {
					foundRows.Add( row );
				}
			}
			
			return foundRows;
		}

		/// <summary>
		/// Creates a new SShipmentAddrRows collection.
		/// </summary>
		/// <returns>A new SShipmentAddrRows</returns>
		public static new SShipmentAddrRows CreateNew()
		{
			return (SShipmentAddrRows)ClassFactory.Create(typeof(SShipmentAddrRows));
		}

		#region Search methods
		/// <summary>
		/// Finds SShipmentAddr rows using a SShipmentAddrRowsCustomSearch search conditions object.
		/// </summary>
		/// <returns>A SShipmentAddrRows object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default(CancellationToken) )
		{
			// Every GetFrom method works the same way: it builds an index object and lets it run
			// the query. This one uses the caller's restriction and order by as they are.
			return await query.ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxShipmentId.
		/// </summary>
		/// <param name="shipmentId">shipmentId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SShipmentAddrRows> GetFromIdxShipmentIdAsync( int shipmentId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxShipmentId( shipmentId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxAddress.
		/// </summary>
		/// <param name="address">address</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxAddressAsync( string address, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxAddress( address ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxCustomerId.
		/// </summary>
		/// <param name="customerId">customerId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxCustomerIdAsync( int customerId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxCustomerId( customerId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxTicketId.
		/// </summary>
		/// <param name="ticketId">ticketId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxTicketIdAsync( int ticketId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxTicketId( ticketId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxContactId.
		/// </summary>
		/// <param name="contactId">contactId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxContactIdAsync( int contactId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxContactId( contactId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxStatus.
		/// </summary>
		/// <param name="status">status</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxStatusAsync( ShipmentAddrStatus status, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxStatus( status ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxStatusShipmentId.
		/// </summary>
		/// <param name="status">status</param>
		/// <param name="shipmentId">shipmentId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxStatusShipmentIdAsync( ShipmentAddrStatus status, int shipmentId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxStatusShipmentId( status, shipmentId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxWorkflowInstanceId.
		/// </summary>
		/// <param name="workflowInstanceId">workflowInstanceId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxWorkflowInstanceIdAsync( int workflowInstanceId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxWorkflowInstanceId( workflowInstanceId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

		/// <summary>
		/// Finds SShipmentAddr rows using index IdxWorkflowStepId.
		/// </summary>
		/// <param name="workflowStepId">workflowStepId</param>
		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromIdxWorkflowStepIdAsync( int workflowStepId, CancellationToken cancellationToken = default(CancellationToken) )
		{
			return await new IdxWorkflowStepId( workflowStepId ).ToSShipmentAddrRowsAsync( cancellationToken );
		}

#region Misc search methods
  		/// <summary>
  		/// Finds SShipmentAddr rows, that are satisfied by a given soReader.
  		/// </summary>
		/// <param name="reader">an open soReader</param>
  		/// <param name="tableInfo"></param>
  		/// <returns>A <see cref="SShipmentAddrRows"/> object.</returns>
  		/// <remarks>Not available to ZenreTix.CRM.Data.SShipmentAddr mapped class.</remarks>
		public static async Task<SShipmentAddrRows> GetFromReaderAsync( SoDataReader reader, SShipmentAddrTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken) )
		{
			SShipmentAddrRows rows = CreateNew();
            // Reads until the reader is exhausted and leaves it open for the caller. If the reader
            // returns no rows, this gives an empty collection, not null.
            while (await reader.ReadAsync(cancellationToken))
            {
				// tableInfo tells GetFromReader where each column is in the reader. It has to
				// match the select that produced the reader.
				rows.Add( SShipmentAddrRow.GetFromReader( reader, tableInfo ) );
			}
			return rows;
 		}
#endregion
 	#endregion
	
		/// <summary>
		/// Accesses the row at index in this row collection.
		/// </summary>
		/// <param name="index">Index of the row to get.</param>
		/// <returns>A <see cref="SShipmentAddrRow">SShipmentAddrRow</see> object.</returns>
		public new SShipmentAddrRow this[ int index ]
		{
			get
			{
				// An index outside 0 to Count-1 is rejected by the underlying list.
				return (SShipmentAddrRow)_innerList[ index ];
			}
		}
		
		#region collection members
		/// <summary>
		/// Adds a row to this collection.
		/// </summary>
		/// <param name="row">SShipmentAddr row to add.</param>
		/// <returns>The index at which the row is added.</returns>
		public int Add( SShipmentAddrRow row )
		{
			return base.Add( row );
		}
		
		/// <summary>
		/// Adds multiple rows to this collection.
		/// </summary>
		/// <param name="rows">SShipmentAddr rows to add.</param>
		public SShipmentAddrRows AddRange( IEnumerable<SShipmentAddrRow> rows )
		{
			// Rows go straight into the base list, so no index key is stamped on them and nothing
			// is checked for duplicates. This returns the same collection so calls can be chained.
			foreach ( SShipmentAddrRow row in rows )
			{
				base.Add( row );
			}
			return this;
		}
		
		/// <summary>
		/// Adds a new row to this collection.
		/// </summary>
		/// <returns>The new SShipmentAddr</returns>
		public SShipmentAddrRow AddNew()
		{
			SShipmentAddrRow result = (SShipmentAddrRow)CreateChild();
			// CreateChild has already applied the index keys, so the row is ready before it is
			// added to the list.
			base.Add( result );
			return result;
		}

		/// <summary>
		/// Removes a row from this collection.
		/// </summary>
		/// <param name="row">SShipmentAddr row to remove.</param>
		public void Remove( SShipmentAddrRow row )
		{
			base.Remove( row );
		}
		
		/// <inheritdoc/>
		protected override TableRowBase CreateChild()
		{
			// Rows are created through the class factory instead of by calling the constructor, so
			// a registered replacement type is what gets built.
			SShipmentAddrRow row = (SShipmentAddrRow)ClassFactory.Create(typeof(SShipmentAddrRow));
			// A collection built without an index hands out rows with no key values set and with
			// their sentries left in place.
			if (_idx != null) {
				// The sentries are taken off the row before the index writes its key values and
				// are put back afterwards, so the writes done by UpdateRow are not seen by them.
				SentryCollection tmp = this.RemoveSentriesFrom(row);
				// Stamps the index's key values onto the new row. A row added through AddNew on a
				// collection read by shipment id 42 already carries shipment id 42.
				_idx.UpdateRow( row );
				row.Sentries.Add(tmp);
			}
			return row;
		}
		
		/// <summary>
		/// Copies the rows to a new array.
		/// </summary>
		/// <returns>An copy of this rows a as SShipmentAddrRow[].</returns>
		public SShipmentAddrRow[] ToArray()
		{
			// This makes a shallow array. The rows are shared with the collection.
			return (SShipmentAddrRow[])_innerList.ToArray( typeof(SShipmentAddrRow) );
		}

		#endregion
		
		
		/// <summary>
		/// Convenience method for debugging.
		/// </summary>
		/// <returns>A string containing the first five rows as comma-seperated-values</returns>
		public override string ToString()
		{
			StringBuilder results = new StringBuilder();
			results.AppendFormat( "{0} :", Count );
			// At most five rows are printed after the count. With eight rows, it writes "8 :",
			// five lines, and then "...".
			for ( int i = 0; i < Math.Min( 5, Count ); i++ ) {
				results.AppendFormat( "{0}{1}",Environment.NewLine, this[i].ToString() );
			}
			if ( Count > 5 ) {
				results.AppendFormat( "{0}...", Environment.NewLine );
			}
			return results.ToString();
		}

		
	#region SShipmentAddrRows StrongIndexes
		/// <summary>
		/// Base class for all SShipmentAddrRows strong indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SShipmentAddrRowsIdx : SShipmentAddrRow.SShipmentAddrRowIdxBase 
		{
			/// <summary>
			/// No-arg constructor for SShipmentAddrRowsIdx
			/// </summary>
			protected SShipmentAddrRowsIdx() 
			{
			}
		}
		
		
		/// <summary>
		/// Selects SShipmentAddr rows on ShipmentId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxShipmentId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxShipmentId class.
			/// </summary>
			/// <param name="shipmentId">Initial shipmentId.</param>
			public IdxShipmentId( int shipmentId )
			{
				_shipmentId = shipmentId;
			}
			
			/// <summary>
			/// Gets or sets the shipmentId.
			/// </summary>
			/// <value>The current shipmentId.</value>
			public int ShipmentId
			{
				get
				{
					return _shipmentId;
				}
				set 
				{
					_shipmentId = value;
					// Changing a key after construction raises OnIndexChanged, so anything built
					// from this index is notified of the new value.
					OnIndexChanged();
				}
			}
				
			private int _shipmentId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.ShipmentId = _shipmentId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ShipmentId.Equal( S.Parameter( _shipmentId ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on Address
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAddress : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxAddress class.
			/// </summary>
			/// <param name="address">Initial address.</param>
			public IdxAddress( string address )
			{
				_address = address;
			}
			
			/// <summary>
			/// Initializes a new instance of the IdxAddress class.
			/// </summary>
			/// <param name="address">Initial address.</param>
			/// <param name="addressSearchType">Search type.</param>
			public IdxAddress( string address, StringSearchType addressSearchType )
			{
				_address = address;
				_addressSearchType = addressSearchType;
			}
			
			/// <summary>
			/// Gets or sets the address.
			/// </summary>
			/// <value>The current address.</value>
			public string Address
			{
				get
				{
					return _address;
				}
				set 
				{
					_address = value;
					OnIndexChanged();
				}
			}
				
			private string _address;
			/// <summary>
			/// Defaults to the enum's zero value when the one-argument constructor is used.
			/// </summary>
			private StringSearchType _addressSearchType;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				// The address is copied onto a new row only for an exact search. With a pattern
				// search like StartsWith, the text is only a fragment, so the row's address is
				// left untouched.
				if ( _addressSearchType == StringSearchType.Exact )
				{
					row.Address = _address;
				}
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction retVal = null;
					switch ( _addressSearchType )
					{
						case StringSearchType.BeginsWith:
							// StartsWith appends a percent sign, so "Main" becomes the pattern
							// "Main%". Wildcard characters inside the address are passed through
							// as they are.
							retVal = TableInfo.Address.Like( S.Parameter( _address + "%" ) );
							break;
						case StringSearchType.EndsWith:
							retVal = TableInfo.Address.Like( S.Parameter( "%" + _address ) );
							break;
						case StringSearchType.Contains:
							retVal = TableInfo.Address.Like( S.Parameter( "%" + _address + "%" ) );
							break;
						default:
							// The default case covers Exact and any other value that is not one of
							// the three wildcard types. It still uses Like, so any % or _ already
							// in the address acts as a wildcard.
							retVal = TableInfo.Address.Like( S.Parameter( _address ) );
							break;
					}
					return retVal;
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on CustomerId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxCustomerId class.
			/// </summary>
			/// <param name="customerId">Initial customerId.</param>
			public IdxCustomerId( int customerId )
			{
				_customerId = customerId;
			}
			
			/// <summary>
			/// Gets or sets the customerId.
			/// </summary>
			/// <value>The current customerId.</value>
			public int CustomerId
			{
				get
				{
					return _customerId;
				}
				set 
				{
					_customerId = value;
					OnIndexChanged();
				}
			}
				
			private int _customerId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.CustomerId = _customerId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.CustomerId.Equal( S.Parameter( _customerId ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on TicketId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTicketId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxTicketId class.
			/// </summary>
			/// <param name="ticketId">Initial ticketId.</param>
			public IdxTicketId( int ticketId )
			{
				_ticketId = ticketId;
			}
			
			/// <summary>
			/// Gets or sets the ticketId.
			/// </summary>
			/// <value>The current ticketId.</value>
			public int TicketId
			{
				get
				{
					return _ticketId;
				}
				set 
				{
					_ticketId = value;
					OnIndexChanged();
				}
			}
				
			private int _ticketId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.TicketId = _ticketId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.TicketId.Equal( S.Parameter( _ticketId ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on ContactId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxContactId class.
			/// </summary>
			/// <param name="contactId">Initial contactId.</param>
			public IdxContactId( int contactId )
			{
				_contactId = contactId;
			}
			
			/// <summary>
			/// Gets or sets the contactId.
			/// </summary>
			/// <value>The current contactId.</value>
			public int ContactId
			{
				get
				{
					return _contactId;
				}
				set 
				{
					_contactId = value;
					OnIndexChanged();
				}
			}
				
			private int _contactId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.ContactId = _contactId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContactId.Equal( S.Parameter( _contactId ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on Status
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxStatus : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxStatus class.
			/// </summary>
			/// <param name="status">Initial status.</param>
			public IdxStatus( ShipmentAddrStatus status )
			{
				_status = status;
			}
			
			/// <summary>
			/// Gets or sets the status.
			/// </summary>
			/// <value>The current status.</value>
			public ShipmentAddrStatus Status
			{
				get
				{
					return _status;
				}
				set 
				{
					_status = value;
					OnIndexChanged();
				}
			}
				
			private ShipmentAddrStatus _status;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.Status = _status;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
						return TableInfo.Status.Equal( S.Parameter( _status ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on Status and ShipmentId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxStatusShipmentId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxStatusShipmentId class.
			/// </summary>
			/// <param name="status">Initial status.</param>
			/// <param name="shipmentId">Initial shipmentId.</param>
			public IdxStatusShipmentId( ShipmentAddrStatus status, int shipmentId )
			{
				_status = status;
				_shipmentId = shipmentId;
			}
			
			/// <summary>
			/// Gets or sets the status.
			/// </summary>
			/// <value>The current status.</value>
			public ShipmentAddrStatus Status
			{
				get
				{
					return _status;
				}
				set 
				{
					_status = value;
					OnIndexChanged();
				}
			}
				
			private ShipmentAddrStatus _status;

			/// <summary>
			/// Gets or sets the shipmentId.
			/// </summary>
			/// <value>The current shipmentId.</value>
			public int ShipmentId
			{
				get
				{
					return _shipmentId;
				}
				set 
				{
					_shipmentId = value;
					OnIndexChanged();
				}
			}
				
			private int _shipmentId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				// Both key columns are written, so a new row matches this index's restriction on
				// both of them.
				row.Status = _status;
				row.ShipmentId = _shipmentId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
						// Both conditions must hold. This index narrows IdxStatus to a single
						// shipment.
						return TableInfo.Status.Equal( S.Parameter( _status ) )
						.And( TableInfo.ShipmentId.Equal( S.Parameter( _shipmentId ) ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on WorkflowInstanceId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxWorkflowInstanceId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxWorkflowInstanceId class.
			/// </summary>
			/// <param name="workflowInstanceId">Initial workflowInstanceId.</param>
			public IdxWorkflowInstanceId( int workflowInstanceId )
			{
				_workflowInstanceId = workflowInstanceId;
			}
			
			/// <summary>
			/// Gets or sets the workflowInstanceId.
			/// </summary>
			/// <value>The current workflowInstanceId.</value>
			public int WorkflowInstanceId
			{
				get
				{
					return _workflowInstanceId;
				}
				set 
				{
					_workflowInstanceId = value;
					OnIndexChanged();
				}
			}
				
			private int _workflowInstanceId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.WorkflowInstanceId = _workflowInstanceId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.WorkflowInstanceId.Equal( S.Parameter( _workflowInstanceId ) );
				}
			}
		}


		/// <summary>
		/// Selects SShipmentAddr rows on WorkflowStepId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxWorkflowStepId : SShipmentAddrRowsIdx
		{
			/// <summary>
			/// Initializes a new instance of the IdxWorkflowStepId class.
			/// </summary>
			/// <param name="workflowStepId">Initial workflowStepId.</param>
			public IdxWorkflowStepId( int workflowStepId )
			{
				_workflowStepId = workflowStepId;
			}
			
			/// <summary>
			/// Gets or sets the workflowStepId.
			/// </summary>
			/// <value>The current workflowStepId.</value>
			public int WorkflowStepId
			{
				get
				{
					return _workflowStepId;
				}
				set 
				{
					_workflowStepId = value;
					OnIndexChanged();
				}
			}
				
			private int _workflowStepId;

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
				row.WorkflowStepId = _workflowStepId;
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.WorkflowStepId.Equal( S.Parameter( _workflowStepId ) );
				}
			}
		}

		/// <summary>
		/// Custom search
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SShipmentAddrRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the CustomSearch class.
			/// </summary>
			public CustomSearch()
			{
				// The order by is created once here and is exposed only through a getter. Callers
				// change the sort order by adding to this object, not by replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <inheritdoc/>
			public override void UpdateRow( TableRowBase row )
			{
			}

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until a restriction is set or added. What a null restriction
					// selects is decided by the base index.
					return _restriction;
				}
			}

			/// <inheritdoc />
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction.
			/// </summary>
			/// <value>The current restriction.</value>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Unlike the setters on the key indexes, this setter does not call
					// OnIndexChanged.
					_restriction = value;
				}
			}

			/// <summary>
			/// Gets the OrderBy object. Use it to specify a custom sort order.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Adds a restriction using logical AND to the current instance Restriction property
			/// </summary>
			/// <param name="rightHandSide">Right hand side argument of expression for AND</param>
			public void RestrictionAnd( Restriction rightHandSide )
			{
				// The first condition added becomes the whole restriction. Later ones are combined
				// with it, so the order of the calls sets how the tree is nested.
				if ( _restriction == null ) {
					_restriction = rightHandSide;
				}
				else {
					// Each call wraps the earlier tree, so And(a), Or(b), And(c) becomes ((a Or b)
					// And c). This is strictly left to right, with no operator precedence.
					_restriction = _restriction.And( rightHandSide );
				}
			}
			
			/// <summary>
			/// Adds a restriction using logical OR to the current instance of Restriction property
			/// </summary>
			/// <param name="rightHandSide">Right hand side argument of expression for OR</param>
			public void RestrictionOr( Restriction rightHandSide )
			{
				if ( _restriction == null ) {
					_restriction = rightHandSide;
				}
				else {
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}
	#endregion
	}
}
