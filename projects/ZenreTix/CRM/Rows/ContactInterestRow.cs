using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class represent a ZenreTix ContactInterestRow object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContactInterestRow
		: TableRowBase
	{
		/// <summary>
		/// The ContactInterestRow constructor is not available. Use eg. ContactInterestRow.CreateNew(), ContactInterestRow.GetFromXXXIdx..., ContactInterestRow.GetFromXXXSearch... or ContactInterestRow.GetFromCustomSearch(). 
		/// </summary>
		protected internal ContactInterestRow( ContactInterestRowIdxBase idx )
			: base( idx ) {
			// A row built without an index, as CreateNew does, falls back to the shared
			// ContactInterest table info, so _tableInfo is never left null.
			if( idx is not null ) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetContactInterestTableInfo();
			}
		}

		/// <summary>
		/// Creates a new ContactInterestRow with a ZenreTix provided unused primary key. If the row is deleted and you use the same instance of the row to insert it again, the same primary key will be used.
		/// </summary>
		public static ContactInterestRow CreateNew() {
			// The constructor is protected internal, so callers outside the assembly get new rows
			// only through ClassFactory. Such a row has persisted key 0 and so counts as new.
			return (ContactInterestRow) global::ZenreTix.Factory.ClassFactory.Create(typeof( ContactInterestRow ) );
		}

		/// <summary>
		/// Returns a new ContactInterestRow with persisted state set to the row from the current SoDataReader state. 
		/// If the row state has NULL values that will have no effect on the new ContactInterestRow and default values can be used. If you need DB NULL, user the overload
		/// method taking a SoNullValueHandling as a parameter.
		/// This method does not advance the SoDataReader.
		/// </summary>
		public static ContactInterestRow GetFromReader( SoDataReader reader, ContactInterestTableInfo tableInfo ) {
			ContactInterestRow row = CreateNew();

			// The row is loaded only when the reader's key column is not null. Otherwise the
			// freshly created row is returned as it is: still new, with default values.
			if( reader[tableInfo.ContactinterestId] is not null ) {
				// Load fills the persisted fields and then the current ones, so the returned row
				// is not dirty.
				row.Load( reader, tableInfo );
			}

			return row;
		}



		/// <summary>
		/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ContactInterestRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default ) {
#pragma warning disable CS0618 // Type or member is obsolete
			// The obsolete warning is suppressed because the search is run through a member marked
			// obsolete.
			return await query.ToContactInterestRowAsync( cancellationToken );
#pragma warning restore CS0618 // Type or member is obsolete
		}

		/// <summary>
		/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
		/// </summary>
		public static async Task<ContactInterestRow> GetFromIdxContactinterestIdAsync( int contactinterestId,
		  CancellationToken cancellationToken = default ) {

			// A missing key does not throw. The result is then a new row rather than null.
			IdxContactinterestId query = new(contactinterestId);
#pragma warning disable CS0618 // Type or member is obsolete
			return await query.ToContactInterestRowAsync( cancellationToken );
#pragma warning restore CS0618 // Type or member is obsolete
		}
		
		
		/// <summary>
		/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
		/// </summary>
		public static async Task<ContactInterestRow> GetFromIdxContactIdCinterestIdxAsync( int contactId,  int cinterestIdx,
		  CancellationToken cancellationToken = default ) {

			// The pair ContactId and CinterestIdx is searched as one index. Both values must
			// match.
			IdxContactIdCinterestIdx query = new(contactId, cinterestIdx);
#pragma warning disable CS0618 // Type or member is obsolete
			return await query.ToContactInterestRowAsync( cancellationToken );
#pragma warning restore CS0618 // Type or member is obsolete
		}
		
		
		/// <inheritdoc/>
		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the <c>ContactInterestTableInfo</c> containing metadata for the row.
		/// </summary>
		/// <value> A ContactInterestTableInfo instance</value>
		public ContactInterestTableInfo ContactInterestTableInfo {
			get {
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Calls the Defaulter for each field and sets the value if not null.
		/// </summary>
		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default ) {
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}

		/// <summary>
		/// Similar to ToString on a normal row, but also contains key - value pairs for all persisted values.
		/// </summary>
		public override string ToString()
		{
		    // This shows the row's state and key only. Field values are not included.
		    string s = "ContactInterest ";
			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			
			// A new row shows its current key here, which may be -1 after SetRowAsNew.
			s += "(" + ContactinterestId.ToString() + ") ";                    

			return s;
		}

		#region Property stuff
        /// <summary>
        /// Returns or sets the value of the ContactInterest field referenced by the field name.
        /// </summary>
        public override object this[ string fieldName ] {
            get {
                // Field names are matched ignoring case and underscores, so "Contact_Id",
                // "contactid" and "CONTACTID" all select ContactId.
                switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) {
					case "contactinterestid":
						return ContactinterestId;
					case "contactid":
						return ContactId;
					case "cinterestidx":
						return CinterestIdx;
					case "startdate":
						return StartDate;
					case "enddate":
						return EndDate;
					case "flags":
						return Flags;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					default:
						// An unknown field name throws rather than returning null.
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
            }
            set {
                // Values go through the public properties, so the same write-right checks apply as
                // for direct assignment.
                switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) {
					case "contactinterestid":
	                    // The primary key cannot be set by name. It changes only through
	                    // SetPrimaryKey, an index, or loading.
	                    throw new SoException( "It is not possible assign a value to the primary key.", true );
					case "contactid":
						// These are unboxing casts, so the boxed type must match exactly. A boxed
						// long or short for an int field throws InvalidCastException, and a null
						// value throws as well.
						ContactId = ( int ) value;
						break;
					case "cinterestidx":
						CinterestIdx = ( int ) value;
						break;
					case "startdate":
						StartDate = ( System.DateTime ) value;
						break;
					case "enddate":
						EndDate = ( System.DateTime ) value;
						break;
					case "flags":
						// Flags needs a boxed UInt32. A boxed int of the same value will not
						// unbox.
						Flags =( UInt32 ) value;
						break;
					case "registered":
						Registered = ( System.DateTime ) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = ( int ) value;
						break;
					case "updated":
						Updated = ( System.DateTime ) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = ( int ) value;
						break;
					case "updatedcount":
						// UpdatedCount needs a boxed Int16.
						UpdatedCount = ( Int16 ) value;
						break;
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
            }
        }

		/// <summary>
		/// Sets the value of the field referenced by the field name; used when UserDefinedFields are updated.
		/// </summary>
        protected override void InternalSetValue( string fieldName, object value )
        {
            // The rules are the same as the indexer setter: names ignore case and underscores, the
            // key is refused, and types must match exactly.
            switch( fieldName.ToLowerInvariant().Replace( "_", "" ) ) {
				case "contactinterestid":
                    throw new SoException( "It is not possible assign a value to the primary key.", true );
				case "contactid":
					ContactId = ( int ) value;
					break;
				case "cinterestidx":
					CinterestIdx = ( int ) value;
					break;
				case "startdate":
					StartDate = ( System.DateTime ) value;
					break;
				case "enddate":
					EndDate = ( System.DateTime ) value;
					break;
				case "flags":
					Flags =( UInt32 ) value;
					break;
				case "registered":
					Registered = ( System.DateTime ) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = ( int ) value;
					break;
				case "updated":
					Updated = ( System.DateTime ) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = ( int ) value;
					break;
				case "updatedcount":
					UpdatedCount = ( Int16 ) value;
					break;
				default:
					throw new ArgumentException( "Unknown field: " + fieldName );
			}
        }


        #region Get persisted field value

        /// <inheritdoc/>
        public override object GetPersistedFieldValue( FieldInfo field ) {
			// A loaded row answers only for a field whose parent is this very TableInfo instance.
			// A new row accepts any TableInfo of the same table. For any other field the result is
			// null, not an exception.
			if(( ReferenceEquals( field.Parent, TableInfo ) && !IsNew ) ||
				( field.Parent.IsSameTable( TableInfo ) && IsNew ) ) {
				switch( field.Name.ToLowerInvariant().Replace( "_", "" ) ) {
					case "contactinterestid":
						// Without read right the type's default is returned instead of throwing,
						// so callers cannot tell a hidden value from a stored zero.
						return _sentries.FieldRight( _tableInfo.ContactinterestId ).CanDo( EFieldRight.Read ) ? _persistedContactinterestId : 0;
					case "contactid":
						return _sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read ) ? _persistedContactId : 0;
					case "cinterestidx":
						return _sentries.FieldRight( _tableInfo.CinterestIdx ).CanDo( EFieldRight.Read ) ? _persistedCinterestIdx : 0;
					case "startdate":
						// Dates without read right come back as DateTime.MinValue, the same value
						// an unset date holds.
						return _sentries.FieldRight( _tableInfo.StartDate ).CanDo( EFieldRight.Read ) ? _persistedStartDate : DateTime.MinValue;
					case "enddate":
						return _sentries.FieldRight( _tableInfo.EndDate ).CanDo( EFieldRight.Read ) ? _persistedEndDate : DateTime.MinValue;
					case "flags":
						// The cast keeps the boxed type uint, so callers unboxing to UInt32 still
						// succeed.
						return _sentries.FieldRight( _tableInfo.Flags ).CanDo(EFieldRight.Read) ? _persistedFlags : ( uint ) 0;
					case "registered":
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						// This is boxed as Int16 to match the field type.
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : ( Int16 ) 0;
				}


				// This is reached only for a field of this table whose name has no case above.
				throw new ArgumentException( "Unknown field: " + field.Name );
			}
			// A field from another table gives null, not an exception.
			return null;
}

        /// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown( FieldInfo field ) {
			// The table test is the same as in GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for.
			if(( ReferenceEquals( field.Parent, TableInfo ) && this.IsNew == false ) ||
			   ( field.Parent.IsSameTable( TableInfo ) && this.IsNew == true ) ) {
				switch( field.Name.ToLowerInvariant().Replace( "_","" ) ) {
            	case "contactinterestid":
					// Known here means readable. A value hidden by field rights counts as unknown
					// even after loading.
					return _sentries.FieldRight( _tableInfo.ContactinterestId ).CanDo( EFieldRight.Read );
            	case "contactid":
					return _sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read );
            	case "cinterestidx":
					return _sentries.FieldRight( _tableInfo.CinterestIdx ).CanDo( EFieldRight.Read );
            	case "startdate":
					return _sentries.FieldRight( _tableInfo.StartDate ).CanDo( EFieldRight.Read );
            	case "enddate":
					return _sentries.FieldRight( _tableInfo.EndDate ).CanDo( EFieldRight.Read );
            	case "flags":
					return _sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read );
            	case "registered":
					return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
            	case "registeredassociateid":
					return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
            	case "updated":
					return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
            	case "updatedassociateid":
					return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
            	case "updatedcount":
					return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
								}
			}
			// Foreign fields and unknown names both give false.
			return false;
		}
        #endregion // Get persisted field value

        #region Fields
		/// <summary>
		/// Returns or sets value of the persisted Flags field.
		/// </summary>
		/// <value>A System.UInt32 instance</value>
		public virtual UInt32 Flags {
			get {
				// While saving, the read right is bypassed so the real value is written, not the
				// zero returned to a reader without rights.
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read ) ) {
					return 0U;
				}

				return _currentFlags;
			}
			set {
				// The write right is demanded only when the value actually changes, so assigning
				// the current value never throws.
				if(_currentFlags != value ) {
					_sentries.FieldRight( _tableInfo.Flags ).DemandRight( EFieldRight.Write );
					_currentFlags = value;
				}
			}
		}
		
		#endregion
		

		#endregion
		
		#region Internal details
		/// <summary>Returns the SoRow TableInfo</summary>
		private ContactInterestTableInfo _tableInfo;
		#endregion
		


		/// <summary>This class represent a ZenreTix ContactInterestRow IdxBase object.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContactInterestRowIdxBase
			: IdxBase<ContactInterestTableInfo>
		{
			public static implicit operator ContactInterestRow(ContactInterestRowIdxBase pThis)
			{
			    return pThis.ToContactInterestRow();
			}

			public static implicit operator ContactInterestRows(ContactInterestRowIdxBase pThis)
			{
			    return pThis.ToContactInterestRows();
			}

  			/// <summary>
  			/// Idx constructor
  			/// </summary>
  			protected ContactInterestRowIdxBase()
				: base( TablesInfo.GetContactInterestTableInfo() ){
  			}

  			/// <summary>
  			/// Returns a ContactInterestTableInfo
  			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
  			public ContactInterestTableInfo ContactInterestTableInfo {
  				// This returns the same object as the inherited TableInfo.
  				get { return TableInfo; }
  			}

			/// <summary>
         	/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
         	/// </summary>
         	[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContactInterestRow> ToContactInterestRowAsync(CancellationToken cancellationToken = default ) {
                // The null cast picks the handler overload. Without it the call would be
                // ambiguous.
                return await ToContactInterestRowAsync((ITableRowLoadHandler) null, cancellationToken);
			}

			/// <summary>
         	/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
         	/// </summary>
         	[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContactInterestRow> ToContactInterestRowAsync( ITableRowLoadHandler handler,
				CancellationToken cancellationToken = default ) {

				// Passing the index makes the constructor take its table info from the index
				// rather than from the shared default.
				ContactInterestRow row = (ContactInterestRow) global::ZenreTix.Factory.ClassFactory.Create( typeof( ContactInterestRow), new object[]{this} );
				// Whether a row was found can only be told afterwards, through IsNew.
				await row.RowLoadAsync( handler, cancellationToken );
				return row;
			}

			/// <summary>
         	/// Returns a ContactInterestRows containing existing data.
         	/// </summary>
         	[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContactInterestRows> ToContactInterestRowsAsync(CancellationToken cancellationToken = default ) {
                // The null is cast to select the factory overload.
                return await ToContactInterestRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
         	/// Returns a ContactInterestRows containing existing data.
         	/// </summary>
         	[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContactInterestRows> ToContactInterestRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory,  CancellationToken cancellationToken = default ) {
				// The collection keeps this index as its query.
				ContactInterestRows rows = new(this);
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
				return rows;
			}

			/// <summary>
         	/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
         	/// </summary>
			public ContactInterestRow ToContactInterestRow() {
                // This is the synchronous path, with the same result as ToContactInterestRowAsync.
                return ToContactInterestRow((ITableRowLoadHandler) null);
			}

			/// <summary>
         	/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
         	/// </summary>
			public ContactInterestRow ToContactInterestRow( ITableRowLoadHandler handler ) {
				// The row is built the same way as in the async path, so both return equal rows
				// for one index.
				ContactInterestRow row = (ContactInterestRow) global::ZenreTix.Factory.ClassFactory.Create( typeof( ContactInterestRow ), new object[]{this} );
				row.RowLoad( handler );
				return row;
			}

			/// <summary>
         	/// Returns a ContactInterestRows containing existing data.
         	/// </summary>
			public ContactInterestRows ToContactInterestRows() {
                return ToContactInterestRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
         	/// Returns a ContactInterestRows containing existing data.
         	/// </summary>
			public ContactInterestRows ToContactInterestRows( ITableRowLoadHandlerFactory tableRowHandlerFactory ) {
				ContactInterestRows rows = new(this);
				rows.RowsLoad( tableRowHandlerFactory );
				return rows;
			}
		}

		/// <summary>This class represent a ZenreTix ContactInterestRow Idx object.</summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContactInterestRowIdx
			: ContactInterestRowIdxBase
		{
		}

		/// <summary>
		/// This Idx is used to identify a single Contactinterest by ContactinterestId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxContactinterestId : ContactInterestRowIdx
		{
			/// <summary>
			/// The key is captured at construction. Later changes to the caller's variable do not
			/// affect the search.
			/// </summary>
			private int _contactinterestId;

  			/// <summary>
  			/// Idx constructor
  			/// </summary>
			public IdxContactinterestId(
				  int contactinterestId) : base() {
				_contactinterestId=contactinterestId;
			}

  			/// <summary>
  			/// Update the contactRow
  			/// </summary>
			public override void UpdateRow( TableRowBase baseRow ) {
				ContactInterestRow row = (ContactInterestRow) baseRow;
          		// Only the current key is set, not the persisted one. A row that was not found is
          		// left new and dirty, carrying the searched key.
          		row._currentContactinterestId = _contactinterestId;
			}

			/// <summary>
  			/// Used internally
  			/// </summary>
			protected override Restriction InnerRestriction {
				// The key is sent as a parameter rather than inlined into the SQL text.
				get { return TableInfo.ContactinterestId.Equal( S.Parameter( _contactinterestId ) ); }
			}          	
		}
		
		/// <summary>
		/// This Idx is used to identify a single Contactinterest by ContactId + CinterestIdx.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxContactIdCinterestIdx : ContactInterestRowIdx
		{
			private int _contactId;
			private int _cinterestIdx;

  			/// <summary>
  			/// Idx constructor
  			/// </summary>
			public IdxContactIdCinterestIdx(
				  int contactId, int cinterestIdx) : base() {
				_contactId=contactId;
				_cinterestIdx=cinterestIdx;
			}

  			/// <summary>
  			/// Update the contactRow
  			/// </summary>
			public override void UpdateRow( TableRowBase baseRow ) {
				ContactInterestRow row = (ContactInterestRow) baseRow;
          		// Both index values go into the current fields only, so a row that was not found
          		// remains new and already carries the searched contact and interest index.
          		row._currentContactId = _contactId;
          		row._currentCinterestIdx = _cinterestIdx;
			}

			/// <summary>
  			/// Used internally
  			/// </summary>
			protected override Restriction InnerRestriction {
				// Both conditions must hold, joined with AND.
				get { return TableInfo.ContactId.Equal( S.Parameter( _contactId ) ).And( TableInfo.CinterestIdx.Equal( S.Parameter( _cinterestIdx ) ) ); }
			}          	
		}

		/// <summary>
		/// This CustomSearch is used to get custom filtered ContactInterests.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContactInterestRowIdx
		{
			/// <summary>
			/// This starts null. The search restriction is then whatever InnerRestriction yields
			/// for null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// CustomSearch constructor.
			/// </summary>
			public CustomSearch() : base() {
				// The order is created up front, so the OrderBy getter never returns null and
				// callers can chain onto it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
  			/// Used internally
  			/// </summary>
			public override void UpdateRow( TableRowBase row ) {
			}

			/// <summary>
  			/// Returns the Restriction provided for the seach.
  			/// </summary>
			protected override Restriction InnerRestriction {
			  	// This returns the restriction as built, including null when nothing was set.
			  	get { return _restriction; }
			}          	

			/// <summary>
  			/// Returns the OrderBy instance that the user provided.
  			/// </summary>
			protected override OrderBy InnerOrderBy {
			  	get { return _orderBy; }
			}
			
			/// <summary>
			/// A Restriction instance. Set it to customize your search. Use the indexers and the And() or Or() methods for convenience.<br></br>
			/// To build a Restriction, use <code>Select.CreateRestriction()</code> which creates an empty Restriction you can use for method chaining.<br></br>
			/// Restriction example: 
			/// <code>
			/// ContactInterestRow.CustomSearch query = new ContactInterestRow.CustomSearch();
			/// query.Restriction = query.TableInfo.UpdatedCount.Gt( query.CreateRestriction().Parameter( 50 ).And().TableInfo.UpdatedCount.Lt( query.CreateRestriction().Parameter( 100 ) ) );
			/// </code>
			/// </summary>
			public Restriction Restriction {
			  	// Assigning here replaces any restriction built with RestrictionAnd or
			  	// RestrictionOr.
			  	get { return _restriction; }
			  	set { _restriction = value; }
			}          	

			/// <summary>
			/// OrderBy instance.
			/// Remember that the way you write a query affects performance. Exceptions are thrown if you try to search a
			/// non-indexed column. Use the appropriate restrictions on your custom search. Make sure to check indexed columns of 
			/// the table. Also remember that for complex searches it is better to use QuadaDor.ExecuteReader()
			/// or QuadaDor.ExecuteScalar(). In those cases QuadaDor creates an ad hoc Idx for you.<br></br>
			/// To specify an order, call the OrderByXXX() methods. They return a new OrderBy. use the
			/// And() method to build the OrderBy. 
			/// Syntax example for new Select row format: <br></br>
			/// <code>
			/// ContactRow.CustomSearch query = new ContactRow.CustomSearch();
			/// query.OrderBy = query.OrderByTableInfo.Descending().UpdatedCount.And().OrderByTableInfo.Ascending().UpdatedCount;
			/// </code>
			/// </summary>
			public OrderBy OrderBy {
			  	// There is no setter. Order is changed by modifying the returned instance.
			  	get { return _orderBy; }
			}          	
			
            /// <summary>
            /// This method ANDs the parameter to the existing restriction, or simply sets it as the restriction if it is unset.
            /// </summary>
            /// <param name="rightHandSide">The restriction to and</param>
            public void RestrictionAnd( Restriction rightHandSide ) {
                // On the first call the argument becomes the restriction, so starting from null
                // needs no empty seed.
                if( _restriction is null ) {
                    _restriction = rightHandSide;
                } else {
	                // Each call wraps the whole existing restriction. For example, A, then Or(B),
	                // then And(C) builds on (A or B) before adding C.
	                _restriction = _restriction.And( rightHandSide );
	            }
            }

            /// <summary>
            /// This method ORs the parameter to the existing restriction, or simply sets it as the restriction if it is unset.
            /// </summary>
            /// <param name="rightHandSide">The restriction to or</param>
            public void RestrictionOr( Restriction rightHandSide ) {
                if( _restriction is null ) {
                    _restriction = rightHandSide;
                } else {
	                // As with RestrictionAnd, the whole existing restriction becomes the left
	                // side.
	                _restriction = _restriction.Or( rightHandSide );
	            }
            }
		}
	
	
		/// <summary>
		/// Unset dates start at DateTime.MinValue, the same value returned when the read right is
		/// missing.
		/// </summary>
		protected DateTime _persistedStartDate = DateTime.MinValue;
		protected DateTime _persistedEndDate = DateTime.MinValue;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>Value of the persisted ContactinterestId</summary>
		protected int _persistedContactinterestId;
		/// <summary>Value of the persisted ContactId</summary>
		protected int _persistedContactId;
		/// <summary>Value of the persisted CinterestIdx</summary>
		protected int _persistedCinterestIdx;
		/// <summary>
		/// Current dates start equal to persisted dates, so a new row is not dirty because of its
		/// dates.
		/// </summary>
		protected DateTime _currentStartDate = DateTime.MinValue;
		protected DateTime _currentEndDate = DateTime.MinValue;
		/// <summary>Value of the persisted Flags</summary>
		protected uint _persistedFlags;
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <summary>Value of the persisted RegisteredAssociateId</summary>
		protected int _persistedRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <summary>Value of the persisted UpdatedAssociateId</summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>Value of the persisted UpdatedCount</summary>
		protected short _persistedUpdatedCount;

		/// <summary>Value of the current ContactinterestId</summary>
		protected int _currentContactinterestId;
		/// <summary>Value of the current ContactId</summary>
		protected int _currentContactId;
		/// <summary>Value of the current CinterestIdx</summary>
		protected int _currentCinterestIdx;
		/// <summary>Value of the current Flags</summary>
		protected uint _currentFlags;
		/// <summary>Value of the current RegisteredAssociateId</summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>Value of the current UpdatedAssociateId</summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>Value of the current UpdatedCount</summary>
		protected short _currentUpdatedCount;

		/// <summary>
		/// Returns the primary key value.
		/// </summary>
		/// <value>The current value of the <c>ContactinterestId</c> field as a ZenreTix.Data.SQL.Parameter.</value>
		protected override Parameter InnerPrimaryKeyValue { 
			// The current key is used, so after SetPrimaryKey this value follows the assigned key.
			get { return S.Parameter(System.Convert.ToInt32(_currentContactinterestId)); }
		 }

		/// <summary>
		/// Returns the primary key field.
		/// </summary>
		/// <value>The <c>ContactinterestId</c> FieldInfo as a ZenreTix.Data.SQL.FieldInfo.</value>
		protected override FieldInfo InnerPrimaryKey { 
			// ContactinterestId is the single key field used for update and delete.
			get { return _tableInfo.ContactinterestId; } 
		}

		/// <summary>
		/// Returns if the row is new. A row is newly created by invoking the static CreateNew method.
		/// </summary>
		public override bool IsNew {
			// A row is new exactly while its persisted key is 0. Loading, or a successful insert
			// or update, makes it not new.
			get { return ( _persistedContactinterestId == 0 ); }
		}

		/// <summary>
		/// Sets the row to be new
		/// </summary>
		public override void SetRowAsNew() {
			// The current key takes the original key, so a deleted row saved again keeps its key.
			if( _persistedContactinterestId != 0 ) {
				_currentContactinterestId = _persistedContactinterestId;
			}
			// Clearing the persisted key makes the row new again.
			_persistedContactinterestId = 0;
            // The current key then differs from the persisted 0, so IsDirty is true.
		}
	
		/// <summary>
		/// Returns true if any field in the row is modified.
		/// </summary>
		public override bool IsDirty {
			get {  
				// Every field is compared, so any change, including a key change from an index or
				// SetPrimaryKey, makes the row dirty.
				return  _currentContactinterestId != _persistedContactinterestId || _currentContactId != _persistedContactId || _currentCinterestIdx != _persistedCinterestIdx || _currentStartDate != _persistedStartDate || _currentEndDate != _persistedEndDate || _currentFlags != _persistedFlags || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
					}
		}
		/// <inheritdoc/>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection fieldvaluepairs = new ArgumentParameterCollection();
				// An insert sends every field whatever has changed. An update sends only the
				// fields that differ from their stored values.
				if( IsNew ) {
					// The insert uses the current key, so it must already hold the final key by
					// the time this is read.
					fieldvaluepairs[_tableInfo.ContactinterestId] = S.Parameter(_currentContactinterestId);
					fieldvaluepairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					fieldvaluepairs[_tableInfo.CinterestIdx] = S.Parameter(_currentCinterestIdx);
					fieldvaluepairs[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
					fieldvaluepairs[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
					fieldvaluepairs[_tableInfo.Flags] = S.Parameter(_currentFlags);
					fieldvaluepairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldvaluepairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldvaluepairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldvaluepairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount alone is built with a second argument of true. This is the same
					// for insert and update.
					fieldvaluepairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, (bool)true);
				} else {
					// An update is addressed by key, so a changed current key is refused rather
					// than silently updating another row.
					if( _currentContactinterestId != _persistedContactinterestId ) {
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. ContactInterest.ContactinterestId) should be the same for an SQL UPDATE command!", true );
					}
					// An unchanged field is left out, so an update with no changes gives an empty
					// collection.
					if( _currentContactId != _persistedContactId ) { 
						fieldvaluepairs[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					if( _currentCinterestIdx != _persistedCinterestIdx ) { 
						fieldvaluepairs[_tableInfo.CinterestIdx] = S.Parameter(_currentCinterestIdx);
					}
					if( _currentStartDate != _persistedStartDate ) { 
						fieldvaluepairs[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
					}
					if( _currentEndDate != _persistedEndDate ) { 
						fieldvaluepairs[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
					}
					if( _currentFlags != _persistedFlags ) { 
						fieldvaluepairs[_tableInfo.Flags] = S.Parameter(_currentFlags);
					}
					if( _currentRegistered != _persistedRegistered ) { 
						fieldvaluepairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) { 
						fieldvaluepairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if( _currentUpdated != _persistedUpdated ) { 
						fieldvaluepairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) { 
						fieldvaluepairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if( _currentUpdatedCount != _persistedUpdatedCount ) { 
						fieldvaluepairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, (bool)true);
					}
				}
				
				// For an insert the collection holds all eleven fields. For an update it holds
				// between zero and ten.
				return fieldvaluepairs;
			}
		}
		/// <summary>
		/// Returns value of the persisted ContactinterestId.
		/// </summary>
		/// <value>A System.Int32 instance</value>
		public virtual int ContactinterestId {
			get {
				// No read-right check is made here, unlike the other fields, so the key is always
				// visible.
				return _currentContactinterestId;
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted ContactId.
		/// </summary>
		/// <value>A System.Int32 instance</value>
		public virtual int ContactId {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read ) ) {
					return 0;
				}

				return _currentContactId;
			}
			set {
				// The write right is checked only on a real change.
				if(_currentContactId != value ) {
					_sentries.FieldRight( _tableInfo.ContactId ).DemandRight( EFieldRight.Write );
					_currentContactId = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted CinterestIdx.
		/// </summary>
		/// <value>A System.Int32 instance</value>
		public virtual int CinterestIdx {
			get {
				// The pattern matches Flags: the read right is bypassed during save, and the type
				// default is returned otherwise.
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.CinterestIdx ).CanDo( EFieldRight.Read ) ) {
					return 0;
				}

				return _currentCinterestIdx;
			}
			set {
				// The write right is checked only on a real change.
				if(_currentCinterestIdx != value ) {
					_sentries.FieldRight( _tableInfo.CinterestIdx ).DemandRight( EFieldRight.Write );
					_currentCinterestIdx = value;
				}
			}
		}

		/// <summary>
		/// Returns or sets value of the persisted StartDate.
		/// </summary>
		/// <value>A System.DateTime instance</value>
		public virtual DateTime StartDate {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.StartDate ).CanDo( EFieldRight.Read ) ) {
					return DateTime.MinValue;
				}

				return _currentStartDate;
			}
			set {
				if(_currentStartDate != value ) {
					_sentries.FieldRight( _tableInfo.StartDate ).DemandRight( EFieldRight.Write );
					_currentStartDate = value;
				}
			}
		}

		/// <summary>
		/// Returns or sets value of the persisted EndDate.
		/// </summary>
		/// <value>A System.DateTime instance</value>
		public virtual DateTime EndDate {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.EndDate ).CanDo( EFieldRight.Read ) ) {
					return DateTime.MinValue;
				}

				return _currentEndDate;
			}
			set {
				if(_currentEndDate != value ) {
					_sentries.FieldRight( _tableInfo.EndDate ).DemandRight( EFieldRight.Write );
					_currentEndDate = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted Registered.
		/// </summary>
		/// <value>A System.DateTime instance</value>
		public virtual DateTime Registered {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ) {
					return DateTime.MinValue;
				}

				return _currentRegistered;
			}
			set {
				if(_currentRegistered != value ) {
					_sentries.FieldRight( _tableInfo.Registered ).DemandRight( EFieldRight.Write );
					_currentRegistered = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted RegisteredAssociateId.
		/// </summary>
		/// <value>A System.Int32 instance</value>
		public virtual int RegisteredAssociateId {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ) {
					return 0;
				}

				return _currentRegisteredAssociateId;
			}
			set {
				if(_currentRegisteredAssociateId != value ) {
					_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).DemandRight( EFieldRight.Write );
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted Updated.
		/// </summary>
		/// <value>A System.DateTime instance</value>
		public virtual DateTime Updated {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ) {
					return DateTime.MinValue;
				}

				return _currentUpdated;
			}
			set {
				if(_currentUpdated != value ) {
					_sentries.FieldRight( _tableInfo.Updated ).DemandRight( EFieldRight.Write );
					_currentUpdated = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted UpdatedAssociateId.
		/// </summary>
		/// <value>A System.Int32 instance</value>
		public virtual int UpdatedAssociateId {
			get {
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ) {
					return 0;
				}

				return _currentUpdatedAssociateId;
			}
			set {
				if(_currentUpdatedAssociateId != value ) {
					_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).DemandRight( EFieldRight.Write );
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		/// <summary>
		/// Returns or sets value of the persisted UpdatedCount.
		/// </summary>
		/// <value>A System.Int16 instance</value>
		public virtual short UpdatedCount {
			get {
				// A reader without rights gets 0, the same as an unsaved row.
				if( !IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ) {
					return 0;
				}

				return _currentUpdatedCount;
			}
			set {
				if(_currentUpdatedCount != value ) {
					_sentries.FieldRight( _tableInfo.UpdatedCount ).DemandRight( EFieldRight.Write );
					_currentUpdatedCount = value;
				}
			}
		}
		/// <inheritdoc/>
		protected override void Reset()
		{
			// Each current value is set back to its stored value, which undoes all changes and
			// clears IsDirty.
			_currentContactinterestId = _persistedContactinterestId;
			_currentContactId = _persistedContactId;
			_currentCinterestIdx = _persistedCinterestIdx;
			_currentStartDate = _persistedStartDate;
			_currentEndDate = _persistedEndDate;
			_currentFlags = _persistedFlags;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
      	
		/// <inheritdoc/>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo) {
			// The table info from the reader replaces the one from construction, so later field
			// lookups match this reader's columns.
			_tableInfo = (ContactInterestTableInfo) tableInfo;
			// These are unboxing casts, so each column must arrive as exactly this type. A DBNull
			// or a differently sized integer throws InvalidCastException.
			_persistedContactinterestId = (System.Int32) reader[_tableInfo.ContactinterestId];
			_persistedContactId = (System.Int32) reader[_tableInfo.ContactId];
			_persistedCinterestIdx = (System.Int32) reader[_tableInfo.CinterestIdx];
			_persistedStartDate = (System.DateTime) reader[_tableInfo.StartDate];
			_persistedEndDate = (System.DateTime) reader[_tableInfo.EndDate];
			_persistedFlags = (System.UInt32) reader[_tableInfo.Flags];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount];
			// Reset runs last, so the current values equal the loaded ones and the row starts
			// clean.
			Reset();
		}

		/// <inheritdoc/>
		protected override void SetPrimaryKey( int primaryKey) {
			// Only the current key changes. The persisted key stays 0 until a save succeeds, so
			// the row stays new and dirty until then.
			_currentContactinterestId = primaryKey;
		}

		/// <inheritdoc/>
		protected override async Task OnSaveAsync( BatchSave batchSave ) {
			// This adds nothing to the base save step.
			await base.OnSaveAsync(batchSave);
		}

		/// <inheritdoc/>
		protected override async Task OnSavedAsync(bool bSucceeded) {
			// The current values are copied to persisted ones only after a successful insert or
			// update. A failed save keeps the row dirty so it can be retried.
			if( bSucceeded ) { 
				// Any other statement type, such as a delete, leaves the stored values as they
				// were.
				if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate ) { 
					// Copying the key makes the row not new, provided the key is nonzero.
					_persistedContactinterestId = _currentContactinterestId;
					_persistedContactId = _currentContactId;
					_persistedCinterestIdx = _currentCinterestIdx;
					_persistedStartDate = _currentStartDate;
					_persistedEndDate = _currentEndDate;
					_persistedFlags = _currentFlags;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base is called after the copy, so anything it triggers already sees the saved
			// state.
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Validates the table row field values.
		/// </summary>
		/// <param name="rowValidator">A RowValidator value.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can rewrite the current values, and
			// through them the dirty state.
			rowValidator.ValidateField( ref _currentContactinterestId, _tableInfo.ContactinterestId );
			rowValidator.ValidateField( ref _currentContactId, _tableInfo.ContactId );
			rowValidator.ValidateField( ref _currentCinterestIdx, _tableInfo.CinterestIdx );
			rowValidator.ValidateField( ref _currentStartDate, _tableInfo.StartDate );
			rowValidator.ValidateField( ref _currentEndDate, _tableInfo.EndDate );
			rowValidator.ValidateField( ref _currentFlags, _tableInfo.Flags );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}
		
		/// <summary>
		/// Returns a ContactInterestRow containing an existing data row or a new empty ContactInterestRow.
		/// </summary>
		public static ContactInterestRow GetFromCustomSearch( CustomSearch query) {
			// This is the synchronous form of GetFromCustomSearchAsync. It returns a new row when
			// nothing matches.
			return query.ToContactInterestRow();
		}
	}
}
