using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	#region QuoteConnectionAccessRow

	/// <summary>Represents a single QuoteConnectionAccess record in the database.</summary>
	[ExcludeFromCodeCoverage]
	public class QuoteConnectionAccessRow : TableRowBase
	{
		private QuoteConnectionAccessTableInfo _tableInfo;

		#region Instance variables
		// Instance variables that hold the persisted values in the row. Can be of different types depending on the field types.
		protected int _persistedQuoteConnectionAccessId;
		protected int _persistedQuoteConnectionId;
		protected int _persistedAssociateId;
		protected int _persistedUserGroupId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;

		// Instance variables that hold the current values in the row. Can be of different types depending on the field types.
		protected int _currentQuoteConnectionAccessId;
		protected int _currentQuoteConnectionId;
		protected int _currentAssociateId;
		protected int _currentUserGroupId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;

		#endregion
		
		#region Array access operator
		
		/// <summary>Gets or sets the value of the given property or field in this row.</summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively and with underscores removed, so
				// "Quote_Connection_Id" and "QUOTECONNECTIONID" both reach the same case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "quoteconnectionaccessid":
						return QuoteConnectionAccessId;
					case "quoteconnectionid":
						return QuoteConnectionId;
					case "associateid":
						return AssociateId;
					case "usergroupid":
						return UserGroupId;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "quoteconnectionaccessid":
						// The key can be set only through SetPrimaryKey, an
						// IdxQuoteConnectionAccessId lookup or loading. Writing it by name always
						// throws.
						throw new SoException("It is not possible assign a value to the primary key.", true);						
					case "quoteconnectionid":
						// The cast throws InvalidCastException for a null or a boxed value of
						// another type. For example, a boxed long for an int field fails even when
						// it fits.
						QuoteConnectionId = (int)value;
						break;						
					case "associateid":
						AssociateId = (int)value;
						break;						
					case "usergroupid":
						UserGroupId = (int)value;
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
						// UpdatedCount is Int16, so the value must be a boxed short. A boxed int
						// such as 3 throws here.
						UpdatedCount = (short)value;
						break;						
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				};
			}
		}

		/// <summary>Sets the internal value by field name without updating 'dirty' or sent flags on the row. Overridden by generated code</summary>
		/// <param name="fieldName">The name of the field</param>
		/// <param name="value">The value to set</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Despite the summary, each case goes through the public property setters, the same as
			// the indexer does.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "quoteconnectionaccessid":
					throw new SoException("It is not possible assign a value to the primary key.", true);          
				case "quoteconnectionid":
					QuoteConnectionId = (int)value;
					break;			
				case "associateid":
					AssociateId = (int)value;
					break;		
				case "usergroupid":
					UserGroupId = (int)value;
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
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		/// <inheritdoc/>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A row that is not new only answers for fields whose Parent is this exact TableInfo
			// instance. A new row accepts any TableInfo that IsSameTable reports as the same
			// table. Fields outside both cases give null rather than an exception.
			if (((field.Parent == TableInfo) && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "quoteconnectionaccessid":
						// Without read right on the field the type's default is returned instead
						// of the stored value, so a caller cannot tell an unreadable field from
						// one that holds 0 or DateTime.MinValue. IsPersistedFieldValueKnown tells
						// the two apart.
						return _sentries.FieldRight(_tableInfo.QuoteConnectionAccessId).CanDo(EFieldRight.Read) ? _persistedQuoteConnectionAccessId : default(int);
					case "quoteconnectionid":
						return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read) ? _persistedQuoteConnectionId : default(int);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : default(int);
					case "usergroupid":
						return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read) ? _persistedUserGroupId : default(int);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(Int16);
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue. Here an unknown field name
			// falls through to false instead of throwing.
			if (((field.Parent == TableInfo) && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "quoteconnectionaccessid":
						return _sentries.FieldRight(_tableInfo.QuoteConnectionAccessId).CanDo(EFieldRight.Read);
					case "quoteconnectionid":
						return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "usergroupid":
						return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}

			}

			return false;
		}
		#endregion
		#region QuoteConnectionAccessRow Constructors

		/// <summary>Creates a new, empty row by the given Idx object.</summary>
		/// <param name="idx">The Idx object to use.</param>
		protected internal QuoteConnectionAccessRow(QuoteConnectionAccessRowIdxBase idx) : base(idx)
		{
			// A null idx gives a row bound to the default table info. This is the path CreateNew
			// takes, since it passes no arguments.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
				_tableInfo = TablesInfo.GetQuoteConnectionAccessTableInfo();
		}

		#endregion
		
		#region Factory methods

		/// <summary>Creates a new, empty row.</summary>
		/// <returns>The created row.</returns>
		public static QuoteConnectionAccessRow CreateNew()
		{
			return (QuoteConnectionAccessRow)ClassFactory.Create(typeof(QuoteConnectionAccessRow));
		}

		/// <summary>Retrieves a row from a given data reader</summary>
		/// <param name="reader">The data reader to use.</param>
		/// <param name="tableInfo">Representation of the definition of the respective table</param>
		/// <returns>The row containing the data.</returns>
		public static QuoteConnectionAccessRow GetFromReader(SoDataReader reader, QuoteConnectionAccessTableInfo tableInfo)
		{
			QuoteConnectionAccessRow row = CreateNew();
			// The row is loaded only when the reader holds a non-null key. Otherwise an empty new
			// row is returned rather than null.
			if (reader[tableInfo.QuoteConnectionAccessId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>Retrieves a row using a custom search criteria.</summary>
		/// <param name="query">The custom search criteria.</param>
		/// <returns>The row containing the data (iff a record is found)</returns>
		public static QuoteConnectionAccessRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToQuoteConnectionAccessRow();
		}

		/// <summary>Asynchronously retrieves a row using a custom search criteria.</summary>
		/// <param name="query">The custom search criteria.</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>The row containing the data (iff a record is found)</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<QuoteConnectionAccessRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToQuoteConnectionAccessRowAsync(cancellationToken);
		}

		/// <summary>Asynchronously retrieve a row based on the primary key and any prefetch rows specified through child Idx objects.</summary>
		/// <param name="quoteConnectionAccessId">Primary key.</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>The fully loaded row or null if no row is found.</returns>
		/// <seealso cref="QuoteConnectionAccessRow.GetFromCustomSearch"/>
		/// <seealso cref="QuoteConnectionAccessRows"/>
		public static async Task<QuoteConnectionAccessRow> GetFromIdxQuoteConnectionAccessIdAsync(int quoteConnectionAccessId, CancellationToken cancellationToken = default)
		{
			return await (new IdxQuoteConnectionAccessId(quoteConnectionAccessId)).ToQuoteConnectionAccessRowAsync(cancellationToken);
		}

		#endregion

		#region Properties


		/// <summary>
		/// Gets the table information object that represent this particular row's table.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}


		/// <summary>
		/// Gets the table information object that represent this particular row's table.
		/// </summary>
		public QuoteConnectionAccessTableInfo QuoteConnectionAccessTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>Sets default values.</summary>
		/// <param name="strategy">The defaulter strategy to use.</param>
		/// <param name="cancellationToken">Cancellation token</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		#region ToString

		/// <summary>
		/// Returns a string representation of the row. In debug mode, the full table and field names are returned.
		/// Otherwise, it returns the current fields in a compact format.
		/// </summary>
		/// <returns>A string representation of the current row.</returns>
		public override string ToString()
		{
			string s = "QuoteConnectionAccess ";

			if (IsNew)
				s += "[New] ";

			if (IsDirty)
				s += "[Dirty] ";

			s += "(";
			s += this.QuoteConnectionAccessId.ToString();
			s += ") ";

			return s;
		}
		#endregion

		#region Primary Key Methods

		/// <summary>Gets the primary key value as a <see cref="Parameter"/> object.</summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get 
			{
				// The key is already an int, so the conversion leaves the value unchanged.
				return S.Parameter(Convert.ToInt32(_currentQuoteConnectionAccessId));
			}
		}
		/// <summary>Gets the primary key field info object.</summary>
		/// <seealso cref="ZenreTix.Data.SQL.FieldInfo"/>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.QuoteConnectionAccessId; }
		}

		#endregion

		#region Simple Methods

		/// <summary>Returns true if the row is new, i.e. it has not been persisted to database yet.</summary>
		/// <returns>true if the row is new, otherwise false.</returns>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while the persisted key is 0, so 0 is never a valid
				// saved key. OnLoad sets it from the database and OnSavedAsync copies the current
				// key into it after a successful insert or update.
				return (_persistedQuoteConnectionAccessId == 0);
			}
		}

		/// <summary>Sets the row as new by resetting the primary key fields.</summary>
		public override void SetRowAsNew()
		{
			_persistedQuoteConnectionAccessId = 0;
			// The current key is set to -1 while the persisted key is 0, so the two differ and
			// IsDirty stays true for a row reset to new, even when no other field changed.
			_currentQuoteConnectionAccessId = -1;
		}

		/// <summary>Returns true if the row in memory does not correspond to the row in the database.</summary>
		/// <returns>true if the row has been modified, otherwise false.</returns>
		public override bool IsDirty
		{
			get
			{
				// The key takes part in this comparison too, so a key set by SetPrimaryKey or an
				// Idx lookup makes the row dirty until it is saved or reloaded.
				return ((_currentQuoteConnectionAccessId != _persistedQuoteConnectionAccessId) || 
					(_currentQuoteConnectionId != _persistedQuoteConnectionId) || 
					(_currentAssociateId != _persistedAssociateId) || 
					(_currentUserGroupId != _persistedUserGroupId) || 
					(_currentRegistered != _persistedRegistered) || 
					(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || 
					(_currentUpdated != _persistedUpdated) || 
					(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || 
					(_currentUpdatedCount != _persistedUpdatedCount));
			}
		}
		#endregion

		#region InnerFieldValuePairs

		/// <summary>Returns an ArgumentParameterCollection object. This collection contains all the fields that
		/// have been modified and should be sent to the database when saving.</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fvp = new ArgumentParameterCollection();

				if (IsNew)
				{ 
					// A new row sends every field, including the current key, which is 0 for a
					// fresh row and -1 after SetRowAsNew. Only changed fields are sent for an
					// existing row.
					fvp[_tableInfo.QuoteConnectionAccessId] = S.Parameter(_currentQuoteConnectionAccessId);		
					fvp[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);		
					fvp[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);		
					fvp[_tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);		
					fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);		
					fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);		
					fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);		
					fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);		
					// UpdatedCount is the only parameter built with the extra true argument, both
					// here and in the update branch. Keep the two in step if this changes.
					fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
		
				}
				else
				{
					// An UPDATE is keyed on the primary key, so a current key that has drifted
					// from the saved one would target a different record. It is refused before any
					// field is collected.
					if (_currentQuoteConnectionAccessId != _persistedQuoteConnectionAccessId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteConnectionAccess.QuoteConnectionAccessId) should be the same for an SQL UPDATE command!", true);
					if (_currentQuoteConnectionId != _persistedQuoteConnectionId)
						fvp[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
					if (_currentAssociateId != _persistedAssociateId)
						fvp[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					if (_currentUserGroupId != _persistedUserGroupId)
						fvp[_tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);
					if (_currentRegistered != _persistedRegistered)
						fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);		
				}

				return fvp;
			}
		}

		#endregion


		#region Public properties

		/// <summary>Gets the QuoteConnectionAccessId property. Cannot be modified. </summary>
		public virtual int QuoteConnectionAccessId
		{
			get
			{
				return _currentQuoteConnectionAccessId;
			}
		}

		/// <summary>Gets or sets the QuoteConnectionId property</summary>
		public virtual int QuoteConnectionId
		{
			get
			{
				return _currentQuoteConnectionId;
			}
			set
			{
				// Assigning an equal value leaves the field untouched. Dirtiness is always worked
				// out by comparing with the persisted value, not tracked by a flag.
				if (_currentQuoteConnectionId != value)
				{
					_currentQuoteConnectionId = value;
					
				}
			}
		}

		/// <summary>Gets or sets the AssociateId property</summary>
		public virtual int AssociateId
		{
			get
			{
				return _currentAssociateId;
			}
			set
			{
				if (_currentAssociateId != value)
				{
					_currentAssociateId = value;
					
				}
			}
		}

		/// <summary>Gets or sets the UserGroupId property</summary>
		public virtual int UserGroupId
		{
			get
			{
				return _currentUserGroupId;
			}
			set
			{
				if (_currentUserGroupId != value)
				{
					_currentUserGroupId = value;
					
				}
			}
		}

		/// <summary>Gets or sets the Registered property.</summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
					
				}
			}
		}

		/// <summary>Gets or sets the RegisteredAssociateId property</summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
					
				}
			}
		}

		/// <summary>Gets or sets the Updated property.</summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
					
				}
			}
		}

		/// <summary>Gets or sets the UpdatedAssociateId property</summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
					
				}
			}
		}

		/// <summary>Gets or sets the UpdatedCount property</summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
					
				}
			}
		}
		#endregion

		#region Reset

		/// <summary>Resets the current values to the persisted values.</summary>
		protected override void Reset()
		{

			_currentQuoteConnectionAccessId = _persistedQuoteConnectionAccessId; 
			_currentQuoteConnectionId = _persistedQuoteConnectionId; 
			_currentAssociateId = _persistedAssociateId; 
			_currentUserGroupId = _persistedUserGroupId; 
			_currentRegistered = _persistedRegistered; 
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId; 
			_currentUpdated = _persistedUpdated; 
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId; 
			_currentUpdatedCount = _persistedUpdatedCount;
			
		}

		#endregion	

		#region OnLoad

		/// <summary>Internal load method. Prepares all values based on the specified reader object.</summary>
		/// <param name="reader">Reader to read values from.</param>
		/// <param name="tableInfo">Representation of the definition of the table of the row's origin.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The given table info replaces the one from construction, so later field lookups use
			// the table the data came from. The cast throws if it is not a
			// QuoteConnectionAccessTableInfo.
			_tableInfo = (QuoteConnectionAccessTableInfo)tableInfo;
			// Each cast is unboxing, so a DBNull or a column of another numeric type throws
			// InvalidCastException. For example, an UpdatedCount read back as int instead of short
			// would fail here.
			_persistedQuoteConnectionAccessId = (int)reader[_tableInfo.QuoteConnectionAccessId];
			_persistedQuoteConnectionId = (int)reader[_tableInfo.QuoteConnectionId];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			_persistedUserGroupId = (int)reader[_tableInfo.UserGroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

			// Reset copies the freshly loaded values into the current fields, so a loaded row
			// starts out not dirty.
			Reset();
		}

		#endregion


		#region SetPrimaryKey

		/// <summary>Sets the primary key.</summary>
		/// <param name="primaryKey">Value of primary key.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key keeps its old value until
			// OnSavedAsync copies it over after a successful save.
			_currentQuoteConnectionAccessId = (int)primaryKey;
		}

		#endregion
		
		#region OnSave

		/// <summary>Internal save functionality</summary>
		/// <param name="batchSave">Batch save</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		#endregion
		
		#region OnSaved

		/// <summary>Called after the save process is complete.</summary>
		/// <param name="bSucceeded">True if the save operation succeeded.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// update internal variables
			if (bSucceeded == true && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{ 
				_persistedQuoteConnectionAccessId = _currentQuoteConnectionAccessId;
				_persistedQuoteConnectionId = _currentQuoteConnectionId;
				_persistedAssociateId = _currentAssociateId;
				_persistedUserGroupId = _currentUserGroupId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			// The base call runs after the persisted fields are updated, so anything it triggers
			// already sees the row as saved and not new.
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion
		
		#region Validate

		/// <inheritdoc />
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator may replace the current value, which
			// can change IsDirty and what InnerFieldValuePairs sends.
			rowValidator.ValidateField(ref _currentQuoteConnectionAccessId, _tableInfo.QuoteConnectionAccessId);
			rowValidator.ValidateField(ref _currentQuoteConnectionId, _tableInfo.QuoteConnectionId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentUserGroupId, _tableInfo.UserGroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion

		#region QuoteConnectionAccessRowIdxBase

		/// <summary>Base class for the Idx object</summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteConnectionAccessRowIdxBase : IdxBase<QuoteConnectionAccessTableInfo>
		{
			public static implicit operator QuoteConnectionAccessRow(QuoteConnectionAccessRowIdxBase pThis)
			{
			    return pThis.ToQuoteConnectionAccessRow();
			}

			public static implicit operator QuoteConnectionAccessRows(QuoteConnectionAccessRowIdxBase pThis)
			{
			    return pThis.ToQuoteConnectionAccessRows();
			}

			/// <summary>Initializes the base class.</summary>
			protected QuoteConnectionAccessRowIdxBase() : base(TablesInfo.GetQuoteConnectionAccessTableInfo())
			{
			}

			/// <summary>
			/// Gets the table information object that represent this particular row's table.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public QuoteConnectionAccessTableInfo QuoteConnectionAccessTableInfo
			{
				get { return TableInfo; }
			}
		
			/// <summary>
			/// Returns a new, empty QuoteConnectionAccessRow with this table and field list, but no records.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRow instance.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionAccessRow> ToQuoteConnectionAccessRowAsync(CancellationToken cancellationToken = default) 
			{          
				return await ToQuoteConnectionAccessRowAsync(null, cancellationToken);
			}
		
			/// <summary>
			/// Fills a method sent on by the caller and returns it.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRow instance.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionAccessRow> ToQuoteConnectionAccessRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) 
			{
				// The Idx is passed as the constructor argument, so the row takes this Idx's table
				// info before it loads.
				QuoteConnectionAccessRow row = (QuoteConnectionAccessRow)ClassFactory.Create(typeof(QuoteConnectionAccessRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
		
			/// <summary>
			/// Returns a new, empty QuoteConnectionAccessRows object with this table and field list, but no records.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRows collection.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionAccessRows> ToQuoteConnectionAccessRowsAsync(CancellationToken cancellationToken = default) 
			{          
				return await ToQuoteConnectionAccessRowsAsync(null, cancellationToken);
			}
		
			/// <summary>
			/// Fills a rows collection sent in by the caller.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRows collection.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionAccessRows> ToQuoteConnectionAccessRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) 
			{
				QuoteConnectionAccessRows rows = new QuoteConnectionAccessRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		
			/// <summary>
			/// Returns a new, empty QuoteConnectionAccessRow with this table and field list, but no records.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRow instance.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			public QuoteConnectionAccessRow ToQuoteConnectionAccessRow()
			{          
				return ToQuoteConnectionAccessRow(null);
			}
		
			/// <summary>
			/// Fills a method sent on by the caller and returns it.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRow instance.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			public QuoteConnectionAccessRow ToQuoteConnectionAccessRow(ITableRowLoadHandler handler)
			{
				QuoteConnectionAccessRow row = (QuoteConnectionAccessRow)ClassFactory.Create(typeof(QuoteConnectionAccessRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}
		
			/// <summary>
			/// Returns a new, empty QuoteConnectionAccessRows object with this table and field list, but no records.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRows collection.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			public QuoteConnectionAccessRows ToQuoteConnectionAccessRows()
			{          
				return ToQuoteConnectionAccessRows(null);
			}
		
			/// <summary>
			/// Fills a rows collection sent in by the caller.
			/// </summary>
			/// <returns>A QuoteConnectionAccessRows collection.</returns>
			/// <seealso cref="QuoteConnectionAccessRow"/><seealso cref="QuoteConnectionAccessRows"/>
			public QuoteConnectionAccessRows ToQuoteConnectionAccessRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				QuoteConnectionAccessRows rows = new QuoteConnectionAccessRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		#endregion

		#region QuoteConnectionAccessRowIdx

		/// <summary>
		/// Use this object with the XXXRow.GetFromIdxxxx methods to specify the exact search criteria.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteConnectionAccessRowIdx : QuoteConnectionAccessRow.QuoteConnectionAccessRowIdxBase
		{
			/// <summary>Initializes the base class.</summary>
			protected QuoteConnectionAccessRowIdx() : base()
			{
			}
		}			

		#endregion

		#region IdxQuoteConnectionAccessId

		/// <summary>Use this with XXXRow.GetFromIdxQuoteConnectionAccessId.</summary>
		[ExcludeFromCodeCoverage]
		public class IdxQuoteConnectionAccessId : QuoteConnectionAccessRowIdx
		{
			private int _quoteConnectionAccessId;

			/// <summary>Initializes the query.</summary>
			/// <param name="quoteConnectionAccessId">Value to search for.</param>
			public IdxQuoteConnectionAccessId(int quoteConnectionAccessId) : base()
			{
				_quoteConnectionAccessId = quoteConnectionAccessId;
			}

			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				QuoteConnectionAccessRow row = (QuoteConnectionAccessRow)baseRow;
				
				// The searched key is written only to the current field. The row stays new until a
				// load sets the persisted key.
				row._currentQuoteConnectionAccessId = _quoteConnectionAccessId;
			}

			/// <summary>Gets the restriction used by this row index.</summary>
			protected override Restriction InnerRestriction
			{
				// The lookup matches on the primary key alone, so at most one record can be
				// returned.
				get { return TableInfo.QuoteConnectionAccessId.Equal(S.Parameter(_quoteConnectionAccessId)); }
			}
		}

		#endregion

		#region CustomSearch

		/// <summary>
		/// Use this object with the XXXRow.GetFromCustomSearch methods to specify the exact search criteria (including OrderBy).
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : QuoteConnectionAccessRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes the custom search including the "table info object".
			/// </summary>	
			public CustomSearch() : base()
			{
				// The order by object is created once and exposed without a setter. Callers add
				// sort terms to this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>Gets the restriction generated by this row index.</summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction is null until it is set through the Restriction property,
					// RestrictionAnd or RestrictionOr.
					return _restriction;
				}
			}
			
			/// <summary>Gets the order by object generated by this row index.</summary>
			protected override OrderBy InnerOrderBy
			{
				get			
				{
					return _orderBy;
				}
			}

			/// <summary>Gets or sets the restriction for these queries.</summary>
			public Restriction Restriction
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
			
			/// <summary>Gets the <see cref="OrderBy"/> for these queries.</summary>
			public OrderBy OrderBy
			{
				get			
				{
					return _orderBy;
				}
			}

			/// <summary>Helper method to set the restriction using DataQueryOperator.AND.</summary>
			/// <param name="rightHandSide">The right hand side to apply</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					// The first term becomes the whole restriction. Later terms are combined with
					// the existing one, so the order of calls decides how the terms nest. For
					// example, And(a), then Or(b), then And(c) gives ((a OR b) AND c).
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>Helper method to set the restriction using DataQueryOperator.OR.</summary>
			/// <param name="rightHandSide">The right hand side to apply</param>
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

		#endregion
	}
	#endregion
}
