using System;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataBase;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class AvailableFontsRow : TableRowBase
	{
#region public helper functions

        /// <summary>
        /// Creates a new (unsaved) row for the AvailableFonts table.
        /// </summary>
		public static AvailableFontsRow CreateNew()
		{
			return (AvailableFontsRow) ClassFactory.Create(typeof(AvailableFontsRow));
		}

		/// <summary>
		/// Builds a row from the current reader position; if the primary key column reads null, the
		/// row stays unloaded, so IsNew is true on the returned row.
		/// </summary>
		public static AvailableFontsRow GetFromReader (SoDataReader reader, AvailableFontsTableInfo tableInfo)
		{
			AvailableFontsRow row = AvailableFontsRow.CreateNew();

			// When the primary key is null, it indicates that the source entity was deleted.
			if (reader[tableInfo.AvailableFontsId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// A synchronous twin of this method is generated from the async body by the sync method
		/// generator attribute.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<AvailableFontsRow> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken) )
		{
		return await query.ToAvailableFontsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get the record which matches the primary key.
		/// </summary>
        /// <param name = "availableFontsId">
        /// <para>AvailableFontsId of the AvailableFonts object.</para>
        /// </param>
        /// <param name = "cancellationToken">A cancellation token that can be used to cancel the operation.</param>
		public static async System.Threading.Tasks.Task<AvailableFontsRow> GetFromIdxAvailableFontsIdAsync( int availableFontsId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken) )
		{
			// The index sets the restriction on the primary key and, through UpdateRow, copies the
			// requested id onto the row.
			IdxAvailableFontsId idxObj = new IdxAvailableFontsId( availableFontsId);
			return await idxObj.ToAvailableFontsRowAsync(cancellationToken);
		}

		#endregion

		#region private data

		private AvailableFontsTableInfo _tableInfo = null;
		#region private persisted fields

		/// <summary>The value in the AvailableFontsId-column for this record when the object was loaded from the database.</summary>
		protected int _persistedAvailableFontsId;
		/// <summary>The value in the DisplayName-column for this record when the object was loaded from the database.</summary>
		protected string _persistedDisplayName = string.Empty;
		/// <summary>The value in the FontFamily-column for this record when the object was loaded from the database.</summary>
		protected string _persistedFontFamily = string.Empty;
		/// <summary>The value in the CssPath-column for this record when the object was loaded from the database.</summary>
		protected string _persistedCssPath = string.Empty;
		/// <summary>The value in the Rank-column for this record when the object was loaded from the database.</summary>
		protected int _persistedRank;
		/// <summary>The value in the Registered-column for this record when the object was loaded from the database.</summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		/// <summary>The value in the RegisteredAssociateId-column for this record when the object was loaded from the database.</summary>
		protected int _persistedRegisteredAssociateId;
		/// <summary>The value in the Updated-column for this record when the object was loaded from the database.</summary>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		/// <summary>The value in the UpdatedAssociateId-column for this record when the object was loaded from the database.</summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>The value in the UpdatedCount-column for this record when the object was loaded from the database.</summary>
		protected short _persistedUpdatedCount;
		/// <summary>The value in the Deleted-column for this record when the object was loaded from the database.</summary>
		protected short _persistedDeleted;

		#endregion

		#region private current fields

		/// <summary>The current value of the AvailableFontsId-column.</summary>
		protected int _currentAvailableFontsId;
		/// <summary>The current value of the DisplayName-column.</summary>
		protected string _currentDisplayName = string.Empty;
		/// <summary>The current value of the FontFamily-column.</summary>
		protected string _currentFontFamily = string.Empty;
		/// <summary>The current value of the CssPath-column.</summary>
		protected string _currentCssPath = string.Empty;
		/// <summary>The current value of the Rank-column.</summary>
		protected int _currentRank;
		/// <summary>The current value of the Registered-column.</summary>
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		/// <summary>The current value of the RegisteredAssociateId-column.</summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>The current value of the Updated-column.</summary>
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		/// <summary>The current value of the UpdatedAssociateId-column.</summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>The current value of the UpdatedCount-column.</summary>
		protected short _currentUpdatedCount;
		/// <summary>The current value of the Deleted-column.</summary>
		protected short _currentDeleted;

		#endregion

		#endregion

		#region public idx constructor

        /// <summary>
        /// A null index falls back to the shared table info, so CreateNew rows still have a valid
        /// _tableInfo.
        /// </summary>
        protected internal AvailableFontsRow (AvailableFontsRowIdxBase idx) : base(idx) 
        {
			if (idx == null)
				_tableInfo = TablesInfo.GetAvailableFontsTableInfo();
            else
			    _tableInfo = idx.TableInfo;
        }

		#endregion

		#region properties

		/// <summary>
		/// This property can be used to set any column in the AvailableFonts by giving Fieldname as a string.
		/// This could be useful when using tails.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
		
				// Field names match case-insensitively and ignore underscores, so "Display_Name"
				// and "displayname" hit the same case.
				switch(fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "availablefontsid":
						return AvailableFontsId;
					case "displayname":
						return DisplayName;
					case "fontfamily":
						return FontFamily;
					case "csspath":
						return CssPath;
					case "rank":
						return Rank;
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
					case "deleted":
						return Deleted;
		
					default:
						// Unknown names throw rather than return null, so a null result never
						// means "no such field".
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "availablefontsid":
  						// The primary key is set only through SetPrimaryKey, SetRowAsNew or the
  						// index, never by name.
  						throw new SoException("It is not possible assign a value to the primary key.");
	
					case "displayname":
						DisplayName = (string) value;
						break;
					case "fontfamily":
						FontFamily = (string) value;
						break;
					case "csspath":
						CssPath = (string) value;
						break;
					case "rank":
						// Values are cast directly, so a boxed value of the wrong type throws
						// InvalidCastException; for example a long is not accepted for Rank.
						Rank = (int) value;
						break;
					case "registered":
						Registered = (System.DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (System.DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					case "deleted":
						Deleted = (short) value;
						break;
		
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
			/// <summary>
			/// Sets a value on any of the supported columns. For example passing an int value to a datetime column will throw an exception.
			/// </summary>
			protected override void InternalSetValue(string fieldName, object value) 
			{
				// Same name matching and casts as the indexer setter; keep the two switches in
				// step when a column is added.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "availablefontsid":
  						throw new SoException("It is not possible assign a value to the primary key.");
		
					case "displayname":
						DisplayName = (string) value;
						break;
					case "fontfamily":
						FontFamily = (string) value;
						break;
					case "csspath":
						CssPath = (string) value;
						break;
					case "rank":
						Rank = (int) value;
						break;
					case "registered":
						Registered = (System.DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (System.DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					case "deleted":
						Deleted = (short) value;
						break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
		// Saved rows must use this exact TableInfo instance, while new rows accept any instance of
		// the same table; otherwise null is returned.
		if (((field.Parent == TableInfo) && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
				case "availablefontsid":
					// Without read right the caller gets the type's default (0, empty string or
					// DateTime.MinValue) instead of the stored value.
					return _sentries.FieldRight(_tableInfo.AvailableFontsId).CanDo(EFieldRight.Read) ? _persistedAvailableFontsId : default(int);
				case "displayname":
					return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? _persistedDisplayName : string.Empty;
				case "fontfamily":
					return _sentries.FieldRight(_tableInfo.FontFamily).CanDo(EFieldRight.Read) ? _persistedFontFamily : string.Empty;
				case "csspath":
					return _sentries.FieldRight(_tableInfo.CssPath).CanDo(EFieldRight.Read) ? _persistedCssPath : string.Empty;
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default(int);
				case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
				case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
				case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default(short);
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
				}
		}
		else
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
		// Mirrors GetPersistedFieldValue, so a false here marks the default from there as a masked
		// or foreign value, not real data.
		if (((field.Parent == TableInfo) && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
				case "availablefontsid":
					return _sentries.FieldRight(_tableInfo.AvailableFontsId).CanDo(EFieldRight.Read);
				case "displayname":
					return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
				case "fontfamily":
					return _sentries.FieldRight(_tableInfo.FontFamily).CanDo(EFieldRight.Read);
				case "csspath":
					return _sentries.FieldRight(_tableInfo.CssPath).CanDo(EFieldRight.Read);
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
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
				case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
				default:
					return false;
				}
		}
		else
			return false;
		}
		#endregion

		#region public header

		/// <summary>
		/// Gets the <see cref="ZenreTix.Data.SQL.TableInfo"/> which is unique for this table.
		/// </summary>
		public override TableInfo TableInfo 
		{
			get 
			{
				return _tableInfo;
			}
		}

		public AvailableFontsTableInfo AvailableFontsTableInfo 
		{
			get 
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Populates the fields/columns with default values.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region public overrides

		public override string ToString() 
		{
			string s = "AvailableFonts ";

			if (IsNew)
				s = s + "[New] ";

			if (IsDirty)
				s = s + "[Dirty] ";

			// The id is always shown, even 0 or -1 for new rows; the text columns only when not
			// empty.
			s = s + "(" + AvailableFontsId.ToString() + ") ";

			if (_currentDisplayName != string.Empty)
				s = s + _currentDisplayName + ", ";

			if (_currentFontFamily != string.Empty)
				s = s + _currentFontFamily + ", ";

			if (_currentCssPath != string.Empty)
				s = s + _currentCssPath + ", ";


			return s;
		}
		#endregion

		#region implementation of abstract members

		/// <summary>
		/// Convert.ToInt32 on an int does not change the value; the key goes into the parameter
		/// unchanged.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get 
			{ 
				return S.Parameter(Convert.ToInt32(_currentAvailableFontsId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get 
			{ 
				return _tableInfo.AvailableFontsId;
			}
		}

		/// <summary>
		/// A persisted id of 0 is the only marker of a row not yet stored in the database.
		/// </summary>
		public override bool IsNew
		{
			get 
			{ 
				return _persistedAvailableFontsId == 0;
			}
		}

		/// <summary>
		/// The current id is set to -1 while the persisted one goes to 0, so a row reset this way
		/// also reports IsDirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedAvailableFontsId = 0;
			_currentAvailableFontsId = -1;
		}

		public override bool IsDirty
		{
			get 
			{ 
				// The id is part of the dirty check, so setting a key from an index makes a row
				// dirty before it is loaded.
				return ! 
				(
					_currentAvailableFontsId == _persistedAvailableFontsId &&
					_currentDisplayName == _persistedDisplayName &&
					_currentFontFamily == _persistedFontFamily &&
					_currentCssPath == _persistedCssPath &&
					_currentRank == _persistedRank &&
					_currentRegistered == _persistedRegistered &&
					_currentRegisteredAssociateId == _persistedRegisteredAssociateId &&
					_currentUpdated == _persistedUpdated &&
					_currentUpdatedAssociateId == _persistedUpdatedAssociateId &&
					_currentUpdatedCount == _persistedUpdatedCount &&
					_currentDeleted == _persistedDeleted
				);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePair = new ArgumentParameterCollection();

				// Inserts send every column; updates send only the changed columns, so an update
				// with no changes gets an empty collection.
				if (IsNew)
				{
					// When a new record is about to be saved we want to save all columns regardless of whether they are dirty.
					fieldValuePair[_tableInfo.AvailableFontsId] = S.Parameter(_currentAvailableFontsId);
					fieldValuePair[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					fieldValuePair[_tableInfo.FontFamily] = S.Parameter(_currentFontFamily);
					fieldValuePair[_tableInfo.CssPath] = S.Parameter(_currentCssPath);
					fieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);
					fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The short columns get the extra true argument on both insert and update;
					// keep it if these calls change.
					fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePair[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				}
				else
				{
					// The key cannot change on update, since the WHERE clause is built from it; a
					// mismatch throws before any SQL runs.
					if (_currentAvailableFontsId != _persistedAvailableFontsId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AvailableFonts.AvailableFontsId) should be the same for an SQL UPDATE command!");

					if (_currentDisplayName != _persistedDisplayName)
						fieldValuePair[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					
					if (_currentFontFamily != _persistedFontFamily)
						fieldValuePair[_tableInfo.FontFamily] = S.Parameter(_currentFontFamily);
					
					if (_currentCssPath != _persistedCssPath)
						fieldValuePair[_tableInfo.CssPath] = S.Parameter(_currentCssPath);
					
					if (_currentRank != _persistedRank)
						fieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);
					
					if (_currentRegistered != _persistedRegistered)
						fieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					
					if (_currentUpdated != _persistedUpdated)
						fieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					
					if (_currentDeleted != _persistedDeleted)
						fieldValuePair[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				}

				return fieldValuePair;
			}
		}
		#endregion

		#region public getters and setters

		public virtual int AvailableFontsId
		{
			get
			{ 
				return _currentAvailableFontsId;
			}
		}

		public virtual string DisplayName
		{
			get
			{ 
				return _currentDisplayName;
			}
			set
			{
				// The setters store any value, null included, with no range check; checks happen
				// only in Validate.
				if (_currentDisplayName != value)
				{
					_currentDisplayName = value;
				}
			}
		}

		public virtual string FontFamily
		{
			get
			{ 
				return _currentFontFamily;
			}
			set
			{
				if (_currentFontFamily != value)
				{
					_currentFontFamily = value;
				}
			}
		}

		public virtual string CssPath
		{
			get
			{ 
				return _currentCssPath;
			}
			set
			{
				if (_currentCssPath != value)
				{
					_currentCssPath = value;
				}
			}
		}

		public virtual int Rank
		{
			get
			{ 
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		public virtual System.DateTime Registered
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

		public virtual System.DateTime Updated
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

		public virtual short UpdatedCount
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

		public virtual short Deleted
		{
			get
			{ 
				return _currentDeleted;
			}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}


		#endregion

		#region overridable event handlers

		/// <summary>
		/// Called when the row's values has to be forcefully restored to the values it had when it was loaded from the database.
		/// Pay attention to use it with care or else you loose your values.
		/// </summary>
		protected override void Reset()
		{
			// Current values go back to the persisted copy, dropping every unsaved change, the id
			// included.
			_currentAvailableFontsId = _persistedAvailableFontsId;
			_currentDisplayName = _persistedDisplayName;
			_currentFontFamily = _persistedFontFamily;
			_currentCssPath = _persistedCssPath;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentDeleted = _persistedDeleted;
		}

		/// <summary>
		/// Called when the row is loaded.
		/// Remember to call the base method when overriding it.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the table info passed in is not an AvailableFontsTableInfo.
			_tableInfo = (AvailableFontsTableInfo) tableInfo;
			// Direct casts need non-null database values of the exact CLR type; a DBNull or
			// widened value throws here.
			_persistedAvailableFontsId = (int) reader[_tableInfo.AvailableFontsId];
			_persistedDisplayName = (string) reader[_tableInfo.DisplayName];
			_persistedFontFamily = (string) reader[_tableInfo.FontFamily];
			_persistedCssPath = (string) reader[_tableInfo.CssPath];
			_persistedRank = (int) reader[_tableInfo.Rank];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			_persistedDeleted = (short) reader[_tableInfo.Deleted];
			// Reset must come last so current equals persisted and the loaded row is not dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentAvailableFontsId = primaryKey;
		}


		/// <summary>
		/// Called just before the row is saved.
		/// This means that the sql command has been generated, but not executed.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
		await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the row has been saved - either inserted or updated.
		/// Base.OnSaved() must be called when overriding this method, or else value persisting will not work
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values copy from current only after a successful create or update; after a
			// failure the row stays dirty so it can be retried.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedAvailableFontsId = _currentAvailableFontsId;
					_persistedDisplayName = _currentDisplayName;
					_persistedFontFamily = _currentFontFamily;
					_persistedCssPath = _currentCssPath;
					_persistedRank = _currentRank;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedDeleted = _currentDeleted;
				}
			}
		// The base call must run after the copy, since base logic may check IsNew or IsDirty.
		await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region validation

		/// <summary>
		/// Called when the row has to verify its values.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// ValidateField takes each field by ref, so the validator may change current values
			// before saving.
			rowValidator.ValidateField(ref _currentAvailableFontsId, _tableInfo.AvailableFontsId);
			rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName);
			rowValidator.ValidateField(ref _currentFontFamily, _tableInfo.FontFamily);
			rowValidator.ValidateField(ref _currentCssPath, _tableInfo.CssPath);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);

		}
		#endregion
	}
}
