using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data.TableScript;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// ComptrHeadingLinkRow is the complete representation of a row in th table ComptrHeadingLink.
	/// All columns are represented and accessible through this class.
	/// This class also handles save, delete of a row in the database.
	/// All normal instantiation of this class should use the CreateNew method, because this allows us
	/// to set the object returned to a version of TableRowBase that implements extra functionality for
	/// this class.
	/// ComptrHeadingLinkRow can be retrieved from the database using various indexes.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ComptrHeadingLinkRow : TableRowBase
	{
		/// <summary>
		/// Set from the index passed to the constructor, or from the shared table info when no
		/// index is given. OnLoad replaces it with the table info of the reader, so every field
		/// lookup below follows the table the row was last loaded from.
		/// </summary>
		private ComptrHeadingLinkTableInfo _tableInfo;
		#region Defines

		public override object this [string fieldName]
		{
			get
			{
				// Field names match without regard to case or underscores, so "comptr_id",
				// "ComptrId" and "COMPTRID" all select the same column. An unknown name throws
				// instead of returning null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "comptrheadinglinkid" : return ComptrheadinglinkId;
					case "comptrid" : return ComptrId;
					case "headingid" : return HeadingId;
					case "registered" : return Registered;
					case "registeredassociateid" : return RegisteredAssociateId;
					case "updated" : return Updated;
					case "updatedassociateid" : return UpdatedAssociateId;
					case "updatedcount" : return UpdatedCount;
					default :
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is cast straight to the column type, so a boxed long or a null passed
				// for an int column throws an InvalidCastException or NullReferenceException
				// instead of being converted.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "comptrheadinglinkid" :
						// The primary key can only come from a load, from an index through
						// UpdateRow, or from SetPrimaryKey after an insert. Letting callers set it
						// would break the check in InnerFieldValuePairs that the current and
						// persisted keys agree.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "comptrid" :
						ComptrId = (int )value;
						break;
					case "headingid" :
						HeadingId = (int )value;
						break;
					case "registered" :
						Registered = (DateTime )value;
						break;
					case "registeredassociateid" :
						RegisteredAssociateId = (int )value;
						break;
					case "updated" :
						Updated = (DateTime )value;
						break;
					case "updatedassociateid" :
						UpdatedAssociateId = (int )value;
						break;
					case "updatedcount" :
						UpdatedCount = (short )value;
						break;
					default :
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Follows the same name matching and casting rules as the indexer setter, and the primary
		/// key is refused here too.
		/// </summary>
		protected override void InternalSetValue(string fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "comptrheadinglinkid" :
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "comptrid" :
					ComptrId = (int )value;
					break;
				case "headingid" :
					HeadingId = (int )value;
					break;
				case "registered" :
					Registered = (DateTime )value;
					break;
				case "registeredassociateid" :
					RegisteredAssociateId = (int )value;
					break;
				case "updated" :
					Updated = (DateTime )value;
					break;
				case "updatedassociateid" :
					UpdatedAssociateId = (int )value;
					break;
				case "updatedcount" :
					UpdatedCount = (short )value;
					break;
				default :
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		/// <summary>
		/// A value is returned only when the field belongs to this exact table info on a loaded
		/// row, or to the same table on a new row; any other field gives null. When the read right
		/// is missing, the column's zero value is returned instead of the stored one, so callers
		/// cannot tell a hidden value from a real zero.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Return the value of the field.
			if(field.Parent == this.TableInfo && !IsNew || field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "comptrheadinglinkid" :
						return _sentries.FieldRight(_tableInfo.ComptrheadinglinkId).CanDo(EFieldRight.Read) ? _persistedComptrheadinglinkId : 0;
					case "comptrid" :
						return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read) ? _persistedComptrId : 0;
					case "headingid" :
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
					case "registered" :
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid" :
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated" :
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid" :
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount" :
						// The cast keeps the boxed type a short, so callers that unbox to short
						// also work when read rights are missing.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default :
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}
		/// <summary>
		/// Follows the same table test and read-right checks as GetPersistedFieldValue, so true
		/// means that method returns the real persisted value. An unknown name gives false here
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Return the value of the field.
			if(field.Parent == this.TableInfo && !IsNew || field.Parent.IsSameTable(this.TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "comptrheadinglinkid" :
						return _sentries.FieldRight(_tableInfo.ComptrheadinglinkId).CanDo(EFieldRight.Read);
					case "comptrid" :
						return _sentries.FieldRight(_tableInfo.ComptrId).CanDo(EFieldRight.Read);
					case "headingid" :
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
					case "registered" :
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid" :
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated" :
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid" :
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount" :
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					default :
						return false;
				}
			}
			else
				return false;
		}
		#endregion Defines

		#region Private members

		/// The persisted database value of ComptrheadinglinkId
		protected int _persistedComptrheadinglinkId;

		/// The persisted database value of ComptrId
		protected int _persistedComptrId;

		/// The persisted database value of HeadingId
		protected int _persistedHeadingId;

		/// The persisted database value of RegisteredAssociateId
		protected int _persistedRegisteredAssociateId;

		/// The persisted database value of UpdatedAssociateId
		protected int _persistedUpdatedAssociateId;

		/// The persisted database value of UpdatedCount
		protected short _persistedUpdatedCount;

		/// The current local value of ComptrheadinglinkId
		protected int _currentComptrheadinglinkId;

		/// The current local value of ComptrId
		protected int _currentComptrId;

		/// The current local value of HeadingId
		protected int _currentHeadingId;

		/// The current local value of RegisteredAssociateId
		protected int _currentRegisteredAssociateId;

		/// The current local value of UpdatedAssociateId
		protected int _currentUpdatedAssociateId;

		/// The current local value of UpdatedCount
		protected short _currentUpdatedCount;

		/// The persisted database value of Registered
		protected DateTime _persistedRegistered = System.DateTime.MinValue;

		/// The persisted database value of Updated
		protected DateTime _persistedUpdated = System.DateTime.MinValue;

		/// The current local value of Registered
		protected DateTime _currentRegistered = System.DateTime.MinValue;

		/// The current local value of Updated
		protected DateTime _currentUpdated = System.DateTime.MinValue;

		#endregion  Private members

		#region Constructors

		/// <summary>
		/// ComptrHeadingLinkRow constructor.
		/// </summary>
		/// <param name="idx"></param>
		internal protected ComptrHeadingLinkRow(ComptrHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// A null index gives a row that is not tied to any search, as when CreateNew goes
			// through the class factory without one.
			if(idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetComptrHeadingLinkTableInfo();
		}

		#endregion Constructors

		#region Static methods

		/// <summary>
		/// Creates a new object of type ComptrHeadingLinkRow.
		/// </summary>
		/// <returns></returns>
		public static ComptrHeadingLinkRow CreateNew()
		{
			// Goes through the class factory so that a registered subclass can be returned in
			// place of this type.
			return (ComptrHeadingLinkRow)ClassFactory.Create(typeof(ComptrHeadingLinkRow));
		}

		/// <summary>
		/// Factory method used by the infrastructure to create objects.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		/// <returns></returns>
		public static ComptrHeadingLinkRow GetFromReader(SoDataReader reader, ComptrHeadingLinkTableInfo tableInfo)
		{
			ComptrHeadingLinkRow row = ComptrHeadingLinkRow.CreateNew();
			// The reader is loaded only when the primary key column is not null. Otherwise the new
			// row keeps key 0 and stays IsNew, as happens with an outer join that found no match.
			if(reader[tableInfo.ComptrheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Method used by generated code to return a new ComptrHeadingLinkRow using the 
		/// specified custom search composed by the developer.
		/// </summary>
		/// <param name="query"></param>
		/// <returns>A row that satisfy the search or null if it does not exist.</returns>
		public static async Task< ComptrHeadingLinkRow> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToComptrHeadingLinkRowAsync (cancellationToken);
		}
		/// <summary>
		/// Method used by generated code to return a new ComptrHeadingLinkRow using the 
		/// specified custom search composed by the developer.
		/// </summary>
		/// <param name="query"></param>
		/// <returns>A row that satisfy the search or null if it does not exist.</returns>
		public static ComptrHeadingLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToComptrHeadingLinkRow();
		}
		/// <summary>
		/// Method used by generated code to return a new ComptrHeadingLinkRow using the 
		/// primary key Comptrheadinglink Id as search criteria. 
		/// </summary>
		/// <param name="comptrheadinglinkId"></param>
		/// <returns>A row that satisfy the search or null if it does not exist.</returns>
		public static async Task< ComptrHeadingLinkRow> GetFromIdxComptrheadinglinkIdAsync (int comptrheadinglinkId, CancellationToken cancellationToken = default)
		{
			// The index puts the key on the row through UpdateRow and limits the search to that
			// single id.
			IdxComptrheadinglinkId idx = new IdxComptrheadinglinkId( comptrheadinglinkId );
			return await idx.ToComptrHeadingLinkRowAsync (cancellationToken);
		}

		#endregion Static methods

		#region Properties

		/// <summary>
		/// TableInfo returns the static TableInfo for the table this TableRow represents.
		/// </summary>
		/// <value></value>
		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}
		/// <summary>
		/// Used to return the tableinfo as ComptrHeadingLinkTableInfo.
		/// </summary>
		public ComptrHeadingLinkTableInfo ComptrHeadingLinkTableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}
		#endregion Properties
		#region SetDefaults

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion //SetDefaults
		public override string ToString()
		{
			string debugString = "ComptrHeadingLink ";
			if(IsNew)
				debugString += "[New] ";
			if(IsDirty)
				debugString += "[Dirty] ";
			// Shows the current key, which reads -1 after SetRowAsNew and 0 on a row that was
			// never loaded.
			debugString += String.Concat("(", ComptrheadinglinkId.ToString(), ") ");
			return debugString;
		}
		#region Primary key accessors.

		/// <summary>
		/// Built from the current key, not the persisted one, so after SetPrimaryKey it already
		/// holds the key of the inserted row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// return the value of the primary key
				return S.Parameter(Convert.ToInt32(_currentComptrheadinglinkId));
			}
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				// this is the primary key (comptrheadinglink_id)
				return _tableInfo.ComptrheadinglinkId;
			}
		}

		#endregion
		#region FieldValuePairs

		/// <summary>
		/// Tells if the row is new.<br />
		/// Call Save() to insert the row in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// The persisted key alone decides newness. A row loaded from a database row whose
				// id is 0 would therefore count as new.
				return _persistedComptrheadinglinkId == 0;
			}
		}
		/// <summary>
		/// Marks the row as new, so that a later save inserts it as a new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Set the local variable _persistedComptrheadinglinkId to 0 and _currentComptrheadinglinkId to -1.
			_persistedComptrheadinglinkId = 0;
			// Setting the current key to -1 makes it differ from the persisted 0, so the row also
			// reports IsDirty until it is saved.
			_currentComptrheadinglinkId = -1;
		}
		/// <summary>
		/// A dirty row is a row that has been changed but not persisted. That means that the
		/// values are not the same as what the persisted values would be in the database.
		/// If you call Load() or Save() the IsDirty flag would be set to false.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every column's current value with its persisted value. Setting a field
				// back to its loaded value therefore clears the dirty state again.
				return (_currentComptrheadinglinkId != _persistedComptrheadinglinkId) || (_currentComptrId != _persistedComptrId) || (_currentHeadingId != _persistedHeadingId) || (_currentRegistered != _persistedRegistered) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || (_currentUpdated != _persistedUpdated) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || (_currentUpdatedCount != _persistedUpdatedCount);
			}
		}
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// Return the row as a collection of pairs of FieldInfo and value
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
				// An insert sends every column, including the current key (for example -1 after
				// SetRowAsNew), and leaves it to the save layer to handle that value.
				if(IsNew)
				{
					pairs[_tableInfo.ComptrheadinglinkId] = S.Parameter(_currentComptrheadinglinkId);
					pairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
					pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The extra argument is passed only for UpdatedCount, both here and in the
					// update branch.
					pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// verify if the primary key has been changed, which is an illegal operation!
					if(_currentComptrheadinglinkId != _persistedComptrheadinglinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ComptrHeadingLink.ComptrheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}
					// An update sends only the columns that changed. A clean row therefore gives
					// an empty collection.
					if(_currentComptrId != _persistedComptrId)
					{
						pairs[_tableInfo.ComptrId] = S.Parameter(_currentComptrId);
					}
					if(_currentHeadingId != _persistedHeadingId)
					{
						pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if(_currentRegistered != _persistedRegistered)
					{
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if(_currentUpdated != _persistedUpdated)
					{
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if(_currentUpdatedCount != _persistedUpdatedCount)
					{
						pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return pairs;
			}
		}
		#endregion
		#region Public fields

		public virtual int ComptrheadinglinkId
		{
			get
			{
				return this._currentComptrheadinglinkId;
			}
		}

		public virtual int ComptrId
		{
			get
			{
				return this._currentComptrId;
			}
			set
			{
				// This comparison has no side effect, because IsDirty is worked out from the
				// stored values rather than from a flag.
				if(this._currentComptrId != value)
				{
					this._currentComptrId = value;
				}
			}
		}

		public virtual int HeadingId
		{
			get
			{
				return this._currentHeadingId;
			}
			set
			{
				if(this._currentHeadingId != value)
				{
					this._currentHeadingId = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				if(this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				if(this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				if(this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				if(this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				if(this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}
		#endregion Public fields

		#region Load and Reset methods

		/// <summary>
		/// Reset will set the current values to the same as the persisted values.
		/// All changes will be lost.
		/// </summary>
		protected override void Reset()
		{
			// Reset all fields
			this._currentComptrheadinglinkId = this._persistedComptrheadinglinkId;
			this._currentComptrId = this._persistedComptrId;
			this._currentHeadingId = this._persistedHeadingId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		/// <summary>
		/// Sets the value of the variables with data from reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced before any column is read, so the reader lookups below
			// use the table info of the query that produced the reader.
			_tableInfo = (ComptrHeadingLinkTableInfo)tableInfo;
			// We use Load/Save to set/get from the database and
			// validate the read/write

			this._persistedComptrheadinglinkId = (int )reader[_tableInfo.ComptrheadinglinkId];
			this._persistedComptrId = (int )reader[_tableInfo.ComptrId];
			this._persistedHeadingId = (int )reader[_tableInfo.HeadingId];
			this._persistedRegistered = (DateTime )reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int )reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime )reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int )reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short )reader[_tableInfo.UpdatedCount];

			// Reset all fields
			this.Reset();
		}

		/// <summary>
		/// The save layer calls this to hand over the generated key. The persisted key follows it
		/// only in OnSavedAsync.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentComptrheadinglinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// Persisted values are copied only when SqlType is Undefined or IsUpdate. For any
				// other SqlType the persisted values stay as they were, so IsNew and IsDirty still
				// depend on them after a successful save.
				if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
				// Store all values
					this._persistedComptrheadinglinkId = this._currentComptrheadinglinkId;
					this._persistedComptrId = this._currentComptrId;
					this._persistedHeadingId = this._currentHeadingId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted values are copied, so its code already
			// sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace the current values.
			rowValidator.ValidateField(ref _currentComptrheadinglinkId, _tableInfo.ComptrheadinglinkId);
			rowValidator.ValidateField(ref _currentComptrId, _tableInfo.ComptrId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ComptrHeadingLinkRowIdxBase : IdxBase<ComptrHeadingLinkTableInfo>
		{
			public static implicit operator ComptrHeadingLinkRow(ComptrHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToComptrHeadingLinkRow();
			}

			public static implicit operator ComptrHeadingLinkRows(ComptrHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToComptrHeadingLinkRows();
			}

			protected ComptrHeadingLinkRowIdxBase ()
				: base(TablesInfo.GetComptrHeadingLinkTableInfo())
			{
			}
			/// <summary>
			/// The TableInfo data object for this idx.
			/// </summary>
			[System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
			public ComptrHeadingLinkTableInfo ComptrHeadingLinkTableInfo
			{
				get
				{
					return base.TableInfo;
				}
			}

			/// <summary>
			/// Returns a new ComptrHeadingLinkRow with the specified search criteria.
			/// </summary>
			/// <returns>A row that satisfy the search or null if it doesn't exist.</returns>
			public async Task<ComptrHeadingLinkRow > ToComptrHeadingLinkRowAsync (CancellationToken cancellationToken = default)
			{
				return await ToComptrHeadingLinkRowAsync ((ITableRowLoadHandler) null, cancellationToken);
			}
			/// <summary>
			/// Returns a new ComptrHeadingLinkRow with the specified search criteria.
			/// </summary>
			/// <returns>A row that satisfy the search or null if it doesn't exist.</returns>
			public async Task<ComptrHeadingLinkRow > ToComptrHeadingLinkRowAsync (ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this index lets the row use its table info, and lets the factory supply
				// a subclass.
				ComptrHeadingLinkRow row = (ComptrHeadingLinkRow) ClassFactory.Create(typeof(ComptrHeadingLinkRow), this);
				// The row is always returned, never null. When nothing is found it is left
				// unloaded, and it is up to the caller to test IsNew.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// Returns a new ComptrHeadingLinkRows with the specified search criteria.
			/// </summary>
			/// <returns>A list of the rows that satisfy the search.</returns>
			public async Task<ComptrHeadingLinkRows > ToComptrHeadingLinkRowsAsync (CancellationToken cancellationToken = default)
			{
				return await ToComptrHeadingLinkRowsAsync ((ITableRowLoadHandlerFactory) null, cancellationToken);
			}
			/// <summary>
			/// Returns a new ComptrHeadingLinkRows with the specified search criteria.
			/// </summary>
			/// <returns>A list of the rows that satisfy the search.</returns>
			public async Task<ComptrHeadingLinkRows > ToComptrHeadingLinkRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				ComptrHeadingLinkRows rows = new ComptrHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Returns a new ComptrHeadingLinkRow with the specified search criteria.
			/// </summary>
			/// <returns>A row that satisfy the search or null if it doesn't exist.</returns>
			public ComptrHeadingLinkRow ToComptrHeadingLinkRow()
			{
				return ToComptrHeadingLinkRow((ITableRowLoadHandler)null);
			}
			/// <summary>
			/// Returns a new ComptrHeadingLinkRow with the specified search criteria.
			/// </summary>
			/// <returns>A row that satisfy the search or null if it doesn't exist.</returns>
			public ComptrHeadingLinkRow ToComptrHeadingLinkRow(ITableRowLoadHandler handler)
			{
				// use the factory to create to row
				ComptrHeadingLinkRow row = (ComptrHeadingLinkRow) ClassFactory.Create(typeof(ComptrHeadingLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Returns a new ComptrHeadingLinkRows with the specified search criteria.
			/// </summary>
			/// <returns>A list of the rows that satisfy the search.</returns>
			public ComptrHeadingLinkRows ToComptrHeadingLinkRows()
			{
				return ToComptrHeadingLinkRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Returns a new ComptrHeadingLinkRows with the specified search criteria.
			/// </summary>
			/// <returns>A list of the rows that satisfy the search.</returns>
			public ComptrHeadingLinkRows ToComptrHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ComptrHeadingLinkRows rows = new ComptrHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		} //ComptrHeadingLinkRowIdxBase
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ComptrHeadingLinkRowIdx : ComptrHeadingLinkRowIdxBase
		{
			protected ComptrHeadingLinkRowIdx() : base () {}
		} //ComptrHeadingLinkRowIdx
		#region ComptrHeadingLinkRow idx classes.

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxComptrheadinglinkId : ComptrHeadingLinkRowIdx
		{
			private int _comptrheadinglinkId;
			public IdxComptrheadinglinkId(int comptrheadinglinkId)
			{
				this._comptrheadinglinkId = comptrheadinglinkId;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				ComptrHeadingLinkRow row = (ComptrHeadingLinkRow)baseRow;
				// Only the current key is set, and the persisted key stays 0. The row therefore
				// counts as new until a load fills in the persisted values.
				row._currentComptrheadinglinkId = this._comptrheadinglinkId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ComptrheadinglinkId.Equal(S.Parameter(this._comptrheadinglinkId));
				}
			}
		} //IdxComptrheadinglinkId
		#endregion ComptrHeadingLinkRow idx classes.

		/// <summary>
		/// This class is used to customize search for ComptrHeadingLinkRows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ComptrHeadingLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			/// <summary>
			/// Default constructor.
			/// </summary>
			public CustomSearch()
			{
				// The order starts out empty and callers add to it through the OrderBy property.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Sets the information that will be used when retrieving data from the database
			/// for the row parameter. Defines how a row that is not complete (e.g. just the
			/// primary key has been set) should be completed so that complete information about the
			/// row could be supplied.
			/// </summary>
			/// <param name="row">Row to update with information from database.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns the restriction expression used to limit the search. (Sets)
			/// </summary>
			/// <value>The inner restriction.</value>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set, and then the search has no filter.
					return _restriction;
				}
			}
			/// <summary>
			/// Returns the defined OrderBy for the search. (Sets)
			/// </summary>
			/// <value></value>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction for this search.
			/// </summary>
			/// <value>The restriction.</value>
			public Restriction Restriction
			{
				set
				{
					this._restriction = value;
				}
				get
				{
					return this._restriction;
				}
			}
			/// <summary>
			/// Returns the OrderBy object used to describe the order of the rows returned by the search.
			/// </summary>
			/// <value></value>
			public OrderBy OrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			/// <summary>
			/// Restricts the result set with the specified restriction.
			/// In effect the specified restriction will be 'and:ed' with any previously 
			/// specified restriction.
			/// </summary>
			/// <param name="rightHandSide">A part of a restriction to be used to narrow the search result set.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no earlier restriction, the given one simply becomes the whole restriction,
				// so the first call behaves the same for And and Or.
				if(this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}
			/// <summary>
			/// Restricts the result set with the specified restriction.
			/// In effect the specified restriction will be 'or:ed' with any previously 
			/// specified restriction.
			/// </summary>
			/// <param name="rightHandSide">A part of a restriction to be used to narrow the search result set.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
}
