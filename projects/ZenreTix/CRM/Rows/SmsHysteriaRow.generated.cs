using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class SmsHysteriaRow : TableRowBase
	{
		private SmsHysteriaTableInfo _tableInfo;
		#region Persisted (Private) Variables

		protected int _persistedSmsHysteriaId;
		
		protected string _persistedRecipientAddress = String.Empty;
		
		protected System.DateTime _persistedCreatedAt = System.DateTime.MinValue;
		

		#endregion

		#region Current (Private) Variables

		protected int _currentSmsHysteriaId;
		
		protected string _currentRecipientAddress = String.Empty;
		
		protected System.DateTime _currentCreatedAt = System.DateTime.MinValue;
		

		#endregion
		#region Indexed Get/Set on Fieldname


		/// <value>A valid value for the field to set.</value>
		/// <exception cref="System.ArgumentException">Thrown when an unknown field name is given.</exception>
		public override object this[string fieldName]
		{
			get
			{
				//values are ordered like defined in SmsHysteria.jalvolor
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "id":
					case "smshysteriaid":
						return this.SmsHysteriaId;
						
						
					case "recipientaddress":
						return this.RecipientAddress;
						
						
					case "createdat":
						return this.CreatedAt;
						
												
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}        
		    }


			set
			{
				//values are ordered like defined in SmsHysteria.jalvolor
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "id":
					case "smshysteriaid":
						// The primary key cannot be set by name; it changes only through loading,
						// SetPrimaryKey after a save, or an id index updating the row.
						throw new SoException("It is not possible assign a value to the primary key.", true);
						
					case "recipientaddress":
						this.RecipientAddress = (string) value;
						break;
						
					case "createdat":
						this.CreatedAt = (System.DateTime) value;
						break;
						
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}        			
			}
		}

		/// <summary>
		/// Sets a value to a field. Using a the matching Set method for the type of the field,
		/// and calling this one when field is not known at compile type (from a CRMScript, T4,
		/// Webservice call, etc.) In this variant, the field name is given as an argument.
		/// </summary> 
		protected override void InternalSetValue(string fieldName, object value)
		{
			//values are ordered like defined in SmsHysteria.jalvolor
			switch(fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "id":
				case "smshysteriaid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
                    
				case "recipientaddress":
					this.RecipientAddress = (string) value;
					break;

				case "createdat":
					this.CreatedAt = (System.DateTime) value;
					break;

				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}        			
		}
		#endregion

		#region Field and Value Retrieval Methods

		/// <summary>
		/// Returns the persisted value of the given field.
		/// </summary> 
		/// <exception cref="System.ArgumentException">Unknown field</exception>
		/// <remarks>
		/// The returned value is the value with which the row was initialized, 
		/// or (if the row has been saved to the database) the value that was 
		/// last saved to the database.  
		/// </remarks>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The table check depends on IsNew: a saved row matches only its own table info
			// instance, while a new row accepts any info for the same table. Any other field
			// yields null rather than an exception.
			if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew))
			{
				//fields are ordered like defined in SmsHysteria.jalvolor
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id":
						// When the read right is missing, the field's default (0, empty string or
						// DateTime.MinValue) is returned instead of the stored value, so callers
						// cannot tell a hidden value from a real default;
						// IsPersistedFieldValueKnown reports which case applies.
						if (!_sentries.FieldRight(_tableInfo.SmsHysteriaId).CanDo(EFieldRight.Read))
						{
							return 0;
						}
						
						return _persistedSmsHysteriaId;
						
					case "recipientaddress":
						if (!_sentries.FieldRight(_tableInfo.RecipientAddress).CanDo(EFieldRight.Read))
						{
							return String.Empty;
						}
						
						return _persistedRecipientAddress;
						
					case "createdat":
						if (!_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read))
						{
							return System.DateTime.MinValue;
						}
						
						return _persistedCreatedAt;
						
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}
		
		/// <summary>
		/// Determines whether the persisted value can be read.
		/// </summary> 
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew))
			{
				//fields are ordered like defined in SmsHysteria.jalvolor
				switch(field.Name.ToLowerInvariant().Replace("_",""))
				{
					// Unknown field names fall out of the switch and return false here, whereas
					// GetPersistedFieldValue throws for them.
					case "id":
						return _sentries.FieldRight(_tableInfo.SmsHysteriaId).CanDo(EFieldRight.Read);
						
					case "recipientaddress":
						return _sentries.FieldRight(_tableInfo.RecipientAddress).CanDo(EFieldRight.Read);
						
					case "createdat":
						return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
				}
			}
            	
			return false;
		}
		#endregion
		#region Constructor

		///<summary> 
		/// Please use SmsHysteriaRow.CreateNew or SmsHysteriaRow.GetFromId
		///</summary> 
		protected internal SmsHysteriaRow(SmsHysteriaRowIdxBase idx) : base(idx)
		{			
			// A row built from an index takes that index's table info; without an index the shared
			// table info is used.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;				
			}
			else
			{
				_tableInfo = TablesInfo.GetSmsHysteriaTableInfo();				
			}
		}
		#endregion

		#region Create, Get
		
		public static SmsHysteriaRow CreateNew()
		{
			return (SmsHysteriaRow) ClassFactory.Create(typeof(SmsHysteriaRow));
		}

		/// <summary>
		/// Creates a Row object from a DataReader.
		/// </summary>
		/// <remarks>
		/// Created a new row and retrieves data for a DataReader. If the read data is
		/// not valid, a NULL reference object is returned (which can be tested for).
		/// </remarks>
		public static SmsHysteriaRow GetFromReader(SoDataReader reader, SmsHysteriaTableInfo tableInfo)
		{
			SmsHysteriaRow newRow = SmsHysteriaRow.CreateNew();

			// The row is loaded only when the reader has a value for the id; otherwise the freshly
			// created row is returned unloaded and still counts as new.
			if ((reader[tableInfo.SmsHysteriaId]) != null)
			{
				newRow.Load(reader, tableInfo);
			}

			return newRow;
		}
		
		/// <summary>
		///  Gets an SmsHysteriaRow for a record in the SmsHysteria table by Custom search.
		/// </summary>
		/// <param name="query"> Custom search for criteria for the SmsHysteria record to retrieve.</param>
		public static async Task<SmsHysteriaRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{			
			return await query.ToSmsHysteriaRowAsync(cancellationToken);
			
		}

		/// <summary>
		///  Gets an SmsHysteriaRow for a record in the SmsHysteria table by IdxSmsHysteriaId search.
		/// </summary>
		/// <param name="smsHysteriaId"> Restriction on the SmsHysteriaId field.</param>
		public static async Task<SmsHysteriaRow> GetFromIdxSmsHysteriaIdAsync(int smsHysteriaId, CancellationToken cancellationToken = default)
		{
			IdxSmsHysteriaId queryIdxSmsHysteriaId = new IdxSmsHysteriaId(smsHysteriaId);
			return await queryIdxSmsHysteriaId.ToSmsHysteriaRowAsync(cancellationToken);
		}

		#endregion

		#region Table-Specific (Non-Standard) Methods


		#endregion

		#region Table and Field Info
		
		///<summary>
		///Gets the static table info object for the associated table.
		///</summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		///<summary>
		///Gets the static table info object for the associated table.
		///</summary>
		/// <remarks>The returned object is the same as the one
		/// you get from the TableInfo property, only the return type
		/// is strongly typed to the actual table info class and is,
		/// therefore, more convenient to use.</remarks>
		public SmsHysteriaTableInfo SmsHysteriaTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion

		
		#region SetDefaultsAsync

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		public override string ToString()
		{
			string s = "SmsHysteria ";
            
			if (IsNew)
				s += "[New] ";
            
			if (IsDirty)
				s += "[Dirty] ";
            
            
			s += "(" + SmsHysteriaId + ") ";

						
					// The address appears only when it is not empty; the trailing ", " stays on
					// the result.
					if (_currentRecipientAddress != String.Empty)
						s += _currentRecipientAddress + ", ";
					

			return s;
		}

		#region Common Row Methods

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current id, which is 0 or -1 on a new row, becomes the key parameter.
				return S.Parameter(System.Convert.ToInt32(_currentSmsHysteriaId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get 
			{
				return _tableInfo.SmsHysteriaId;
			}
		}

		/// <summary> 
		/// Indicates whether the row currently represents a new record in the database, or an existing record.
		/// </summary>
		/// <remarks>
		/// A row is new if it was initialized by CreateNew() and has not been saved since,
		/// or if the row was initialized by a Get(..) method, but the no data was found in the database.
		///</remarks>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted id is 0; OnLoad and a successful
				// save are the only steps that set it non-zero, and SetRowAsNew resets it to 0.
				return (_persistedSmsHysteriaId == 0);
			}
		}


		public override void SetRowAsNew()
		{
			_persistedSmsHysteriaId = 0;
			// The current id becomes -1 while the persisted id is 0, so the two always differ and
			// IsDirty is true after this call, even with no field changed.
			_currentSmsHysteriaId = -1;
		}

		/// <summary>  
		/// Specifies whether the row's current field values differ from the persisted ones. 
		/// If this property returns TRUE, it indicates that a call to Save() will result in an UPDATE (if !IsNew), or an INSERT (if IsNew)
		///</summary>
		public override bool IsDirty
		{
			get
			{
				//fields are ordered like defined in SmsHysteria.jalvolor
				return (_currentSmsHysteriaId != _persistedSmsHysteriaId 	|| 
				
						_currentRecipientAddress != _persistedRecipientAddress 	|| 
						_currentCreatedAt != _persistedCreatedAt 
				
						);
			}
		}
		#endregion
        
		/// <summary>
		/// A list of changes/field value ArgumentParameterCollection objects 
		/// for fields that have changed.
		/// </summary> 
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection 
			InnerFieldValuePairs
		{ 
			get
			{  
				ArgumentParameterCollection changedFields = new ArgumentParameterCollection(); 

				// A new row sends every field, id included, because nothing is persisted to
				// compare against; an existing row sends only fields whose values changed.
				if (IsNew)
				{
					//fields are ordered like defined in SmsHysteria.jalvolor

					changedFields[_tableInfo.SmsHysteriaId] = S.Parameter(this._currentSmsHysteriaId);	

					changedFields[_tableInfo.RecipientAddress] = S.Parameter(this._currentRecipientAddress);	

					changedFields[_tableInfo.CreatedAt] = S.Parameter(this._currentCreatedAt);	
				}
				else
				{	
					// An UPDATE keys on the id, so the current and persisted ids must match; a row
					// whose current id was altered after loading is refused here instead of
					// updating a different record.
					if (_currentSmsHysteriaId != _persistedSmsHysteriaId)
					{
						// The above *should* be valid and shouldn't be able 
						// to change we throw an exception. This should never 
						// come up unless someone tinkered with our table info 
						// editor.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SmsHysteria.SmsHysteriaId) should be the same for an SQL UPDATE command!", true); 
					}

					//fields are ordered like defined in SmsHysteria.jalvolor

					if (_currentRecipientAddress != _persistedRecipientAddress)
						changedFields[_tableInfo.RecipientAddress] = S.Parameter(this._currentRecipientAddress);

					if (_currentCreatedAt != _persistedCreatedAt)
						changedFields[_tableInfo.CreatedAt] = S.Parameter(this._currentCreatedAt);

				}
				return changedFields;
			}
		}
		
		#region Base Properties
	
		///<summary>
		///SmsHysteriaId
		///</summary>
		///
		public virtual int SmsHysteriaId
		{
			get
			{
				return this._currentSmsHysteriaId;
			}
		}
	
		///<summary>
		///RecipientAddress
		///</summary>
		///
		public virtual string RecipientAddress
		{
			get
			{
				return this._currentRecipientAddress;
			}
			set
			{
				// Assigning an equal value leaves the row unchanged; dirtiness comes from
				// comparing with the persisted value, not from the assignment itself.
				if (_currentRecipientAddress != value)
				{	
					this._currentRecipientAddress = value;
				}
			}
		}
	    
		///<summary>
		///CreatedAt
		///</summary>
		///
		public virtual System.DateTime CreatedAt
		{
			get
			{
				return this._currentCreatedAt;
			}
			set
			{
				if (_currentCreatedAt != value)
				{	
					this._currentCreatedAt = value;
				}
			}
		}
	    
        #endregion

        #region Save Related Functions
		/// <summary>
		/// Resets the fields that are currently being edited into the persisted or stored values.
		/// </summary>
		///<remarks>
		/// This method will usually only be used internally. It can be used when you have
		/// changed the values of a row and no longer want to save that row. By calling the
		/// Reset() method the row will be reset to the values it had before you saved it.
		///</remarks>
		protected override void Reset()
		{
			//fields are ordered like defined in SmsHysteria.jalvolor
			_currentSmsHysteriaId = _persistedSmsHysteriaId;
					
			_currentRecipientAddress = _persistedRecipientAddress;
					
			_currentCreatedAt = _persistedCreatedAt;
					
			
		}

		/// <summary>
		/// Will load the row object from the database.
		/// </summary>
		/// <remarks>
		/// Note! This method should really only be called from within the various "Get" methods.
		/// </remarks>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SmsHysteriaTableInfo) tableInfo;

			//fields are ordered like defined in SmsHysteria.jalvolor

			this._persistedSmsHysteriaId = (int)reader[_tableInfo.SmsHysteriaId];

			// These are direct casts, so a reader value of another type, such as a database null,
			// throws InvalidCastException instead of falling back to the field default.
			this._persistedRecipientAddress = (string)reader[_tableInfo.RecipientAddress];

			this._persistedCreatedAt = (System.DateTime)reader[_tableInfo.CreatedAt];

			
			// Reset runs after the persisted fields are filled, copying them into the current
			// fields so a freshly loaded row is not dirty.
			Reset();
		}

		/// <summary>
		/// Called after a row has been saved to set the new (saved) primary key.
		/// </summary>
		/// <param name="primaryKey">Primary key returned by the database after a save</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id is set here; the persisted id catches up in OnSavedAsync once
			// the save is reported as successful.
			_currentSmsHysteriaId = primaryKey;
		}
        
		/// <summary>
		/// Called prior to the row has been saved. 
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

        /// <summary>
        /// Called after the row has been saved, and performs cleanup if successful.
        /// </summary>
        /// <param name="bSucceeded">Specifies whether the row was succesfully saved.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The persisted values are updated only for inserts and updates that succeeded;
                // for a failed save the current values stay different, so the row stays dirty and
                // can be retried.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    //fields are ordered like defined in SmsHysteria.jalvolor
                    _persistedSmsHysteriaId = _currentSmsHysteriaId;                                
                    					
                    _persistedRecipientAddress = _currentRecipientAddress;
														
                    _persistedCreatedAt = _currentCreatedAt;
												
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }
		#endregion

        #region Validation of Current Field Values

        /// <summary>
        /// Validates current field values (by calling methods that does that one by one).
        /// </summary>
        /// <param name="rowValidator">ValidatorStrategy</param>
        public override void Validate(RowValidator rowValidator)
		{
			//fields are ordered like defined in SmsHysteria.jalvolor
			
			rowValidator.ValidateField(ref _currentSmsHysteriaId, _tableInfo.SmsHysteriaId);
							
			rowValidator.ValidateField(ref _currentRecipientAddress, _tableInfo.RecipientAddress);
							
			rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
							
		}
        #endregion
        
        #region Static GetBy & SearchBy Methods

              
		/// <summary>
		///  Gets an SmsHysteriaRow for a record in the SmsHysteria table by Custom search.
		/// </summary>
		/// <param name="query"> Custom search for criteria for the SmsHysteria record to retrieve.</param>
		public static SmsHysteriaRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToSmsHysteriaRow();
			
		}

        #endregion

        #region SmsHysteriaRowIdxBase

        [ExcludeFromCodeCoverage]
        public abstract class SmsHysteriaRowIdxBase : IdxBase<SmsHysteriaTableInfo>
        {
            public static implicit operator SmsHysteriaRow(SmsHysteriaRowIdxBase pThis)
            {
                return pThis.ToSmsHysteriaRow();
            }

            public static implicit operator SmsHysteriaRows(SmsHysteriaRowIdxBase pThis)
            {
                return pThis.ToSmsHysteriaRows();
            }

            protected SmsHysteriaRowIdxBase() : base(TablesInfo.GetSmsHysteriaTableInfo())
            {
            }

            /// <summary> Returns the table information for the SmsHysteria table </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SmsHysteriaTableInfo SmsHysteriaTableInfo
            {
            get
            {
                return TableInfo;
            }
            }

            
            /// <summary>
            /// Gets an SmsHysteriaRow with the search restrictions defined on this search index object.
            /// </summary>
            public async Task<SmsHysteriaRow> ToSmsHysteriaRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSmsHysteriaRowAsync(null, cancellationToken);
            }
            
            /// <summary>
            /// Gets an SmsHysteriaRow with the search restrictions defined on this search index object.
            /// </summary>
            public async Task<SmsHysteriaRow> ToSmsHysteriaRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index object is passed to the row constructor, so the row uses its table
                // info; the search runs in RowLoadAsync after construction.
                var row = (SmsHysteriaRow)ClassFactory.Create(typeof(SmsHysteriaRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Gets an SmsHysteriaRows collection with the search restrictions defined on this search index object.
            /// </summary>
            public async Task<SmsHysteriaRows> ToSmsHysteriaRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSmsHysteriaRowsAsync(null, cancellationToken);
            }
            
            /// <summary>
            /// Gets an SmsHysteriaRows collection with the search restrictions defined on this search index object.
            /// </summary>
            public async Task<SmsHysteriaRows> ToSmsHysteriaRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SmsHysteriaRows rows = new SmsHysteriaRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            

            /// <summary>
            /// Gets an SmsHysteriaRow with the search restrictions defined on this search index object.
            /// </summary>
            public SmsHysteriaRow ToSmsHysteriaRow()
            {
                return ToSmsHysteriaRow(null);
            }
            
            /// <summary>
            /// Gets an SmsHysteriaRow with the search restrictions defined on this search index object.
            /// </summary>
            public SmsHysteriaRow ToSmsHysteriaRow(ITableRowLoadHandler handler)
            {
                var row = (SmsHysteriaRow)ClassFactory.Create(typeof(SmsHysteriaRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Gets an SmsHysteriaRows collection with the search restrictions defined on this search index object.
            /// </summary>
            public SmsHysteriaRows ToSmsHysteriaRows()
            {
                return ToSmsHysteriaRows(null);
            }
            
            /// <summary>
            /// Gets an SmsHysteriaRows collection with the search restrictions defined on this search index object.
            /// </summary>
            public SmsHysteriaRows ToSmsHysteriaRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SmsHysteriaRows rows = new SmsHysteriaRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            


        }

        #endregion

        #region SmsHysteriaRowIdx
	
        [ExcludeFromCodeCoverage]
        public abstract class SmsHysteriaRowIdx : SmsHysteriaRowIdxBase
        {
			
        }
	    #endregion
	
		#region SmsHysteriaRow.IdxSmsHysteriaId

        [ExcludeFromCodeCoverage]
        public class IdxSmsHysteriaId : SmsHysteriaRowIdx
        {
		    int _smsHysteriaId;
		    
		    public IdxSmsHysteriaId(int smsHysteriaId)
		    {
                _smsHysteriaId = smsHysteriaId;
		    }
		    
			/// <summary>
			/// Sets the primary key of the given row to the searched id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SmsHysteriaRow row = (SmsHysteriaRow) baseRow;
				// Setting the current id before loading means that if no record is found the row
				// still carries the searched id, although IsNew stays true.
				row._currentSmsHysteriaId = _smsHysteriaId;				
			}
		    
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SmsHysteriaId.Equal(S.Parameter(_smsHysteriaId));
                }
            }
        }
        #endregion
	

        #region SmsHysteriaRow.CustomSearch

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SmsHysteriaRowIdx
        {
            ZenreTix.Data.SQL.Restriction         _restriction;
            OrderBy _orderBy;
            

			public CustomSearch() 
			{
				// The order-by is created once and exposed read-only, so callers add sort terms to
				// this object rather than replacing it.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// A custom search has no single key to copy, so it leaves the row as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

			public ZenreTix.Data.SQL.Restriction Restriction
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
			
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction; later ones are
				// combined with the existing one, so for example A then Or(B) then And(C) gives (A
				// or B) and C.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
		#endregion

	
	}
	
    [ExcludeFromCodeCoverage]
    public class SmsHysteriaRecordData
    {
        /// <summary>
        /// Plain data holder with the same defaults as the row fields: id 0, empty address and
        /// DateTime.MinValue.
        /// </summary>
        public int SmsHysteriaId;
        public string RecipientAddress = String.Empty;
        public System.DateTime CreatedAt = System.DateTime.MinValue;

        public SmsHysteriaRecordData()
        {
        }
        
    }
    
    
}
