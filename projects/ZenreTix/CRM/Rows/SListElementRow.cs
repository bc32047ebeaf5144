using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Cursors;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Drawer;
using ZenreTix.CRM.Data;
using ZenreTix;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A structure that represents a row of records loaded from the SListElement table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public partial class SListElementRow : TableRowBase
	{
		#region SListElementRow

		#region Constructors 
		/// <summary>
		/// Constructs a new instance of SListElementRow.
		/// </summary>
		/// <param name="idx">An internal index.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed" )]
        protected internal SListElementRow( SListElementRowIdxBase idx )
            : base( idx )
		{
            // A row made from an index shares that index's table info; a bare row gets the default
            // table info.
            if( idx != null )
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSListElementTableInfo();
		}
		#endregion

		#region CreateNew, GetFromReader, GetFromCustomSearch, GetFromIdx...
        /// <summary>
        /// Creates a new instance of SListElementRow.
        /// </summary>
        /// <returns>A new instance of SListElementRow.</returns>
        public static SListElementRow CreateNew()
        {
            return( SListElementRow )ClassFactory.Create( typeof( SListElementRow ) );
        }

        /// <summary>
        /// Gets a SListElementRow from reader.
        /// </summary>
        /// <param name="reader">The SoDataReader to read data from.</param>
        /// <param name="tableInfo">The SQL.SListElementTableInfo describing the data contained within reader.</param>
        /// <returns>A new instance of SListElementRow, loaded with data from reader.</returns>
        public static SListElementRow GetFromReader( SoDataReader reader, SListElementTableInfo tableInfo )
        {
            SListElementRow row = CreateNew();
            // A null id column means no row was found, for example in an outer join, so the row
            // stays new and keeps its default values.
            if( reader[ tableInfo.SListElementId ] != null )
                row.Load( reader, tableInfo );
            return row;
        }

		/// <summary>
		/// Gets a SListElementRow from a custom search.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>A new instance of SListElementRow.</returns>
        [CreateSyncVersion( OmitNullableDirective = true )]
		public static async System.Threading.Tasks.Task<SListElementRow> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default )
		{
            // The sync attribute also produces a blocking twin of this method, with the same
            // behaviour.
            return await query.ToSListElementRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a SListElementRow using the IdxSListElementId index.
		/// </summary>
		/// <param name="sListElementId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<SListElementRow> GetFromIdxSListElementIdAsync( int sListElementId, System.Threading.CancellationToken cancellationToken = default )
		{
			IdxSListElementId idx = new IdxSListElementId( sListElementId );
			// If no record has that id, what comes back is decided by the base RowLoadAsync; this
			// method adds no null check.
			return await idx.ToSListElementRowAsync(cancellationToken);
		}
		#endregion

		#region Properties
		#region TableInfo
		private SListElementTableInfo _tableInfo;

		/// <summary>
		/// Returns the SQL.SListElementTableInfo describing this SListElementRow.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Returns the SQL.SListElementTableInfo describing this SListElementRow.
		/// </summary>
		public SListElementTableInfo SListElementTableInfo { get { return _tableInfo; } }
		#endregion

        #region ToString
        /// <summary>
        /// Gets the string representation of this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The tags are based on the current values, so a row with unsaved edits reads
            // "[Dirty]".
            string s = "SListElement ";
            if( IsNew )
                s += "[New] ";
            if( IsDirty )
                s += "[Dirty] ";
            s += "(" + SListElementId.ToString() + ") ";
            // Empty fields are skipped, and each printed field ends with ", ", trailing comma
            // included.
            if( _currentAddress != string.Empty )
                s += _currentAddress + ", ";
            if( _currentName != string.Empty )
                s += _currentName + ", ";
            if( _currentSms != string.Empty )
                s += _currentSms + ", ";
            return s;
        }
        #endregion

		#region this[string fieldName]
		/// <summary>
		/// Gets or sets the value for a given field.
		/// <para>The fieldName is not case sensitive, 
		/// and underscores (SQL_Fieldname) are allowed.</para>
		/// <para>The following are all valid: 
		/// "fieldname" or "field_name" or "SQL_FIELDNAME" or "sql_fieldname".  Etc...</para>
		/// </summary>
		public override object this[string fieldName]
		{
			get	
			{
				// Names are matched after lower-casing and dropping underscores, so
				// "SList_Element_Id", "id" and "ID" all reach the key.
				switch( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
					case "slistelementid":
						return SListElementId;

					case "listid":
						return ListId;

					case "address":
						return Address;

					case "name":
						return Name;

					case "sms":
						return Sms;

					case "status":
						return Status;
									
					default:
                        throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			set 	
			{ 
				switch( fieldName.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
					case "slistelementid":
                        // The key is only set by SetPrimaryKey, UpdateRow or a load, never through
                        // the field indexer.
                        throw new SoException( "It is not possible assign a value to the primary key.", true );

					case "listid":
						// A direct cast: a null value or a boxed type other than int throws
						// InvalidCastException or NullReferenceException.
						ListId = (int)value;
						break;

					case "address":
						Address = (string)value;
						break;

					case "name":
						Name = (string)value;
						break;

					case "sms":
						Sms = (string)value;
						break;

					case "status":
						// The cast accepts any boxed ElementStatus; a boxed short or int of the
						// same number throws instead.
						Status = (ElementStatus)value;
						break;
									
					default:
                        throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}

		/// <summary>
		/// Sets the provided value to the named value.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="value">The value to set on the field.</param>
		protected override void InternalSetValue( string fieldName, object value )
		{
			// Same name mapping and casts as the indexer setter; keep the two switches in step
			// when a field is added.
			switch( fieldName.ToLowerInvariant().Replace("_", "") )
			{
				case "id":
				case "slistelementid":
                    throw new SoException( "It is not possible assign a value to the primary key.", true );

				case "listid":
					ListId = (int)value;
					break;

				case "address":
					Address = (string)value;
					break;

				case "name":
					Name = (string)value;
					break;

				case "sms":
					Sms = (string)value;
					break;

				case "status":
					Status = (ElementStatus)value;
					break;
									
				default:
					throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}
		#endregion

		#region GetPersistedFieldValue
		/// <summary>
		/// Gets the persisted value of the specified field.
		/// </summary>
		/// <param name="field">The field to get the value for.</param>
		/// <returns>The value of the specified field.</returns>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// A loaded row only answers for its own table info instance, while a new row accepts
			// any table info for the same table; other fields give null.
			if( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				switch( field.Name.ToLowerInvariant().Replace("_", "") )
				{
					case "id":
						// Without read rights each field gives back its default instead of the
						// stored value: 0, -1, an empty string or Normal.
						return _sentries.FieldRight( _tableInfo.SListElementId ).CanDo( EFieldRight.Read ) ? _persistedSListElementId : 0;

					case "listid":
						return _sentries.FieldRight( _tableInfo.ListId ).CanDo( EFieldRight.Read ) ? _persistedListId : -1;

					case "address":
						return _sentries.FieldRight( _tableInfo.Address ).CanDo( EFieldRight.Read ) ? _persistedAddress : string.Empty;

					case "name":
						return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read ) ? _persistedName : string.Empty;

					case "sms":
						return _sentries.FieldRight( _tableInfo.Sms ).CanDo( EFieldRight.Read ) ? _persistedSms : string.Empty;

					case "status":
						return _sentries.FieldRight( _tableInfo.Status ).CanDo( EFieldRight.Read ) ? _persistedStatus : (ElementStatus)0;

					default:
						throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}
			return null;
		}
		#endregion

		#region IsPersistedFieldValueKnown
		/// <summary>
		/// Specifies if the persisted value of the specified field is known.
		/// </summary>
		/// <param name="field">The field to get the information for.</param>
		/// <returns>True if the persisted value of the field is known, otherwise false.</returns>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if( ( field.Parent == TableInfo && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
			{
				// Unlike GetPersistedFieldValue, an unknown field name returns false here rather
				// than throwing.
				switch( field.Name.ToLowerInvariant().Replace("_", "") )

				{
					case "id":
						return _sentries.FieldRight( _tableInfo.SListElementId ).CanDo( EFieldRight.Read );

					case "listid":
						return _sentries.FieldRight( _tableInfo.ListId ).CanDo( EFieldRight.Read );

					case "address":
						return _sentries.FieldRight( _tableInfo.Address ).CanDo( EFieldRight.Read );

					case "name":
						return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read );

					case "sms":
						return _sentries.FieldRight( _tableInfo.Sms ).CanDo( EFieldRight.Read );

					case "status":
						return _sentries.FieldRight( _tableInfo.Status ).CanDo( EFieldRight.Read );

				}
			}
			return false;
		}
		#endregion

		#region Persisted Fields
		/// <summary>The PersistedSListElementId is internal because we don't support changing the primary key.</summary>
		protected int _persistedSListElementId;
		/// <summary>The PersistedListId maps to the ListId field.</summary>
        protected int _persistedListId = -1;
		/// <summary>The PersistedAddress maps to the Address field.</summary>
        protected string _persistedAddress = string.Empty;
		/// <summary>The PersistedName maps to the Name field.</summary>
        protected string _persistedName = string.Empty;
		/// <summary>The PersistedSms maps to the Sms field.</summary>
        protected string _persistedSms = string.Empty;
		/// <summary>The PersistedStatus maps to the Status field.</summary>
		protected ElementStatus _persistedStatus;
		#endregion

		#region Current Fields
		/// <summary>The CurrentSListElementId is internal because we don't support changing the primary key.</summary>
		protected int _currentSListElementId;
		/// <summary>The CurrentListId maps to the ListId field.</summary>
        protected int _currentListId = -1;
		/// <summary>The CurrentAddress maps to the Address field.</summary>
        protected string _currentAddress = string.Empty;
		/// <summary>The CurrentName maps to the Name field.</summary>
        protected string _currentName = string.Empty;
		/// <summary>The CurrentSms maps to the Sms field.</summary>
        protected string _currentSms = string.Empty;
		/// <summary>The CurrentStatus maps to the Status field.</summary>
		protected ElementStatus _currentStatus;
		#endregion

		#region Primary Key
		/// <summary>
        /// A SqlParameter representing the persisted value of the SQL.SListElementTableInfo.SListElementIdColumn.  
		/// This property provides strong typing for the value of the PrimaryKey property.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The parameter is built from the current id, which must equal the stored one for
				// an update.
				return S.Parameter( Convert.ToInt32( _currentSListElementId ) );
			}
		}

        /// <summary>
        /// Provides the FieldInfo instance of the primary key associated with the SQL.SListElementTableInfo.SListElementIdColumn column.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
		{
			get	
			{
				return _tableInfo.SListElementId;
			}
		}

        /// <summary>
        /// Specifies if the row is a new row (not yet stored in the database).
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A stored id of 0 marks a row as new, so an id of 0 can never be treated as a
                // saved record.
                return _persistedSListElementId == 0;
            }
        }
        /// <summary>
        /// Makes this row resemble a new row (not yet stored in the database).
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSListElementId = 0;
            // The current id of -1 differs from the stored 0, so the row also reads as dirty until
            // it is saved.
            _currentSListElementId = -1;
        }
		#endregion

		#region Defaulting
		/// <summary>
		/// Sets the default values for this row, only overwriting
		/// values not set with non-defaulted values.
		/// </summary>
		/// <param name="cancellationToken"></param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync( DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default )
		{
			// Per the contract of this method, only fields still at their defaults are
			// overwritten.
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// Specifies if any of the fields in this row has been modified.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Strings are compared with ==, so this is an ordinal value check, and null counts
				// as different from empty.
				return
					_currentSListElementId != _persistedSListElementId ||
					_currentListId != _persistedListId ||
					_currentAddress != _persistedAddress ||
					_currentName != _persistedName ||
					_currentSms != _persistedSms ||
					_currentStatus != _persistedStatus ;
			}
		}
		#endregion

		#region InnerFieldValuePairs
        /// <summary>
        /// Gets the ArgumentParameterCollection containing all the fields in this row that should be used when persisting this row.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();

				if( IsNew )
				{
					// An insert sends every column, including the current id, whatever the base
					// class then does with it.
					apc[ _tableInfo.SListElementId ] = S.Parameter( _currentSListElementId );
					apc[ _tableInfo.ListId ] = S.Parameter( _currentListId );
					apc[ _tableInfo.Address ] = S.Parameter( _currentAddress );
					apc[ _tableInfo.Name ] = S.Parameter( _currentName );
					apc[ _tableInfo.Sms ] = S.Parameter( _currentSms );
					// The status is sent as a short, matching how OnLoad reads it back.
					apc[ _tableInfo.Status ] = S.Parameter( ( short )_currentStatus, true );
				}
				else
				{
					// An update must never change the key; a mismatch, for example after
					// SetRowAsNew on a loaded row, throws.
					if( _currentSListElementId != _persistedSListElementId )
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. SListElement.SListElementId) should be the same for an SQL UPDATE command!", true );
					// An update sends only the columns that changed, so a row with nothing changed
					// gives an empty collection.
					if( _currentListId != _persistedListId )
						apc[ _tableInfo.ListId ] = S.Parameter( _currentListId );
					if( _currentAddress != _persistedAddress )
						apc[ _tableInfo.Address ] = S.Parameter( _currentAddress );
					if( _currentName != _persistedName )
						apc[ _tableInfo.Name ] = S.Parameter( _currentName );
					if( _currentSms != _persistedSms )
						apc[ _tableInfo.Sms ] = S.Parameter( _currentSms );
					if( _currentStatus != _persistedStatus )
						apc[ _tableInfo.Status ] = S.Parameter( ( short )_currentStatus, true );
				}

				return apc;
			}	
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the primary key (SListElementId) of this row.
		/// </summary>
		public virtual int SListElementId
		{
			get { return _currentSListElementId; }
		}

		/// <summary>
		/// Gets or sets the ListId of this row.
		/// </summary>
		public virtual int ListId
		{
			get { return _currentListId; }
			set
			{
				// The setter does not raise events or mark anything; IsDirty is derived only from
				// the current and stored values.
				if( _currentListId != value )
					_currentListId = value;
			}
		}

		/// <summary>
		/// Gets or sets the Address of this row.
		/// </summary>
		public virtual string Address
		{
			get { return _currentAddress; }
			set
			{
				if( _currentAddress != value )
					_currentAddress = value;
			}
		}

		/// <summary>
		/// Gets or sets the Name of this row.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				if( _currentName != value )
					_currentName = value;
			}
		}

		/// <summary>
		/// Gets or sets the Sms of this row.
		/// </summary>
		public virtual string Sms
		{
			get { return _currentSms; }
			set
			{
				if( _currentSms != value )
					_currentSms = value;
			}
		}

		/// <summary>
		/// Gets or sets the Status of this row.
		/// </summary>
		public virtual ElementStatus Status
		{
			get { return _currentStatus; }
			set
			{
				if( _currentStatus != value )
					_currentStatus = value;
			}
		}
		#endregion
		#endregion

		#region Reset
		/// <summary>
		/// Specifies if the persisted values should be changed to reflect the current values.
		/// </summary>
		protected override void Reset()
		{
			// Gives back the saved values, undoing any unsaved edits; OnLoad relies on this to
			// make a freshly read row clean.
			_currentSListElementId = _persistedSListElementId;
			_currentListId = _persistedListId;
			_currentAddress = _persistedAddress;
			_currentName = _persistedName;
			_currentSms = _persistedSms;
			_currentStatus = _persistedStatus;
        }
		#endregion

		#region OnLoad
		/// <summary>
        /// Overridden version of OnLoad in order to configure the index of this row accoring the the ListElement primary key.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The stored table info is replaced by the one used in the query, so later
			// GetPersistedFieldValue checks compare against it.
			_tableInfo = (SListElementTableInfo)tableInfo;
			// Obtain the persistected values of this row from reader
			_persistedSListElementId = (int)reader[_tableInfo.SListElementId];
			// Direct casts: a database NULL in any of these columns throws on load instead of
			// falling back to a default.
			_persistedListId = (int)reader[_tableInfo.ListId];
			_persistedAddress = (string)reader[_tableInfo.Address];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedSms = (string)reader[_tableInfo.Sms];
			// The status column is unboxed as a short first and then turned into the enum;
			// unboxing straight to the enum would throw.
			_persistedStatus = (ElementStatus)(short)reader[_tableInfo.Status];

			// Must run after all stored values are set, so the current values copy a full snapshot
			// and IsDirty is false.
			Reset();
		}
		#endregion

		#region SetPrimaryKey
		/// <summary>
        /// Overridden version of SetPrimaryKey in order to configure the index of this row accoring the the SListElement primary key.
		/// </summary>
		/// <param name="primaryKey">The new primary key, may not be null.</param>		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the stored id follows in OnSavedAsync, so IsNew stays
			// true until the save succeeds.
			_currentSListElementId = primaryKey;
        }
		#endregion

		#region OnSaveAsync
        /// <summary>
        /// The method called when this row is saved.
        /// <para>This method prepares the SQL command to save the data, but does not yet execute this command.</para>
        /// <para>The command is executed when the corresponding ZenreTixTable is closed via Close().</para>
        /// </summary>
        /// <param name="batchSave">The BatchSave that the save operation belongs to.</param>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync( batchSave );
		}
		#endregion

		#region Validate
		/// <summary>
		/// Validates the data in this row.
		/// </summary>
		/// <param name="rowValidator">The row validator.</param>
		public override void Validate( RowValidator rowValidator )
		{
			// The fields are passed by ref, so the validator may adjust the current values
			// themselves, for example by clamping or trimming.
			rowValidator.ValidateField( ref _currentSListElementId, _tableInfo.SListElementId );
			rowValidator.ValidateField( ref _currentListId, _tableInfo.ListId );
			rowValidator.ValidateField( ref _currentAddress, _tableInfo.Address );
			rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
			rowValidator.ValidateField( ref _currentSms, _tableInfo.Sms );
			rowValidator.ValidateField( ref _currentStatus, _tableInfo.Status );
		}
		#endregion

		#region OnSavedAsync
		/// <summary>
		/// The method called after save.
		/// </summary>
		/// <param name="bSucceeded">Specified if the operation succeeded.</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// After a delete, or when the save fails, the stored values stay as they were, so
				// the row keeps its dirty state.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Commit values to persisted variables
					_persistedSListElementId = _currentSListElementId;
	
					// Copying current into stored values makes IsDirty false and IsNew false once
					// a key has been assigned.
					_persistedListId = _currentListId;
					_persistedAddress = _currentAddress;
					_persistedName = _currentName;
					_persistedSms = _currentSms;
					_persistedStatus = _currentStatus;
				}
			}
			
			// Runs after the values are committed, so the base logic and its handlers see the
			// saved state.
			await base.OnSavedAsync( bSucceeded );
		}
		#endregion

		#region Inner Classes

		#region SListElementRowIdxBase
		/// <summary>
        /// Serves as a basis for three-tiered indexes on SListElement.
		/// Internal use only.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class SListElementRowIdxBase : IdxBase<SListElementTableInfo>
		{
            public static implicit operator SListElementRow(SListElementRowIdxBase pThis)
            {
                return pThis.ToSListElementRow();
            }

            public static implicit operator SListElementRows(SListElementRowIdxBase pThis)
            {
                return pThis.ToSListElementRows();
            }

			#region Constructors
			/// <summary>
			/// Constructor.
			/// </summary>
			protected SListElementRowIdxBase() : base( TablesInfo.GetSListElementTableInfo() ) { }
			#endregion

            #region SQLTableInfo
            /// <summary>
            /// Returns the SQL.SListElementTableInfo describing SListElement.
            /// </summary>
            [Obsolete( "Use the inherited TableInfo property instead." )]
            public SListElementTableInfo SListElementTableInfo
            {
                get { return this.TableInfo; }
            }
            #endregion

            #region ToXXX
            /// <summary>
            /// Returns a new SListElementRow loaded with data.
            /// </summary>
            /// <returns>A new SListElementRow, loaded with data.</returns>
            public async System.Threading.Tasks.Task<SListElementRow> ToSListElementRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // With a null handler, the row loads without any custom hook.
                return await ToSListElementRowAsync( null, cancellationToken );
            }
            
            /// <summary>
            /// Returns a new SListElementRow loaded with data.
            /// </summary>
            /// <param name="handler">A handler implementation that will be invoked within RowLoad.</param>
            /// <returns>A new SListElementRow, loaded with data.</returns>
            public async System.Threading.Tasks.Task<SListElementRow> ToSListElementRowAsync( ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default )
            {
                // Passing the index to the constructor ties the row to it, so the load uses this
                // index's restriction and table info.
                SListElementRow row = ( SListElementRow )ClassFactory.Create( typeof( SListElementRow ), new object[] { this } );
                await row.RowLoadAsync( handler, cancellationToken );
                return row;
            }

            /// <summary>
            /// Returns a new SListElementRows collection loaded with data.
            /// </summary>
            /// <returns>A new SListElementRows collection, loaded with data.</returns>
            public async System.Threading.Tasks.Task<SListElementRows> ToSListElementRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSListElementRowsAsync( null, cancellationToken );
            }
            
            /// <summary>
            /// Returns a new SListElementRows collection loaded with data.
            /// </summary>
            /// <param name="tableRowHandlerFactory">An ITableRowHandlerFactory implementation that will be invoked within RowsLoad.</param>
            /// <returns>A new SListElementRows collection, loaded with data.</returns>
            public async System.Threading.Tasks.Task<SListElementRows> ToSListElementRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default )
            {
                // The collection keeps this index, so AddNew on it presets the values taken from
                // the index.
                SListElementRows rows = new SListElementRows( this );
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return rows;
            }

            /// <summary>
            /// Returns a new SListElementRow loaded with data.
            /// </summary>
            /// <returns>A new SListElementRow, loaded with data.</returns>
            public SListElementRow ToSListElementRow()
            {
                return this.ToSListElementRow( null );
            }
           
            /// <summary>
            /// Returns a new SListElementRow loaded with data.
            /// </summary>
            /// <param name="handler">A handler implementation that will be invoked within RowLoad.</param>
            /// <returns>A new SListElementRow, loaded with data.</returns>
            public SListElementRow ToSListElementRow( ITableRowLoadHandler handler )
            {
                // This is the blocking twin of ToSListElementRowAsync and must stay identical in
                // how the row is built.
                SListElementRow row = ( SListElementRow )ClassFactory.Create( typeof( SListElementRow ), new object[] { this } );
                row.RowLoad( handler );
                return row;
            }

            /// <summary>
            /// Returns a new SListElementRows collection loaded with data.
            /// </summary>
            /// <returns>A new SListElementRows collection, loaded with data.</returns>
            public SListElementRows ToSListElementRows()
            {
                return this.ToSListElementRows( null );
            }

            /// <summary>
            /// Returns a new SListElementRows collection loaded with data.
            /// </summary>
            /// <param name="tableRowHandlerFactory">An ITableRowHandlerFactory implementation that will be invoked within RowsLoad.</param>
            /// <returns>A new SListElementRows collection, loaded with data.</returns>
            public SListElementRows ToSListElementRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                // This is the blocking twin of ToSListElementRowsAsync.
                SListElementRows rows = new SListElementRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return rows;
            }
            #endregion
		}
		#endregion

		#region SListElementRowIdx
        /// <summary>
        /// Base class for all indexes on SListElement.
		/// Internal use only.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class SListElementRowIdx : SListElementRowIdxBase
		{
			#region Constructors
			/// <summary>
			/// Constructor.
			/// </summary>
			protected SListElementRowIdx() { }
			#endregion
		}
		#endregion

		#region IdxSListElementId
        /// <summary>
        /// The primary key index for SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public class IdxSListElementId : SListElementRowIdx
		{
			#region Private Fields
			private int _sListElementId;			
			#endregion

			#region Constructors
			/// <summary>
			/// Creates a new instance of the IdxSListElementId class.
            /// For internal use only.
			/// </summary>
            /// <param name="sListElementId">The SListElementId to use.</param>
			public IdxSListElementId( int sListElementId ) { _sListElementId = sListElementId; }
			#endregion

			#region Overrides
			/// <summary>
			/// Updates row with values from the index.  Called when a new row is added to an indexed collection.
			/// </summary>
            /// <param name="baseRow">The SListElementRow.</param>
			public override void UpdateRow( TableRowBase baseRow )
			{
                ((SListElementRow)baseRow)._currentSListElementId = _sListElementId;
			}

			/// <summary>
			/// Gets the internal restriction that will be appended to the WHERE clause of the search query.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// An id of 0 can match no saved row, since a stored 0 means the row is new.
					return TableInfo.SListElementId.Equal( S.Parameter( _sListElementId ) );
				}
			}
			#endregion
		}
		#endregion

		#region CustomSearch
        /// <summary>
        /// The CustomSearch index for accessing SListElement.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible" )]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class CustomSearch : SListElementRowIdx
		{
			#region Private Fields
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			#region Constructors
			/// <summary>
			/// Creates a new instance of the CustomSearch class.
			/// </summary>
			public CustomSearch() 
			{ 
				// The sort order starts empty; callers change it through OrderBy, as it cannot be
				// replaced.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region Overrides
			/// <summary>
			/// Updates row with values from the index.  Called when a new row is added to an indexed collection.
            /// Does nothing.
			/// </summary>
            /// <param name="row">The SListElementRow (not used).</param>
			public override void UpdateRow( TableRowBase row )
			{
                // do nothing...
			}

			/// <summary>
            /// Gets the restriction of this search.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
            /// Gets the sort order of this search.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
            #endregion

			#region Public Properties
            /// <summary>
            /// Gets or sets the base restriction for the set of SListElementRows returned by this index
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            /// <summary>
            /// Gets the sort order for the result.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }
			#endregion

            #region Public Methods
            /// <summary>
            /// Appends the specified restriction to the Restriction property using 
            /// the boolean "and" operator.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append</param>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                // With no restriction yet, the right-hand side becomes the whole restriction;
                // later calls chain to the left, as in the collection search.
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }
            /// <summary>
            /// Appends the specified restriction to the Restriction property using 
            /// the boolean "or" operator.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to append</param>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
            #endregion
		}
		#endregion

		#endregion

		#endregion
	}
    /// <summary>
    /// Struct to hold record of SListElement
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class SListElementRecordData 
	{
		/// <summary>
        /// The SListElementId value for the record in the SListElement table.
		/// </summary>
		public int SListElementId;
        
		/// <summary>
        /// The ListId value for the record in the SListElement table.
		/// </summary>
		public int ListId = -1;
        
		/// <summary>
        /// The Address value for the record in the SListElement table.
		/// </summary>
		public string Address = string.Empty;
        
		/// <summary>
        /// The Name value for the record in the SListElement table.
		/// </summary>
		public string Name = string.Empty;
        
		/// <summary>
        /// The Sms value for the record in the SListElement table.
		/// </summary>
		public string Sms = string.Empty;
        
		/// <summary>
        /// The Status value for the record in the SListElement table.
		/// </summary>
		public ElementStatus Status;
        
	}

}
