#nullable enable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SqlClient;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{	
	/// <summary>
	/// This class holds an instance of an LantaVioScript. The class incapsulates the API for the underlying database table by maintaining 
	/// a list of LantaVioScript rows, where each row is represented by classes that derives (directly 
	/// or indirectly) from <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see>.<br />
	/// 
	/// The primary purpose of this class is to provide access to the various <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.LantaVioScriptRowIdxBase">indices</see> provided 
	/// by the LantaVioScript rows. Instances of LantaVioScript could base its search on sub class of the base indices and its associated search criteria, e.g.
	/// <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.IdxLantaVioScriptId">IdxLantaVioScriptId</see>.<br />
	/// See the section If more than one LantaVioScript row?For more details on this.
	/// 
	/// If only one LantaVioScript row is needed make use of one of the static methods. The following example shows how this is
	/// done.
	/// 
	///
	/// <example>
	/// The following example shows how to load a <see cref="LantaVioScriptRow">LantaVioScriptRow</see> based on the values of <see cref="LantaVioScriptRow.IdxLantaVioScriptId">IdxLantaVioScriptId</see>.
	///<br />
	///<br />
	/// <code>
	/// public static LantaVioScriptRow <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.IdxLantaVioScriptId">GetFromIdxLantaVioScriptId</see>(int lantaVioScriptId)
	/// {
	///     // Create the index with criteria
	///     LantaVioScriptRow.IdxLantaVioScriptId index = new IdxLantaVioScriptId(lantaVioScriptId);
	///     
	///     // Return a newly created LantaVioScriptRow if a row with the given credentials exists, otherwise null. 
	///     return index.ToLantaVioScriptRow();
	/// }
	/// </code>
	/// </example>
	///
	/// If you need more than one row where each row logically is a LantaVioScript instance then use the container class 
	/// <see cref="ZenreTix.CRM.Rows.LantaVioScriptRows">LantaVioScriptRows</see> for the rows instead. The following example shows
	/// how to this with the same criteria as the example above.
	/// 
	/// <example>
	/// The following example shows how to load a <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> rows based on <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.IdxLantaVioScriptId">IdxLantaVioScriptId</see>.
	///<br />
	///<br />
	/// <code>
	/// public static LantaVioScriptRows <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.IdxLantaVioScriptId">GetFromIdxLantaVioScriptId</see>(int lantaVioScriptId)
	/// {
	///     // Create the index with criteria
	///     LantaVioScriptRow.IdxLantaVioScriptId index = new IdxLantaVioScriptId(lantaVioScriptId);
	///     
	///     // Returns some LantaVioScriptRows. Could be an empty collection, but never null. 
	///     return index.ToLantaVioScriptRows();
	/// }
	/// </code>
	/// </example>
	///
	/// <br />
	/// <br />
	/// 
	/// ZenreTix.CRM.Rows.LantaVioScript also gives you the possibility to load a row using customized search criteria. The following example shows how this is
	/// done.
	/// 
	/// <example>
	/// The following example shows how to load <see cref="LantaVioScriptRow">LantaVioScriptRow</see> rows using a <see cref="LantaVioScriptRow.CustomSearch">custom search</see> for LantaVioScript's with an id
	/// above a certain number.<br />
	///<br />
	///<code>
	/// public static LantaVioScriptRows GetFromCustomSearch(int lantaVioScriptId)
	/// {
	///     CustomSearch search = new CustomSearch();
    /// 
	///     // Get the needed tableinfo 
	///     LantaVioScriptTableInfo table = TablesInfo.GetLantaVioScriptTableInfo();
	///     
	///     // Set restriction
	///     search.Restriction = search.Restriction.And(table.LantaVioScriptId.Gt(S.Parameter(lantaVioScriptId)));
	///     
	///     // Return LantaVioScriptRows containing the result of the search.
	///     return search.ToLantaVioScriptRows();
	/// }
	/// </code>
	/// </example>
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class LantaVioScriptRow : TableRowBase
	{
		private LantaVioScriptTableInfo _tableInfo;
		

		// Persisted members
		protected int _persistedLantaVioScriptId;
		protected string _persistedBody = string.Empty;

		// Current members
		protected int _currentLantaVioScriptId;
		protected string _currentBody = string.Empty;

		/// <summary>
		/// This indexer can be used to access all the database fields of this instance. 
		/// The fieldName parameter is case insensitive and underscore insensitive (First_Name equals firstname). 
		/// fieldName must match one of the class properties. 
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched lower-cased with underscores removed, so
				// "LantaVio_Script_Id", "ID" and "id" all reach the key.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "lantavioscriptid":
						return LantaVioScriptId;
					case "body":
						return Body;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			   {
					// The key is read-only here; it is set only through the index, loading or
					// SetPrimaryKey.
					case "id":
					case "lantavioscriptid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "body":
						// The cast throws for a value that is not a string; a null value passes
						// the cast.
						Body = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
			   }
			}
		}

		/// <summary>
		/// This indexer can be used to set all the database fields of this instance. 
		/// The fieldName parameter is case insensitive and underscore insensitive (First_Name equals firstname). 
		/// fieldName must match one of the class properties. 
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
		   {
				case "id":
				case "lantavioscriptid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "body":
					Body = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
		   }
		}

		/// <summary>
		/// Returns the persisted database value for the sentried field.
		/// </summary>
		/// <remarks>
		/// This method will return null in all situations where the field won't be accessible, i.e. the LantaVioScript row is new or the field that is refered to, does not belong to the LantaVioScript row.<br />
		/// Otherwise the method will respect the sentries in place.
		/// </remarks>
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// Only a loaded row of this exact table info, or a new row of the same table, has
			// persisted values; any other field gives null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						// A field the sentries forbid reading reports a neutral value (0 for the
						// key, empty for the body) instead of the stored one.
						if (!_sentries.FieldRight(_tableInfo.LantaVioScriptId).CanDo(EFieldRight.Read))
							return 0;
						else
							return _persistedLantaVioScriptId;
					case "body":
						if (!_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedBody;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}
		
		/// <summary>
		/// Check if the persisted value of the requested field is available.
		/// </summary>
		/// <remarks>
		/// This method will return false in all situations where the field won't be accessible, i.e. the LantaVioScript row is new or the field that is refered to, does not belong to the LantaVioScript row.<br />
		/// Otherwise the method will respect the sentries in place.
		/// </remarks>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table and new-row test as GetPersistedFieldValue; unknown field names fall
			// through to false rather than throwing.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.LantaVioScriptId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "body":
						return _sentries.FieldRight(_tableInfo.Body).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Constructs a base row from the index.
		/// </summary>
		/// <param name="idx">The base index of the row.</param>
		/// <para>
		/// Can only be called internally in this library in order to make sure that only the library creates rows.
		/// However, it is virtual so <see cref="ZenreTix.Factory.ClassFactory.Create"/> method still can be used.</para>
		protected internal LantaVioScriptRow(LantaVioScriptRowIdxBase? idx) : base(idx)
		{
			// A row built from an index takes that index's table info; without one it falls back
			// to the shared table info.
			if (idx != null)
				_tableInfo = (LantaVioScriptTableInfo)idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetLantaVioScriptTableInfo();
		}

		/// <summary>
		/// A new LantaVioScriptRow row.
		/// </summary>
		public static LantaVioScriptRow CreateNew()
		{
			return (LantaVioScriptRow)ClassFactory.Create(typeof(LantaVioScriptRow));
		}

		/// <summary>
		/// Creates a LantaVioScriptRow based on the fields in a SoDataReader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		public static LantaVioScriptRow GetFromReader(SoDataReader reader, LantaVioScriptTableInfo tableInfo)
		{
			LantaVioScriptRow row = CreateNew();

			// If the primary key does not equal DBNUll load the row with the information in the reader.
			if (reader[tableInfo.LantaVioScriptId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		
		/// <summary>
		/// Loads a LantaVioScriptRow row from the database matching the <see cref="CustomSearch">search criteria</see>.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)] 
		public static async Task<LantaVioScriptRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToLantaVioScriptRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Loads a LantaVioScriptRow row from the database matching the <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow.IdxLantaVioScriptId">IdxLantaVioScriptId</see> criteria.
		/// </summary>
		public static async Task<LantaVioScriptRow> GetFromIdxLantaVioScriptIdAsync(int lantaVioScriptId, CancellationToken cancellationToken = default)
		{
			// Reading by an id that has no row still returns a row object; the index's UpdateRow
			// puts the id into its current key.
			IdxLantaVioScriptId index = new IdxLantaVioScriptId(lantaVioScriptId);
			return await index.ToLantaVioScriptRowAsync(cancellationToken);
		}
		


		/// <summary>
		/// The underlying Database table info.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// The underlying Database table info for the LantaVioScript table.
		/// </summary>
		public LantaVioScriptTableInfo LantaVioScriptTableInfo
		{
			get	{ return _tableInfo; }
		}

		/// <summary>
		/// Sets the table's fields to the extent possible according to the defaults registered in DbSettings.<br />
		/// It will also set default for a few ID-fields if they are part of the statement: OwnerId, AssociateId, RightsId, UpdateAssociateId 
		/// and CreateAssociateId.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Creates an instance representation for debug purposes.
		/// </summary>
		public override string ToString()
		{
			string result = "LantaVioScript ";
			if (IsNew)
				result += "[New] ";
			if (IsDirty)
				result += "[Dirty] ";
			result += "(" + LantaVioScriptId.ToString() + ") ";
			// The body is shown only when not empty, so a row with no body prints just its flags
			// and id.
			if (_currentBody != string.Empty)
				result += _currentBody + ", ";
			return result;
		}
		
		#region IndexBase member implementation

		/// <summary>
		/// The value of the primary key if logically defined for the table.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentLantaVioScriptId)); }
		}

		/// <summary>
		/// The physical name of the primary key column instance.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get 
			{
				return _tableInfo.LantaVioScriptId;
			}
		}
		#endregion // IndexBase member implementation

		/// <summary>
		/// Is this a new row?
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted key of 0 is what marks a row as new; loading a real row or a
				// successful save sets it.
				return _persistedLantaVioScriptId == 0;
			}
		}



		/// <summary>
		/// Marks a row as new (<see cref="IsNew"/>) thus when calling the Save method the row will be inserted as a new row in the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The persisted key 0 makes the row new, and the current key -1 differs from it, so
			// the row also counts as dirty.
			_persistedLantaVioScriptId      = 0;
			_currentLantaVioScriptId        = -1;

		}

		/// <summary>
		/// Is this row dirty? Which means: Are the current representational state different from the persistance store...
		/// </summary>
		public override bool IsDirty
		{
			get
			{
		 		// Dirty when either the key or the body differs from the last persisted value.
		 		if (_currentLantaVioScriptId != _persistedLantaVioScriptId ||
		 		  _currentBody != _persistedBody)
		 			return true;
		 		else
		 			return false;
			}
		}

		/// <summary>
		/// A collection of field value pairs.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentValues = new ArgumentParameterCollection();
				// An insert sends every column; an update sends only the body, and only when it
				// has changed.
				if (IsNew)
				{
					argumentValues[_tableInfo.LantaVioScriptId] = S.Parameter(_currentLantaVioScriptId); 
					argumentValues[_tableInfo.Body] = S.Parameter(_currentBody); 
				}
				else
				{
					// Consistency check
					if (_currentLantaVioScriptId != _persistedLantaVioScriptId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. LantaVioScript.LantaVioScriptId) should be the same for an SQL UPDATE command!", true);

					if (_currentBody != _persistedBody)
						argumentValues[_tableInfo.Body] = S.Parameter(_currentBody); 
				}
				return argumentValues;
			}
		}
		
		/// <summary>
		/// Gets the unique identifier for this table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Intentionally implemented.")]
		public virtual int LantaVioScriptId
		{
			get
			{
				return _currentLantaVioScriptId;

			}
		}

		/// <summary>
		/// Gets and sets the body of the source script.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Intentionally implemented.")]
		public virtual string Body
		{
			get
			{
				return _currentBody;

			}
			set
			{
				// Assigning the same value changes nothing, so IsDirty stays false.
				if (_currentBody != value)
				{
					_currentBody = value;
				}

			}
		}

		/// <summary>
		/// Resets all columns to their persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentLantaVioScriptId      = _persistedLantaVioScriptId;   
			_currentBody                     = _persistedBody;                  
			
		}

		/// <summary>
		/// A method for loading the row from a SoDataReader. This method will load all fields regardless sentry setting. However, the sentry will not forward the values 
		/// to the client if they are restricted anyway.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo                       = (LantaVioScriptTableInfo)tableInfo;
			// These casts need the key column as int and the body column as string; other types
			// throw.
			_persistedLantaVioScriptId    = (int)reader[_tableInfo.LantaVioScriptId];
			_persistedBody                   = (string)reader[_tableInfo.Body];
			
			// Copying the persisted values into the current ones leaves a freshly loaded row
			// clean.
			Reset();
		}

		/// <summary>
		/// Sets the primary key. Used internally in this library. This method should not be used by the client.
		/// </summary>
		/// <param name="primaryKey">New primary key value.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentLantaVioScriptId = primaryKey;
		}

		/// <summary>
		/// This method saves the current state of the row to database by either inserting or updating this row in the database. 
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Let DatabaseTable-FK-dependencies make use of current primary key value before any persist operation occurs
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Resets the values followed the succeeded save operation. Alternatively, reverting the current values to the persisted.
		/// </summary>
		/// <param name="bSucceeded">Has the calleee succeeded in the save operation.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Persisted values follow the current ones only after a successful insert or
					// update; on failure the row stays dirty so it can be saved again.
					_persistedLantaVioScriptId = _currentLantaVioScriptId;
					_persistedBody = _currentBody;
				}
			}
			// Let DatabaseTable-FK-dependencies know the save operation has finished.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates the integrity constraints for the database fields for the collected values. Should be called if Optimize.Session.Save is set to property true.
		/// </summary>
		/// <param name="rowValidator">
		/// The RowValidator collects all the exceptions so it's possible when used in this context to validate more than 
		/// one row before any exceptions are thrown. 
		/// </param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can change the current values in place.
			rowValidator.ValidateField(ref _currentLantaVioScriptId, _tableInfo.LantaVioScriptId);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);		
		}
		
		/// <summary>
		/// This base class gives access to all the index (indices is the plural) of the <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> type.<br />
		/// 
		/// For more details about the individual indices, search for their respective classes deriving from 
		/// this base class; thus this class provides no details itself.
		/// </summary>
		/// 
		[ExcludeFromCodeCoverage]
		public abstract partial class LantaVioScriptRowIdxBase : IdxBase<LantaVioScriptTableInfo>
		{
			public static implicit operator LantaVioScriptRow(LantaVioScriptRowIdxBase pThis)
			{
			    return pThis.ToLantaVioScriptRow();
			}

			public static implicit operator LantaVioScriptRows(LantaVioScriptRowIdxBase pThis)
			{
			    return pThis.ToLantaVioScriptRows();
			}

			/// <summary>
			/// This default constructor is explicitly specified in order to provide a proper intellisense documentation
			/// this class constructor is not to be used in your client code.
			/// </summary>
			protected LantaVioScriptRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetLantaVioScriptTableInfo()) { }

			/// <summary>
			/// The underlying Database table info for the LantaVioScript table.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public LantaVioScriptTableInfo LantaVioScriptTableInfo
			{
				get	{ return TableInfo; }
			}

			/// <summary>
			/// Loads the LantaVioScriptRow based on the defining index criteria. If no row is available based on the criteria; null will be returned.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)] 
			public async Task<LantaVioScriptRow> ToLantaVioScriptRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToLantaVioScriptRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Load the LantaVioScriptRow based on the defining index criteria. If no row is available based on the criteria; null will be returned.
			/// </summary>
			/// <param name="handler">Handler for managing row state while loading from DB.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LantaVioScriptRow> ToLantaVioScriptRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The factory is given this index, so the row's table info and load criteria come
				// from it; the row object is returned even when no row is found.
				var row = (LantaVioScriptRow)ClassFactory.Create(typeof(LantaVioScriptRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Load the LantaVioScriptRows based on the defining index criteria. An empty collection is returned if nothing is available.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LantaVioScriptRows> ToLantaVioScriptRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToLantaVioScriptRowsAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Load the LantaVioScriptRows based on the defining index criteria. An empty collection is returned if nothing is available.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory delegate to create handlers for managing the individual row states while loading from DB.</param>
			/// <param name="cancellationToken">Cancel the calling async Task.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<LantaVioScriptRows> ToLantaVioScriptRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index, so rows it creates later with AddNew get this
				// index's values.
				var rows = new LantaVioScriptRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// Sub classes of this class define among other things the following methods:
		/// 
		/// -	1 - ToLantaVioScriptRow: Returns a new <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> based on its criteria.
		/// -	2 - ToLantaVioScriptRows: Returns new <see cref="ZenreTix.CRM.Rows.LantaVioScriptRows">LantaVioScriptRows</see> based on its criteria.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class LantaVioScriptRowIdx : LantaVioScriptRowIdxBase
		{
			/// <summary>
			/// This default constructor is explicitly specified in order to provide a proper intellisense documentation
			/// this class constructor is not to be used in your client code.
			/// </summary>
			protected LantaVioScriptRowIdx() {} // Explicitly defined only for intellisense purposes.
		}
		
		/// <summary>
		/// This class can be used to retrieve a <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> row with ease.
		/// Create an instance of this class, apply restrictions and sortings if applicable 
		/// and call the inherited ToRow() to get the resulting row. The following example shows
		/// how to retrieve the row with row with LantaVioScriptId id 'X'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxLantaVioScriptId : LantaVioScriptRowIdx
		{
			private int _lantaVioScriptId;
			

			/// <summary>
			/// Constructor.
			/// </summary>
			public IdxLantaVioScriptId(int lantaVioScriptId)
			{
				_lantaVioScriptId = lantaVioScriptId;
			}

			/// <summary>
			/// Update row with the values of this index. 
			/// </summary>
			/// <param name="baseRow"></param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				LantaVioScriptRow row = (LantaVioScriptRow)baseRow;

				// Only the current key is set, leaving the persisted key at 0, so the row stays
				// new until loaded or saved.
				row._currentLantaVioScriptId = _lantaVioScriptId;
			}

			/// <summary>
			/// Construct restriction based on criteria. 
			/// </summary>
			protected override Restriction? InnerRestriction
			{
				get
				{
					// The id is passed as a parameter rather than text, and matches at most one
					// row by primary key.
					return TableInfo.LantaVioScriptId.Equal(S.Parameter(_lantaVioScriptId));
				}
			}
		}


		/// <summary>
		/// This class can be used to retrieve <see cref="ZenreTix.CRM.Rows.LantaVioScriptRows">LantaVioScriptRows</see> rows with ease.
		/// Create an instance of this class, apply restrictions and sortings if applicable 
		/// and call the inherited ToRowsAsync() to get the resulting rows. The following example shows
		/// how to retrieve the LantaVioScript row with LantaVioScript id 'X'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LantaVioScriptRowIdx
		{
			private ZenreTix.Data.SQL.Restriction? _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;


			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch() 
			{
				_orderBy = PrivateSelect.CreateOrderBy(); 
			}

			/// <summary>
			/// Updates the row with the values of this index. 
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The custom search criteria.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction? InnerRestriction
			{
				get 
				{
					return _restriction; 
				}
			}

			/// <summary>
			/// The custom orderings.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get 
				{
					return _orderBy; 
				}
			}
			
			/// <summary>
			/// Gets or sets the restriction, SO syntax: RESTRICTION CONTACTRESTRICTION :ACTIVE TRUE OR PERSONRESTRICTION :ACTIVE TRUE)
			/// </summary>
			public ZenreTix.Data.SQL.Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>
			/// Gets the orderings of this custom search instance. SO syntax ORDERINGS :FULLNAME ASC.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// And-ed with the existing criteria. SO syntax (AND expression)
			/// </summary>
			/// <example>
			/// CustomSearch search = new CustomSearch();
			/// ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo();
			/// SQLRestriction restriction = tableInfo.Active.Unequal(false);
			/// restriction = restriction.And(tableInfo.FullName.ConcatLeft("Ola"));
			/// search.Restriction = restriction;
			/// text.Rows = search.ToRows();
			/// </example>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// With no restriction yet the right-hand side becomes the whole restriction; after
				// that it is and-ed on.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
            
			/// <summary>
			/// Or-ed with the existing criteria. SO syntax (or expression) 
			/// </summary>
			/// <example>
			/// CustomSearch search = new CustomSearch();
			/// ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo();
			/// SQLRestriction restriction = tableInfo.Active.Unequal(false);
			/// restriction = restriction.Or(tableInfo.FullName.ConcatLeft("Ola"));
			/// search.Restriction = restriction;
			/// text.Rows = search.ToRows();
			/// </example>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Same null rule as RestrictionAnd, combining with or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			
		}
	}
}
