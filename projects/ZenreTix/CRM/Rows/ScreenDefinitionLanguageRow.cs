/*
 * Represents one record of a screen-definition language table as an editable object that keeps two
 * copies of each column: the values last loaded from or saved to the database, and the current
 * values that callers change. Index classes describe which records to fetch, either by primary key
 * or by a restriction and ordering the caller builds, and turn themselves into a loaded row or row
 * collection. After a load, OnLoad fills the persisted copies and Reset copies them into the
 * current ones. Comparing the two copies drives IsDirty and the column list sent on save. A
 * successful insert or update copies the current values back into the persisted ones, so the row
 * reads as clean again.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Data.Schema;//<API-2.0>
using ZenreTix.Data.Schema.Columns;//<API-2.0>
using ZenreTix.Data.Schema.Tables;//<API-2.0>
using ZenreTix.Util;//<API-2.0>

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ScreenDefinitionLanguageRow : TableRowBase
	{
		#region key and index classes
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		abstract public partial class ScreenDefinitionLanguageRowIdxBase : IdxBase<ScreenDefinitionLanguageTableInfo>
		{
			/// <summary>
			/// Every index binds to the shared table description from TablesInfo, so derived index
			/// types need not supply one.
			/// </summary>
			protected ScreenDefinitionLanguageRowIdxBase() : base(TablesInfo.GetScreenDefinitionLanguageTableInfo())
			{
			}
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ScreenDefinitionLanguageTableInfo ScreenDefinitionLanguageTableInfo
			{
				get { return TableInfo; }
			}

			
			/// <summary>
			/// The CreateSyncVersion attribute asks the source generator for a blocking twin of
			/// each async loader; this overload simply loads with no per-row handler.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionLanguageRow> ToScreenDefinitionLanguageRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToScreenDefinitionLanguageRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionLanguageRow> ToScreenDefinitionLanguageRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created through ClassFactory rather than new, with this index as the
				// constructor argument, so the row's protected constructor receives the index and
				// takes its TableInfo before RowLoadAsync runs.
				ScreenDefinitionLanguageRow theRow = (ScreenDefinitionLanguageRow)ClassFactory.Create(typeof(ScreenDefinitionLanguageRow), new object[] {this});
				await theRow.RowLoadAsync(handler, cancellationToken);
				return theRow;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionLanguageRows> ToScreenDefinitionLanguageRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToScreenDefinitionLanguageRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionLanguageRows> ToScreenDefinitionLanguageRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Unlike the single row, the collection is constructed directly with this index
				// before RowsLoadAsync fills it.
				ScreenDefinitionLanguageRows theRows = new ScreenDefinitionLanguageRows(this);
				await theRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return theRows;
			}
		}
 
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		abstract public class ScreenDefinitionLanguageRowIdx : ScreenDefinitionLanguageRowIdxBase
		{
			protected ScreenDefinitionLanguageRowIdx()
			{
			}
		} 
  	
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxScreenDefinitionLanguageId : ScreenDefinitionLanguageRowIdx
		{
			/// <summary>
			/// Holds the primary key to match, so this index selects at most one row.
			/// </summary>
			public IdxScreenDefinitionLanguageId(int screenDefinitionLanguageId) => _screenDefinitionLanguageId = screenDefinitionLanguageId;


			/// <summary>
			/// Writes the searched key straight into the row's current id field, bypassing the
			/// read-only ScreenDefinitionLanguageId property.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ScreenDefinitionLanguageRow)baseRow)._currentScreenDefinitionLanguageId = _screenDefinitionLanguageId;
			}

			/// <summary>
			/// Builds an equality test on the id column with the key bound as a parameter value
			/// rather than spliced into the SQL text.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.ScreenDefinitionLanguageId.Equal(S.Parameter(_screenDefinitionLanguageId));


			int _screenDefinitionLanguageId;
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScreenDefinitionLanguageRowIdx
		{
			public CustomSearch()
			{
				// The OrderBy is created up front so callers can add to it through the read-only
				// OrderBy property; the restriction, by contrast, starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form search has no single key to copy, so the row is left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call, with no restriction yet, just adopts the given one; later calls
			/// combine with everything built so far. For example, RestrictionAnd(a) then
			/// RestrictionAnd(b) yields a AND b, and a following RestrictionOr(c) yields (a AND b)
			/// OR c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			Restriction _restriction;
			OrderBy _orderBy;
	}
		#endregion

		#region constructor

        /// <summary>
        /// Whether or not an index is given, _tableInfo ends up set, because with no index the
        /// description is fetched from TablesInfo instead.
        /// </summary>
        protected internal ScreenDefinitionLanguageRow(ScreenDefinitionLanguageRowIdxBase idx) : base(idx)
		{
			// Init variables used to bypass properties
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = (ScreenDefinitionLanguageTableInfo)TablesInfo.GetScreenDefinitionLanguageTableInfo();
		}

		//
		// Method for creating a new ScreenDefinitionLanguageRow.
		//

		static public ScreenDefinitionLanguageRow CreateNew()
		{
			return (ScreenDefinitionLanguageRow)ClassFactory.Create(typeof(ScreenDefinitionLanguageRow));
		}

  		//
		// Methods for loading from a SoDataReader.
		//

		static public ScreenDefinitionLanguageRow GetFromReader(SoDataReader reader, ScreenDefinitionLanguageTableInfo tableInfo)
		{
			// When the id column reads as null, the returned row keeps its defaults (persisted id
			// 0, so IsNew is true); only a non-null id triggers Load.
			ScreenDefinitionLanguageRow theRow = CreateNew();

			// Check first row - we need this to recognize DBNull
			if (reader[tableInfo.ScreenDefinitionLanguageId] != null)
				theRow.Load(reader, tableInfo);

			return theRow;
		}
		#endregion

		//
		// Public search methods (in c#)
		//

  		#region search method
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<ScreenDefinitionLanguageRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToScreenDefinitionLanguageRowAsync(cancellationToken);
		}
		#endregion

		#region idxbase method
		/// <summary>
		/// Wraps the key in IdxScreenDefinitionLanguageId and loads through it.
		/// </summary>
		public async static Task<ScreenDefinitionLanguageRow> GetFromIdxScreenDefinitionLanguageIdAsync(int screenDefinitionLanguageId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxScreenDefinitionLanguageId(screenDefinitionLanguageId);
			return await idx.ToScreenDefinitionLanguageRowAsync(cancellationToken);
		}

		#endregion
		
		#region Properties

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public ScreenDefinitionLanguageTableInfo ScreenDefinitionLanguageTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Defaults are applied by RowDefaulter according to the given strategy rather than
			// being set here.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Empty string columns are skipped. For example, a loaded, unchanged row with id 7,
			// language "en", an empty variable name and value "x" gives "ScreenDefinitionLanguage
			// (7) en, x, ".
			string ret = "ScreenDefinitionLanguage ";
			if (IsNew)
				ret += "[New] ";
			if (IsDirty)
				ret += "[Dirty] ";

			ret += "(" + ScreenDefinitionLanguageId.ToString() + ") ";
			if (_currentLanguage != string.Empty)
				ret += _currentLanguage + ", ";
			if (_currentVariableName != string.Empty)
				ret += _currentVariableName + ", ";
			if (_currentVariableValue != string.Empty)
				ret += _currentVariableValue + ", ";

			return ret;
		}
		#endregion

		#region InnerProperties

		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current id, not the persisted one; InnerFieldValuePairs refuses an update
			// where the two differ.
			get { return S.Parameter(Convert.ToInt32(_currentScreenDefinitionLanguageId)); }
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ScreenDefinitionLanguageId; }
		}

		public override bool IsNew
		{
			// A row counts as new while its persisted id is 0, that is, until a load or a
			// successful insert stores a key in it.
			get { return _persistedScreenDefinitionLanguageId == 0; }
		}

		// Is called by the framework: server cache & change tracking
		public override void SetRowAsNew()
		{
			// Reset to default values
			this._persistedScreenDefinitionLanguageId = 0;
			

			// Reset the value causing it to reset the primary key value to new
			this._currentScreenDefinitionLanguageId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares each current column with its persisted copy. After SetRowAsNew the id
				// pair is -1 against 0, so such a row is dirty even with no column edits.
				return	(_currentScreenDefinitionLanguageId != _persistedScreenDefinitionLanguageId) ||
        (	_currentScreenDefinition != _persistedScreenDefinition) ||
        (	_currentLanguage != _persistedLanguage) ||
        (	_currentVariableName != _persistedVariableName) ||
        (	_currentVariableValue != _persistedVariableValue) ;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// A new row sends every column, including the current id, so an insert writes the
				// full record.
				if (IsNew)
				{
					// Updates inserts the values explicit
					fieldValuePairs[_tableInfo.ScreenDefinitionLanguageId] = S.Parameter(_currentScreenDefinitionLanguageId);
					fieldValuePairs[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
					fieldValuePairs[_tableInfo.Language] = S.Parameter(_currentLanguage);
					fieldValuePairs[_tableInfo.VariableName] = S.Parameter(_currentVariableName);
					fieldValuePairs[_tableInfo.VariableValue] = S.Parameter(_currentVariableValue);
				}
				else
				{
					// An update addresses the row by the current id, so a changed id would target
					// a different record; this is refused before any column is collected.
					if (_currentScreenDefinitionLanguageId != _persistedScreenDefinitionLanguageId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ScreenDefinitionLanguage.ScreenDefinitionLanguageId) should be the same for an SQL UPDATE command!", true);

        	// Only changed columns are sent. If only Language changed from "en" to "de", the
        	// update carries just that one pair, and an unchanged row yields an empty collection.
        	if (_currentScreenDefinition != _persistedScreenDefinition)
						fieldValuePairs[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
					if (_currentLanguage != _persistedLanguage)
						fieldValuePairs[_tableInfo.Language] = S.Parameter(_currentLanguage);
					if (_currentVariableName != _persistedVariableName)
						fieldValuePairs[_tableInfo.VariableName] = S.Parameter(_currentVariableName);
					if (_currentVariableValue != _persistedVariableValue)
						fieldValuePairs[_tableInfo.VariableValue] = S.Parameter(_currentVariableValue);
				}
				return fieldValuePairs;
			}
		}
		#endregion

		#region Profile Fields
		/// <summary>
		/// Read-only: the id changes only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad,
		/// Validate or an index's UpdateRow.
		/// </summary>
		public virtual int ScreenDefinitionLanguageId
		{
			get { return _currentScreenDefinitionLanguageId; }
		}

		/// <summary>
		/// Setters write only the current copy; the persisted copy stays until a successful save,
		/// which is what IsDirty and the update column list rely on.
		/// </summary>
		public virtual int ScreenDefinition
		{
			get { return _currentScreenDefinition; }
			set
			{
				if (_currentScreenDefinition != value)
				{
					_currentScreenDefinition = value;
				}
			}
		}

		public virtual string Language
		{
			get { return _currentLanguage; }
			set
			{
				if (_currentLanguage != value)
				{
					_currentLanguage = value;
				}
			}
		}

		public virtual string VariableName
		{
			get { return _currentVariableName; }
			set
			{
				if (_currentVariableName != value)
				{
					_currentVariableName = value;
				}
			}
		}

		public virtual string VariableValue
		{
			get { return _currentVariableValue; }
			set
			{
				if (_currentVariableValue != value)
				{
					_currentVariableValue = value;
				}
			}
		}

		#endregion

		#region Fieldnames indexer
		public override object this[string fieldName]
		{
			get 
			{
				// Names match case-insensitively with underscores removed, so "Variable_Name",
				// "VARIABLENAME" and "variablename" all resolve to VariableName; "id" is an alias
				// for the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "screendefinitionlanguageid": return ScreenDefinitionLanguageId;
       case "screendefinition": return ScreenDefinition;
       case "language": return Language;
       case "variablename": return VariableName;
       case "variablevalue": return VariableValue;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values go through the typed properties. A value of the wrong type fails the cast
				// with InvalidCastException, and a null value for the int column fails on unboxing
				// with NullReferenceException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "screendefinitionlanguageid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "screendefinition":
						ScreenDefinition = (int)value;
						break;
            case "language":
						Language = (string)value;
						break;
            case "variablename":
						VariableName = (string)value;
						break;
            case "variablevalue":
						VariableValue = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
	   // Follows the same name matching and rules as the indexer setter, including refusing the
	   // primary key.
	   switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "screendefinitionlanguageid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "screendefinition":
					ScreenDefinition = (int)value;
					break;
        case "language":
					Language = (string)value;
					break;
        case "variablename":
					VariableName = (string)value;
					break;
        case "variablevalue":
					VariableValue = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region internal persisted fields
        /// <summary>
        /// Typed table description, set in the constructor and replaced in OnLoad by the table info
        /// the reader was read against.
        /// </summary>
        private ScreenDefinitionLanguageTableInfo _tableInfo;
        /// <summary>
        /// Persisted copies hold the values as last loaded or saved; a persisted id of 0 is what
        /// IsNew tests, and strings start empty rather than null.
        /// </summary>
        protected int _persistedScreenDefinitionLanguageId;
        protected int _persistedScreenDefinition;
        protected string _persistedLanguage = string.Empty;
        protected string _persistedVariableName = string.Empty;
        protected string _persistedVariableValue = string.Empty;
		#endregion

		#region internal current fields
        /// <summary>
        /// Current copies are what callers edit and what validation and saving use.
        /// </summary>
        protected int _currentScreenDefinitionLanguageId;
        protected int _currentScreenDefinition;
        protected string _currentLanguage = string.Empty;
        protected string _currentVariableName = string.Empty;
        protected string _currentVariableValue = string.Empty;
		#endregion

		#region persisted property reader
		/// <summary>
		/// A loaded row accepts only fields whose parent is this exact TableInfo object, while a
		/// new row accepts any field whose table IsSameTable reports as matching; any other field
		/// returns null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Check if the field belongs to the table and if it has been persisted or defaulted, if new.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Read rights per column come from _sentries; without Read, the persisted
					// value is masked as 0 or an empty string instead of the stored one.
					case "id": return (_sentries.FieldRight(_tableInfo.ScreenDefinitionLanguageId).CanDo(EFieldRight.Read) ? _persistedScreenDefinitionLanguageId : 0);
        case "screendefinition": return (_sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo(EFieldRight.Read) ? _persistedScreenDefinition : 0);
        case "language": return (_sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read) ? _persistedLanguage : string.Empty);
        case "variablename": return (_sentries.FieldRight(_tableInfo.VariableName).CanDo(EFieldRight.Read) ? _persistedVariableName : string.Empty);
        case "variablevalue": return (_sentries.FieldRight(_tableInfo.VariableValue).CanDo(EFieldRight.Read) ? _persistedVariableValue : string.Empty);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Check if the field belongs to the table and if it has been persisted or defaulted, if new.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Reports whether the persisted value is readable under current rights. Unknown
				// names and fields from other tables give false instead of throwing, unlike
				// GetPersistedFieldValue.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(_tableInfo.ScreenDefinitionLanguageId).CanDo(EFieldRight.Read);
        case "screendefinition": return _sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo(EFieldRight.Read);
        case "language": return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read);
        case "variablename": return _sentries.FieldRight(_tableInfo.VariableName).CanDo(EFieldRight.Read);
        case "variablevalue": return _sentries.FieldRight(_tableInfo.VariableValue).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion
		
		#region methods

		/// <summary>
		/// Reset the current properties to the value of their persisted counterparts.
		/// </summary>
		protected override void Reset()
		{
			// The id is reverted too, so a Reset after SetRowAsNew turns the current id from -1
			// back to 0.
			_currentScreenDefinitionLanguageId = _persistedScreenDefinitionLanguageId;
			_currentScreenDefinition = _persistedScreenDefinition;
			_currentLanguage = _persistedLanguage;
			_currentVariableName = _persistedVariableName;
			_currentVariableValue = _persistedVariableValue;
		}

		/// <summary>
		/// Called by the Load method to put row data into the instance variables.
		/// Empty and null columns will be translated to default values and null values (i.e. never DBNull).
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Keeps the reader's table info so later column lookups use the same column objects.
			_tableInfo = (ScreenDefinitionLanguageTableInfo)tableInfo;

			// Persisted values
			_persistedScreenDefinitionLanguageId = (int)reader[_tableInfo.ScreenDefinitionLanguageId];
			// These casts need the reader to return int and string objects; a DBNull or any other
			// type would throw InvalidCastException.
			_persistedScreenDefinition = (int)reader[_tableInfo.ScreenDefinition];
			_persistedLanguage = (string)reader[_tableInfo.Language];
			_persistedVariableName = (string)reader[_tableInfo.VariableName];
			_persistedVariableValue = (string)reader[_tableInfo.VariableValue];

			// This must come after the persisted assignments, since Reset copies them; a freshly
			// loaded row therefore starts clean.
			Reset(); // Call reset to initialize current property variables.
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id is set; the persisted id follows when OnSavedAsync copies the
			// current values after a successful insert or update.
			_currentScreenDefinitionLanguageId = primaryKey;
		}
		
		// OnSaveAsync is called immediately after validating the data and before saving to the database.
		// You can use BatchSave to store one-time temporary data that you can access when OnSavedAsync is called
		// without polluting the class with global/internal variables that will never be used again.

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves the persisted copies untouched, so the row stays dirty and
			// still holds the same pending changes.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedScreenDefinitionLanguageId = _currentScreenDefinitionLanguageId;
					_persistedScreenDefinition = _currentScreenDefinition;
					_persistedLanguage = _currentLanguage;
					_persistedVariableName = _currentVariableName;
					_persistedVariableValue = _currentVariableValue;
				}
			}
			// The base handler runs after the persisted copies are updated, so it already sees the
			// row as not dirty.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can write a value back into it
			// in place.
			rowValidator.ValidateField(ref _currentScreenDefinitionLanguageId, _tableInfo.ScreenDefinitionLanguageId);
			rowValidator.ValidateField(ref _currentScreenDefinition, _tableInfo.ScreenDefinition);
			rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language );
			rowValidator.ValidateField(ref _currentVariableName, _tableInfo.VariableName );
			rowValidator.ValidateField(ref _currentVariableValue, _tableInfo.VariableValue );
	}

		#endregion
	}
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ScreenDefinitionLanguageRecordData
    {
        /// <summary>
        /// A plain data holder with public fields mirroring the row's columns, with strings
        /// defaulting to empty; nothing here links it to the row class.
        /// </summary>
        public int ScreenDefinitionLanguageId;
        public int ScreenDefinition;
        public string Language = string.Empty;
        public string VariableName = string.Empty;
        public string VariableValue = string.Empty;
    }
}
