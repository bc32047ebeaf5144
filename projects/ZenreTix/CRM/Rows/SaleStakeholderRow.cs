/*
 * Holds one row of the SaleStakeholder table as two parallel sets of fields: persisted values, as
 * last loaded or saved, and current values, which are edited through the properties. IsNew,
 * IsDirty, Reset and the UPDATE column list all work by comparing or copying between these two
 * sets. OnLoad fills the persisted set from a reader and then calls Reset, and OnSavedAsync copies
 * the current set into the persisted set after a successful insert or update. Property getters
 * hide values the field rights don't allow reading, except while saving, and setters demand write
 * right only when the value actually changes. The nested index classes build a restriction, create
 * a row through ClassFactory, passing themselves in, and then load it; IdxSaleStakeholderId
 * selects one key, and CustomSearch uses a restriction and ordering built by the caller.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Text;
	
		
	/// <summary>
	/// Business rule for inserting, updating and deleting data to and from the 'SaleStakeholder' table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public
	
	partial class SaleStakeholderRow : TableRowBase
	{
		#region Constructor, factory methods and properties
		
		/// <summary>
		/// Column metadata used to look up each column's FieldInfo. It is taken from the index in
		/// the constructor and replaced by the reader's table info in OnLoad.
		/// </summary>
		private SaleStakeholderTableInfo _tableInfo;
					
		/// <summary>
		/// Constructor taking the index the row is loaded from.
		/// </summary>
		internal protected SaleStakeholderRow( SaleStakeholderRow.SaleStakeholderRowIdxBase idx )
			: base( idx )
		{
			// Without an index, the row falls back to the SaleStakeholder table info from
			// TablesInfo, so property access and Validate still have column metadata.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSaleStakeholderTableInfo();
			
		}
		
		/// <summary>
		/// Create a new SaleStakeholderRow instance.
		/// </summary>
		public static SaleStakeholderRow CreateNew()
		{
							
			// The row is built through ClassFactory rather than the constructor. The result is
			// cast, so whatever the factory creates must derive from SaleStakeholderRow.
			return (SaleStakeholderRow)ClassFactory.Create( typeof(SaleStakeholderRow) );
		}
		
		/// <summary>
		/// Retrieves an SaleStakeholderRow instance from an open data reader.
		/// </summary>
		public static SaleStakeholderRow GetFromReader( SoDataReader reader, SaleStakeholderTableInfo tableInfo )
		{
			// The row is created before the key check, so a reader whose key column is null gives
			// back a blank new row rather than null.
			SaleStakeholderRow row = CreateNew();
			
			// Load runs only when the primary key column is non-null. Otherwise the row keeps its
			// initial values, with persisted key 0, and so counts as new.
			if (reader[tableInfo.SaleStakeholderId] != null)
				row.Load( reader, tableInfo );
				
			return row;
		}
		
		/// <summary>
		/// Gets an asynchronous SaleStakeholderRow instance by running a custom search.
		/// </summary>
		public static async Task<SaleStakeholderRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
		{
			// The search object itself creates and loads the row, using whatever restriction and
			// ordering the caller placed on it.
			return await query.ToSaleStakeholderRowAsync( cancellationToken );
		}
	
		/// <summary>
		/// Gets an SaleStakeholderRow instance by its primary key.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleStakeholderRow> GetFromIdxSaleStakeholderIdAsync( int saleStakeholderId, CancellationToken cancellationToken = default )
		{
			// The index carries the key both for the WHERE restriction and for UpdateRow. The
			// CreateSyncVersion attribute on this method has Zomp.SyncMethodGenerator produce a
			// synchronous twin.
			var index = new IdxSaleStakeholderId( saleStakeholderId );
			return await index.ToSaleStakeholderRowAsync( cancellationToken );
		}
		
		/// <summary>
		/// Returns the table info.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Returns the table info.
		/// </summary>
		public SaleStakeholderTableInfo SaleStakeholderTableInfo
		{
			// Returns the same object as TableInfo, typed as SaleStakeholderTableInfo, so callers
			// can reach the column fields without a cast.
			get
			{
				return _tableInfo;
			}
		}		
		
		/// <summary>
		/// Initializes the row with default values.
		/// </summary>
		/// <param name="strategy">An instance of a class that implements the IDefaultStrategy. If null 'TableRows.Defaulter' will be used per default.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync( DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default )
		{
			// Passes this row to RowDefaulter, which assigns the defaults.
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}
		
		/// <summary>
		/// Returns a short description of the row.
		/// </summary>
		public override string ToString()
		{
			// After SetRowAsNew, the current key is -1 and the persisted key is 0, so both flags
			// apply and the result is "SaleStakeholder [New] [Dirty] (-1) ". A clean loaded row
			// with key 42 and comment "x" gives "SaleStakeholder (42) x, ".
			string returnValue = "SaleStakeholder ";
			
			if (IsNew)
				returnValue += "[New] ";
				
			if (IsDirty)
				returnValue += "[Dirty] ";

			// SaleStakeholderId has no rights check, so the key always appears.
			returnValue += "(" + SaleStakeholderId.ToString() + ") ";	
	
			// Reads the raw field, bypassing the read-right check in the Comment property, so the
			// comment shows even when the caller may not read it.
			if ( _currentComment != string.Empty )
				returnValue += _currentComment + ", ";
			
			return returnValue;
		}		
		#endregion
		
		#region Primary key property and overidables
		/// <summary>
		/// Gets the current primary key field parameter.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key. For an existing row, InnerFieldValuePairs refuses to build an
			// UPDATE while the current and persisted keys differ, so in that case this value
			// equals the stored key.
			get { return S.Parameter( Convert.ToInt32( _currentSaleStakeholderId ) ); }
		}
		
		/// <summary>
		/// Gets the primary key field.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			// Paired with InnerPrimaryKeyValue to locate this row in the table.
			get { return _tableInfo.SaleStakeholderId; }
		}
	
		/// <summary>
		/// Is row a new row.
		/// </summary>
		public override bool IsNew
		{
			// A row is new only while its persisted key is 0. OnLoad and a successful save through
			// OnSavedAsync are the places in this class that set it to a real key.
			get { return _persistedSaleStakeholderId == 0; }
		}

		/// <summary>Set the row as new.</summary>
		public override void SetRowAsNew()
		{ 
			// A persisted key of 0 marks the row as new. Setting the current key to -1 makes it
			// differ from the persisted key, so IsDirty turns true; SetPrimaryKey later overwrites
			// the -1 with the key given on insert.
			_persistedSaleStakeholderId = 0;
			_currentSaleStakeholderId = -1;
		}
		#endregion
		
		#region DataExists property
		/// <summary>
		/// Is row dirty.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				// Compares all twelve current/persisted pairs. String != compares text, so
				// assigning an equal comment string does not make the row dirty. Note that a new
				// row whose values all match their initial values reads as not dirty.
				return _currentSaleStakeholderId != _persistedSaleStakeholderId
					|| _currentSaleId != _persistedSaleId
					|| _currentContactId != _persistedContactId
					|| _currentPersonId != _persistedPersonId
					|| _currentRank != _persistedRank
					|| _currentStakeholderRoleId != _persistedStakeholderRoleId
					|| _currentComment != _persistedComment
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
			
		}
		#endregion
		
		#region Field value pairs
		/// <summary>
		/// Returns all field/value pairs for a new row, or the changed ones for an existing row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on each read, so every caller gets its own snapshot
				// of the pairs.
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				
				// An INSERT needs every column, so all twelve are added, including the current
				// key. That key is -1 after SetRowAsNew, or the value written by an index's
				// UpdateRow.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.SaleStakeholderId] = S.Parameter( _currentSaleStakeholderId );
					fieldValuePairs[_tableInfo.SaleId] = S.Parameter( _currentSaleId );
					fieldValuePairs[_tableInfo.ContactId] = S.Parameter( _currentContactId );
					fieldValuePairs[_tableInfo.PersonId] = S.Parameter( _currentPersonId );
					// Rank and UpdatedCount, the two short columns, are the only ones passed with
					// the extra true argument, both here and in the update branch. Keep the two
					// branches matching when editing either one.
					fieldValuePairs[_tableInfo.Rank] = S.Parameter( _currentRank, true );
					fieldValuePairs[_tableInfo.StakeholderRoleId] = S.Parameter( _currentStakeholderRoleId );
					fieldValuePairs[_tableInfo.Comment] = S.Parameter( _currentComment );
					fieldValuePairs[_tableInfo.Registered] = S.Parameter( _currentRegistered );
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
					fieldValuePairs[_tableInfo.Updated] = S.Parameter( _currentUpdated );
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
				}
				else
				{
					// The UPDATE is located by the key, so a changed current key is rejected
					// before any column is added.
					if (_currentSaleStakeholderId != _persistedSaleStakeholderId)
						throw new SoIllegalOperationException( "The persisted and current primary key (e.g. SaleStakeholder.SaleStakeholderId) should be the same for an SQL UPDATE command!", true );
					
					// Only changed columns are added. If only Comment was edited, the collection
					// holds just the Comment pair; if nothing changed, it is empty.
					if (_currentSaleId != _persistedSaleId)
						fieldValuePairs[_tableInfo.SaleId] = S.Parameter( _currentSaleId );
					
					if (_currentContactId != _persistedContactId)
						fieldValuePairs[_tableInfo.ContactId] = S.Parameter( _currentContactId );
					
					if (_currentPersonId != _persistedPersonId)
						fieldValuePairs[_tableInfo.PersonId] = S.Parameter( _currentPersonId );
					
					if (_currentRank != _persistedRank)
						fieldValuePairs[_tableInfo.Rank] = S.Parameter( _currentRank, true );
					
					if (_currentStakeholderRoleId != _persistedStakeholderRoleId)
						fieldValuePairs[_tableInfo.StakeholderRoleId] = S.Parameter( _currentStakeholderRoleId );
					
					if (_currentComment != _persistedComment)
						fieldValuePairs[_tableInfo.Comment] = S.Parameter( _currentComment );
					
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter( _currentRegistered );
					
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
					
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter( _currentUpdated );
					
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
					
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
				}
				
				return fieldValuePairs;
			}
		}
		#endregion
		
		#region Public properties
		/// <summary>
		/// Primary key.
		/// </summary>
		public virtual int SaleStakeholderId
		{
			get { return _currentSaleStakeholderId; }
		}
		
		/// <summary>
		/// The sale the stakeholder belongs to.
		/// </summary>
		public virtual int SaleId
		{
			get
			{
				// While saving, the rights check is skipped so the real value can be written.
				// Otherwise a caller without read right gets 0 instead of the stored value. The
				// other int and short getters follow the same pattern.
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.SaleId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentSaleId;
			}
			set
			{
				// Write right is demanded only when the value changes, so assigning the current
				// value succeeds even without write right. The check runs before the assignment,
				// so the field is not touched until the right is granted.
				if (_currentSaleId != value)
				{
					_sentries.FieldRight( _tableInfo.SaleId ).DemandRight( EFieldRight.Write );
					_currentSaleId = value;
				}
			}
		}
		
		/// <summary>
		/// The stakeholder's contact.
		/// </summary>
		public virtual int ContactId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentContactId;
			}
			set
			{
				if (_currentContactId != value)
				{
					_sentries.FieldRight( _tableInfo.ContactId ).DemandRight( EFieldRight.Write );
					_currentContactId = value;
				}
			}
		}
		
		/// <summary>
		/// The stakeholder's person.
		/// </summary>
		public virtual int PersonId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.PersonId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentPersonId;
			}
			set
			{
				if (_currentPersonId != value)
				{
					_sentries.FieldRight( _tableInfo.PersonId ).DemandRight( EFieldRight.Write );
					_currentPersonId = value;
				}
			}
		}
		
		/// <summary>
		/// Rank of the stakeholder.
		/// </summary>
		public virtual short Rank
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_sentries.FieldRight( _tableInfo.Rank ).DemandRight( EFieldRight.Write );
					_currentRank = value;
				}
			}
		}
		
		/// <summary>
		/// Role of the stakeholder.
		/// </summary>
		public virtual int StakeholderRoleId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.StakeholderRoleId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentStakeholderRoleId;
			}
			set
			{
				if (_currentStakeholderRoleId != value)
				{
					_sentries.FieldRight( _tableInfo.StakeholderRoleId ).DemandRight( EFieldRight.Write );
					_currentStakeholderRoleId = value;
				}
			}
		}
		
		/// <summary>
		/// Comment on the stakeholder.
		/// </summary>
		public virtual string Comment
		{
			get
			{
				// A hidden comment reads as the empty string, which is also the initial value, so
				// it cannot be told apart from an absent comment.
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.Comment ).CanDo( EFieldRight.Read ))
					return string.Empty;
				return _currentComment;
			}
			set
			{
				if (_currentComment != value)
				{
					_sentries.FieldRight( _tableInfo.Comment ).DemandRight( EFieldRight.Write );
					_currentComment = value;
				}
			}
		}
		
		/// <summary>
		/// Registered when.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				// DateTime.MinValue serves both as the masked value and as the field's initial
				// value. The same holds for Updated.
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ))
					return DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight( _tableInfo.Registered ).DemandRight( EFieldRight.Write );
					_currentRegistered = value;
				}
			}
		}
		
		/// <summary>
		/// Registered by whom.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight( _tableInfo.RegisteredAssociateId ).DemandRight( EFieldRight.Write );
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		/// <summary>
		/// Last updated when.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ))
					return DateTime.MinValue;
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight( _tableInfo.Updated ).DemandRight( EFieldRight.Write );
					_currentUpdated = value;
				}
			}
		}
		
		/// <summary>
		/// Last updated by whom.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight( _tableInfo.UpdatedAssociateId ).DemandRight( EFieldRight.Write );
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		/// <summary>
		/// Number of updates made to this record.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ))
					return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight( _tableInfo.UpdatedCount ).DemandRight( EFieldRight.Write );
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion
		
		#region Get named properties
		/// <summary>
		/// Returns a name indexed property.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, so "Sale_Id", "SALEID" and "saleId" all
				// reach the same case. A null name throws from ToLowerInvariant.
				switch (fieldName.ToLowerInvariant().Replace("_","")) 
				{
					case "salestakeholderid":
						// Every case goes through a public property, so the read-right masking
						// applies and value types come back boxed.
						return SaleStakeholderId;
						
					case "saleid":
						return SaleId;
						
					case "contactid":
						return ContactId;
						
					case "personid":
						return PersonId;
						
					case "rank":
						return Rank;
						
					case "stakeholderroleid":
						return StakeholderRoleId;
						
					case "comment":
						return Comment;
						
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
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}		
			set
			{
				// Goes through the public properties, so every field demands write right when the
				// value changes.
				switch (fieldName.ToLowerInvariant().Replace("_","")) 
				{
					// The key can't be set by name. Only SetPrimaryKey and
					// IdxSaleStakeholderId.UpdateRow write the current key.
					case "salestakeholderid":
						throw new SoException( "It is not possible assign a value to the primary key.", true );
				
					case "saleid":
						// These are direct unboxing casts. A boxed value of another numeric type,
						// such as a long for SaleId, throws InvalidCastException, and null throws
						// for every value-type column. Only Comment accepts null.
						SaleId = (int)value;
						break;
						
					case "contactid":
						ContactId = (int)value;
						break;
						
					case "personid":
						PersonId = (int)value;
						break;
						
					case "rank":
						Rank = (short)value;
						break;
						
					case "stakeholderroleid":
						StakeholderRoleId = (int)value;
						break;
						
					case "comment":
						Comment = (string)value;
						break;
						
					case "registered":
						Registered = (DateTime)value;
						break;
						
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
						
					case "updated":
						Updated = (DateTime)value;
						break;
						
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
						
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
						
					default:
						throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
		}
		#endregion
		
		#region Set named property values with casting control
		/// <summary>
		/// Sets the value of a property based on the field for that property.
		/// </summary>
		protected override void InternalSetValue( string fieldName, object value )
		{
			// Carries the same mapping and casts as the indexer setter. When a column is added,
			// both switches must be edited together.
			switch (fieldName.ToLowerInvariant().Replace("_","")) 
			{
				case "salestakeholderid":
					throw new SoException( "It is not possible assign a value to the primary key.", true );
				
				case "saleid":
					SaleId = (int)value;
					break;
					
				case "contactid":
					ContactId = (int)value;
					break;
					
				case "personid":
					PersonId = (int)value;
					break;
					
				case "rank":
					Rank = (short)value;
					break;
					
				case "stakeholderroleid":
					StakeholderRoleId = (int)value;
					break;
					
				case "comment":
					Comment = (string)value;
					break;
					
				case "registered":
					Registered = (DateTime)value;
					break;
					
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
					
				case "updated":
					Updated = (DateTime)value;
					break;
					
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
					
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
					
				default:
					throw new ArgumentException( "Unknown field: " + fieldName );
			}
		}
		#endregion

		#region GetPersistedFieldValue( FieldInfo field )
		/// <summary>
		/// Returns the field value from the persisted field storage.
		/// </summary>
		public override object GetPersistedFieldValue( ZenreTix.Data.SQL.FieldInfo field )
		{
			// For a loaded row, the field must belong to this exact TableInfo instance, compared
			// by reference. For a new row, any table info describing the same table matches
			// through IsSameTable. Fields of other tables get null at the end.
			if ((object)field.Parent == (object)TableInfo && ! IsNew 
				|| field.Parent.IsSameTable( TableInfo ) && IsNew) // Same table?
			{
				// Unlike the property getters, these reads have no IsSaving exemption. Without
				// read right, the type's default comes back: 0 for numbers, the empty string for
				// Comment, and DateTime.MinValue for dates.
				switch (field.Name.ToLowerInvariant().Replace("_","")) 
				{
					case "salestakeholderid":
						return _sentries.FieldRight( _tableInfo.SaleStakeholderId ).CanDo( EFieldRight.Read ) ? _persistedSaleStakeholderId : default(int);
				
					case "saleid":
						return _sentries.FieldRight( _tableInfo.SaleId ).CanDo( EFieldRight.Read ) ? _persistedSaleId : default(int);
						
					case "contactid":
						return _sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read ) ? _persistedContactId : default(int);
						
					case "personid":
						return _sentries.FieldRight( _tableInfo.PersonId ).CanDo( EFieldRight.Read ) ? _persistedPersonId : default(int);
						
					case "rank":
						return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) ? _persistedRank : default(short);
						
					case "stakeholderroleid":
						return _sentries.FieldRight( _tableInfo.StakeholderRoleId ).CanDo( EFieldRight.Read ) ? _persistedStakeholderRoleId : default(int);
						
					case "comment":
						return _sentries.FieldRight( _tableInfo.Comment ).CanDo( EFieldRight.Read ) ? _persistedComment : string.Empty;
						
					case "registered":
						return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : default(DateTime);
						
					case "registeredassociateid":
						return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : default(int);
						
					case "updated":
						return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : default(DateTime);
						
					case "updatedassociateid":
						return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : default(int);
						
					case "updatedcount":
						return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : default(short);
						
					default:

						// A name the switch doesn't know throws for a field of this table, whereas
						// a field of another table gets null below.
						throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}
			
			return null;
		}
		#endregion
	
		#region IsPersistedFieldValueKnown( FieldInfo field )
		/// <summary>
		/// Returns true if the field value is known in the persisted storage.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( ZenreTix.Data.SQL.FieldInfo field )
		{
			// Uses the same table test as GetPersistedFieldValue. In this class, a value counts as
			// known only when the field right allows reading it.
			if ((object)field.Parent == (object)TableInfo && ! IsNew 
				|| field.Parent.IsSameTable( TableInfo ) && IsNew) // Same table?
			{
				switch (field.Name.ToLowerInvariant().Replace("_","")) 
				{
					case "salestakeholderid":
						return _sentries.FieldRight( _tableInfo.SaleStakeholderId ).CanDo( EFieldRight.Read );
				
					case "saleid":
						return _sentries.FieldRight( _tableInfo.SaleId ).CanDo( EFieldRight.Read );
						
					case "contactid":
						return _sentries.FieldRight( _tableInfo.ContactId ).CanDo( EFieldRight.Read );
						
					case "personid":
						return _sentries.FieldRight( _tableInfo.PersonId ).CanDo( EFieldRight.Read );
						
					case "rank":
						return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
						
					case "stakeholderroleid":
						return _sentries.FieldRight( _tableInfo.StakeholderRoleId ).CanDo( EFieldRight.Read );
						
					case "comment":
						return _sentries.FieldRight( _tableInfo.Comment ).CanDo( EFieldRight.Read );
						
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
			// Reached for fields of other tables and for names the switch doesn't recognise. Both
			// give false here rather than an exception.
			return false;
		}
		#endregion
		
		#region Private data members
		
		/// <summary>
		/// Values as last loaded or saved. IsNew, IsDirty and the UPDATE column list all compare
		/// against them, and a key of 0 means the row has not been stored.
		/// </summary>
		protected int _persistedSaleStakeholderId;
		protected int _persistedSaleId;
		protected int _persistedContactId;
		protected int _persistedPersonId;
		protected short _persistedRank;
		protected int _persistedStakeholderRoleId;
		/// <summary>
		/// Both comment fields start as the empty string, so on a fresh row Comment equals its
		/// persisted value and doesn't count as dirty.
		/// </summary>
		protected string _persistedComment = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		

		/// <summary>
		/// Edited values that the properties read and write. Validate receives them by ref, and
		/// OnSavedAsync copies them into the persisted set.
		/// </summary>
		protected int _currentSaleStakeholderId;
		protected int _currentSaleId;
		protected int _currentContactId;
		protected int _currentPersonId;
		protected short _currentRank;
		protected int _currentStakeholderRoleId;
		protected string _currentComment = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		
				
		#endregion
	
		#region Reset function
		/// <summary>
		/// Reset internal data.
		/// </summary>
		protected override void Reset()
		{
			// Discards edits by copying every persisted value back, including the key. OnLoad
			// relies on this to leave a freshly loaded row clean.
			_currentSaleStakeholderId = _persistedSaleStakeholderId;
			_currentSaleId = _persistedSaleId;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentRank = _persistedRank;
			_currentStakeholderRoleId = _persistedStakeholderRoleId;
			_currentComment = _persistedComment;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion
		
		#region OnLoad, SetPrimaryKey and InternalSaveChanges functions
		/// <summary>
		/// Load the row from a database reader.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// The passed table info must be a SaleStakeholderTableInfo, or the cast throws. It
			// replaces the one set in the constructor, so later column lookups use the reader's
			// metadata.
			_tableInfo = (SaleStakeholderTableInfo)tableInfo;

			// Each column is unboxed directly, so a column whose value has another type throws
			// InvalidCastException partway through loading.
			_persistedSaleStakeholderId = (int)reader[_tableInfo.SaleStakeholderId];
			_persistedSaleId = (int)reader[_tableInfo.SaleId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedPersonId = (int)reader[_tableInfo.PersonId];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedStakeholderRoleId = (int)reader[_tableInfo.StakeholderRoleId];
			_persistedComment = (string)reader[_tableInfo.Comment];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// Must come after all persisted fields are filled. It makes the current values equal
			// to them, so the loaded row starts with IsDirty false.
			Reset();
		}
		
		/// <summary>
		/// Sets the/a primary key in the row that was just hornestly inserted into the database.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			// Only the current key is set. The persisted key stays 0, and the row still counts as
			// new, until OnSavedAsync copies the values after a successful save.
			_currentSaleStakeholderId = primaryKey;
		}
		
		/// <summary>
		/// SaveChanges asynchronously of one row.
		/// </summary>
		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync( batchSave );
		}
		
		/// <summary>
		/// Called when the save did succeed.
		/// </summary>
		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			// Only a successful insert or update syncs the stored values. For example, a new row
			// inserted with key 42 gets persisted key 42 and stops being new. After a failed save
			// the persisted values stay as they were, so the row stays dirty; for other SQL types
			// nothing is copied.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedSaleStakeholderId = _currentSaleStakeholderId;
				_persistedSaleId = _currentSaleId;
				_persistedContactId = _currentContactId;
				_persistedPersonId = _currentPersonId;
				_persistedRank = _currentRank;
				_persistedStakeholderRoleId = _currentStakeholderRoleId;
				_persistedComment = _currentComment;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
				
			// Runs after the copy, so anything the base does here already sees the synced
			// persisted values.
			await base.OnSavedAsync( bSucceeded );
		}
		
		/// <summary>
		/// Validates the data in the row against the database table's constrainst while deferring the validation failure exception to the row validator.
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			// Every current field is passed by ref, so the validator may change it. The persisted
			// values are left alone, so any such change shows up in IsDirty and in the UPDATE
			// column list.
			rowValidator.ValidateField( ref _currentSaleStakeholderId, _tableInfo.SaleStakeholderId );
			rowValidator.ValidateField( ref _currentSaleId, _tableInfo.SaleId );
			rowValidator.ValidateField( ref _currentContactId, _tableInfo.ContactId );
			rowValidator.ValidateField( ref _currentPersonId, _tableInfo.PersonId );
			rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
			rowValidator.ValidateField( ref _currentStakeholderRoleId, _tableInfo.StakeholderRoleId );
			rowValidator.ValidateField( ref _currentComment, _tableInfo.Comment );
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
		}
		#endregion

		#region SaveChanges function overides(Async)
	
		/// <summary>
		/// Gets synchronous SaleStakeholderRow instance by running a custom search.
		/// </summary>
		public static SaleStakeholderRow GetFromCustomSearch( CustomSearch query )
		{
			// The synchronous counterpart of GetFromCustomSearchAsync. The search creates and
			// loads the row.
			return query.ToSaleStakeholderRow();
		}
	
		#endregion
		#region Index classes

		/// <summary>
		/// Private base class for the index hierarchy.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleStakeholderRowIdxBase : IdxBase<SaleStakeholderTableInfo>
		{
			/// <summary>
			/// These conversions run a synchronous load. Assigning an index to a SaleStakeholderRow
			/// or SaleStakeholderRows variable therefore queries the database at that point.
			/// </summary>
			public static implicit operator SaleStakeholderRow(SaleStakeholderRowIdxBase pThis)
			{
			    return pThis.ToSaleStakeholderRow();
			}

			public static implicit operator SaleStakeholderRows(SaleStakeholderRowIdxBase pThis)
			{
			    return pThis.ToSaleStakeholderRows();
			}

			/// <summary>Initialize the search parameters.</summary>
			protected SaleStakeholderRowIdxBase() : base( TablesInfo.GetSaleStakeholderTableInfo() ) {}

			/// <summary>Returns the table info.</summary>
			[System.ObsoleteAttribute("Use the inherited TableInfo property instead.", false)]
			public SaleStakeholderTableInfo SaleStakeholderTableInfo { get { return this.TableInfo; } }

			/// <summary>Create an SaleStakeholder based on the current index.</summary>
			public async Task<SaleStakeholderRow> ToSaleStakeholderRowAsync( CancellationToken cancellationToken = default ) { return await ToSaleStakeholderRowAsync((ITableRowLoadHandler)null, cancellationToken); }
			/// <summary>Create an SaleStakeholder based on the current index.</summary>
			public async Task<SaleStakeholderRow> ToSaleStakeholderRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
			{
				// Passing this index to the factory lets the row constructor take its table info
				// from the index. RowLoadAsync then loads the row, with a handler that may be
				// null.
				SaleStakeholderRow row = (SaleStakeholderRow)ClassFactory.Create( typeof(SaleStakeholderRow), this );
				await row.RowLoadAsync( handler, cancellationToken );
				return row;
			}

			/// <summary>Create a list of SaleStakeholders based on the current index.</summary>
			public async Task<SaleStakeholderRows> ToSaleStakeholderRowsAsync( CancellationToken cancellationToken = default ) { return await ToSaleStakeholderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken); }
			/// <summary>Create a list of SaleStakeholders based on the current index.</summary>
			public async Task<SaleStakeholderRows> ToSaleStakeholderRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
			{
				// The collection receives this index and loads every row it matches, rather than a
				// single row.
				SaleStakeholderRows rows = new SaleStakeholderRows( this );
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
				return rows;
			}
			
			/// <summary>Create an SaleStakeholder based on the current index.</summary>
			public SaleStakeholderRow ToSaleStakeholderRow() { return ToSaleStakeholderRow( (ITableRowLoadHandler)null); }
			/// <summary>Create an SaleStakeholder based on the current index.</summary>
			public SaleStakeholderRow ToSaleStakeholderRow( ITableRowLoadHandler handler )
			{
				// Same steps as the async version, using the blocking RowLoad.
				SaleStakeholderRow row = (SaleStakeholderRow)ClassFactory.Create( typeof(SaleStakeholderRow), this );
				row.RowLoad(handler);
				return row;
			}

			/// <summary>Create a list of SaleStakeholders based on the current index.</summary>
			public SaleStakeholderRows ToSaleStakeholderRows() { return ToSaleStakeholderRows((ITableRowLoadHandlerFactory)null); }
			/// <summary>Create a list of SaleStakeholders based on the current index.</summary>
			public SaleStakeholderRows ToSaleStakeholderRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
			{
				// Same steps as the async version, using the blocking RowsLoad.
				SaleStakeholderRows rows = new SaleStakeholderRows( this );
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			
					
		}

		/// <summary>
		/// If you are adding code to the index classes append it here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleStakeholderRowIdx : SaleStakeholderRow.SaleStakeholderRowIdxBase
		{
		}

		/// <summary>
		/// To load a single SaleStakeholderRow you may use this index.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSaleStakeholderId : SaleStakeholderRow.SaleStakeholderRowIdx
		{
			/// <summary>
			/// The searched key. The restriction uses it, and UpdateRow writes it into the row's
			/// current key.
			/// </summary>
			private int _saleStakeholderId;

			/// <summary>Search on primary key.</summary>
			public IdxSaleStakeholderId( 
					int saleStakeholderId )
			{
				_saleStakeholderId = saleStakeholderId;
			}
			
			/// <summary>Update an SaleStakeholderRow's index properties.</summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				((SaleStakeholderRow)baseRow)._currentSaleStakeholderId = _saleStakeholderId;
			}
			
			/// <summary>Internal restriction created on construction.</summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose SaleStakeholderId equals the stored key, so at most one
					// row can match a primary key.
					return TableInfo.SaleStakeholderId.Equal( S.Parameter( _saleStakeholderId ) );
				}
			}
		}

		/// <summary>
		/// You may use this index for running a custom search.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleStakeholderRow.SaleStakeholderRowIdx
		{
			/// <summary>
			/// Stays null until the setter, RestrictionAnd or RestrictionOr assigns a restriction.
			/// InnerRestriction then passes on whatever value it holds, including null.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction = null;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>Initialize a custom search with an empty restriction.</summary>
			public CustomSearch()
			{
				// The ordering is created empty at construction. OrderBy has only a getter, so
				// callers add sort columns to this one object rather than replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>Update an SaleStakeholderRow's index properties.</summary>
			public override void UpdateRow( TableRowBase row )
			{
			}

			/// <summary>Override restriction.</summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Returned as set, including null when no restriction has been given.
					return _restriction;
				}
			}
			
			/// <summary>Inherited order by.</summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
				
			/// <summary>The restriction property.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction		
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>The order by property.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>Use this helper to AND a new restriction to an existing (or assign a new).</summary>
  			public void RestrictionAnd( Restriction rightHandSide )
  			{
  				// The first call just assigns; later calls wrap from left to right. For example,
  				// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b)
  				// And c.
  				if (_restriction == null)
  					_restriction = rightHandSide;
  				else
  					_restriction = _restriction.And( rightHandSide );
  			}
  			
  			/// <summary>Use this helper to OR a new restriction to an existing (or assign a new).</summary>
  			public void RestrictionOr( Restriction rightHandSide )
  			{
  				// Same pattern as RestrictionAnd, joining with Or, so the grouping again depends
  				// on call order.
  				if (_restriction == null)
  					_restriction = rightHandSide;
  				else
  					_restriction = _restriction.Or( rightHandSide );
  			}
		}
		#endregion
	}
}
