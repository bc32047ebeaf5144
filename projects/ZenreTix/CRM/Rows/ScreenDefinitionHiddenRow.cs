using System;
using System.Data;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using System.CodeDom.Compiler;   
using ZenreTix.Util;          
using  System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the 'ScreenDefinitionHidden' database table.
    /// </summary>
    /// <remarks>
    /// <para>The code can be regenerated. It is recommended that hand code is added in partial classes not in this class directly.</para>
    /// </remarks>
    [ExcludeFromCodeCoverage] 
    public  partial  class ScreenDefinitionHiddenRow : TableRowBase
    {
        
        ScreenDefinitionHiddenTableInfo _tableInfo;
        
        protected  int _persistedScreenDefinitionHiddenId;
        
        protected  int _persistedScreenDefinition;
        
        protected string _persistedVariable = string.Empty;
        
        protected  int _currentScreenDefinitionHiddenId;
        
        protected  int _currentScreenDefinition;
        
        protected string _currentVariable = string.Empty;


        /// <summary>
        /// Gets or sets the field identified by fieldName
        /// </summary>
        /// <returns>The field's value</returns>
        /// <param name="fieldName">The name of the field</param>
        public override object this[ string fieldName]
        {
            get
            {
				// Lookup ignores case and underscores, so "Screen_Definition" and
				// "SCREENDEFINITION" reach the same field; "id" is an alias for the primary key.
				System.String _lower_fieldName = fieldName.ToLowerInvariant().Replace("_","");
				switch (_lower_fieldName)
				{
						case "id":
						case "screendefinitionhiddenid":
							return ScreenDefinitionHiddenId;
						case "screendefinition":
							return ScreenDefinition;
						case "variable":
							return Variable;
						default:
							ArgumentException argex = new ArgumentException("Unknown field: " + fieldName);
							throw argex;
				}
            }
            set
            {
				System.String _lower_fieldName = fieldName.ToLowerInvariant().Replace("_","");
				switch (_lower_fieldName)
				{
						case "id":
						case "screendefinitionhiddenid":
							// The key is read-only through the indexer; it changes only by
							// loading, SetRowAsNew, SetPrimaryKey or an index search.
							throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
						case "screendefinition":
							// A direct cast, so a null or a value of another type throws
							// InvalidCastException or NullReferenceException rather than
							// converting.
							ScreenDefinition = (int)value;
							break;
						case "variable":
							Variable = (string)value;
							break;
						default:
							ArgumentException argex = new ArgumentException("Unknown field: " + fieldName);
							throw argex;
				}
            }
        }
        protected override void InternalSetValue(string fieldName, object value)
        {
			// Same field routing as the indexer setter, including the refusal to set the primary
			// key.
			System.String _lower_fieldName = fieldName.ToLowerInvariant().Replace("_","");
			switch (_lower_fieldName)
			{
						case "id":
						case "screendefinitionhiddenid":
							throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
						case "screendefinition":
							ScreenDefinition = (int)value;
							break;
						case "variable":
							Variable = (string)value;
							break;
						default:
							ArgumentException argex = new ArgumentException("Unknown field: " + fieldName);
							throw argex;
				}
            }
        

        /// <summary>
        /// Gets the value of the specified field's persisted value.
        /// </summary>
        /// <overloads>
        /// <summary>
        /// Gets the value of the specified field's persisted value.
        /// </summary>
        /// </overloads>
        /// <remarks>
        /// <para>This member can evaluate to null if the persisted record doesn't contain a field (created using CreateFromReader). 
        /// Use the IsPersistedFieldValueKnown to determine if the field is known.</para></remarks>
        /// <returns>If the field is known the persisted value of the field else null</returns>
        /// <param name="field">The field for whith to retrive the persisted value.</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        { 
            // A temporary "record-only" row can contain a field which isn't of the current type, 
            // our IsPersistedFieldValueKnown handles this situation.
            if ((object)field.Parent == (object)this.TableInfo && !IsNew)
            {
                 // Parent is the same table and this is an existing record, we know persisted value
            }
            else if (field.Parent.IsSameTable(this.TableInfo)&& IsNew)
            {
                // Parent is the same table and this a new record, we know persisted value
            }
            else
            {
                // Only fields of this row's own table have a persisted value here; an existing row
                // needs the very same table info object, a new row only the same table.
                return null;
            }
			System.String _lower_fieldName = field.Name.ToLowerInvariant().Replace("_","");
			switch (_lower_fieldName)
			{
						// Only "id" is matched here, not the longer key name the indexer also
						// accepts, so that name falls to the default and throws.
						case "id":
							if ( !_sentries.FieldRight(_tableInfo.ScreenDefinitionHiddenId).CanDo( EFieldRight.Read ) )
							{
								// Without select right the caller gets the type's empty value (0
								// or empty string) rather than the stored one.
								return 0;
							}
						return _persistedScreenDefinitionHiddenId;
						case "screendefinition":
							if ( !_sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo( EFieldRight.Read ) )
							{
								return 0;
							}
						return _persistedScreenDefinition;
						case "variable":
							if ( !_sentries.FieldRight(_tableInfo.Variable).CanDo( EFieldRight.Read ) )
							{
								return string.Empty;
							}
						return _persistedVariable;
						default:
							ArgumentException argex = new ArgumentException("Unknown field: " + field.Name);
							throw argex;
				}
            }
        


        /// <summary>
        /// Determines if the specified field's persisted value is known.
        /// </summary>
        /// <param name="field">The field to test for</param>
        /// <returns>True if known, otherwise false</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // A temporary "record-only" row can contain a field which isn't of the current type, so we must check the parent
            
            if ( (object)field.Parent == (object)this.TableInfo && !IsNew)
            {
                // Parent is the same table and this a exsisting record, we know persisted value
            }
            else if (field.Parent.IsSameTable(this.TableInfo) && IsNew)
            {
                // Parent is the same table and this a new record, we know persisted value
            }
            else
            {
                return false;
            }
			System.String _lower_fieldName = field.Name.ToLowerInvariant().Replace("_","");
			switch (_lower_fieldName)
			{
						// As in GetPersistedFieldValue, only "id" names the key here; any other
						// unknown name yields false instead of throwing.
						case "id":
							return _sentries.FieldRight(_tableInfo.ScreenDefinitionHiddenId).CanDo( EFieldRight.Read );
						case "screendefinition":
							return _sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo( EFieldRight.Read );
						case "variable":
							return _sentries.FieldRight(_tableInfo.Variable).CanDo( EFieldRight.Read );
						default:
							return false;
				}
            }
        /// <summary>
        /// Initializes a new instance of the row.
        /// </summary>
        /// <param name="idx">Internal programming convenience.</param>
        protected internal ScreenDefinitionHiddenRow( ScreenDefinitionHiddenRowIdxBase idx ) : base( idx )
        { 
            // An index passes its own table info; without one the shared table info for this table
            // is used.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo; 
            }
            else
            {
                _tableInfo = (ScreenDefinitionHiddenTableInfo)TablesInfo.GetScreenDefinitionHiddenTableInfo();
            }
        }
        
        /// <summary>
        /// Factory - Creates a new instance of the type returned by the property 'Row'.
        /// </summary>
        /// <returns>A new instance of ScreenDefinitionHiddenRow</returns>
        public static ScreenDefinitionHiddenRow CreateNew()
        {
            // Created through the class factory so a registered subtype can be returned; the cast
            // fails if the factory returns an unrelated type.
            return (ScreenDefinitionHiddenRow)ClassFactory.Create(typeof(ScreenDefinitionHiddenRow));
        }
        
        /// <summary>
        /// Factory - Creates a new instance of the type returned by the property 'Row' and initializes the member using the reader.
        /// </summary>
        /// <remarks>
        /// <para>This method exists as a convenience for the programmer. Use CreateNew if reader is to be avoided.</para>
        /// </remarks>
        /// <param name="reader">The reader from which to initialize the object.</param>
        /// <returns>A new instance of ScreenDefinitionHiddenRow</returns>
        public static ScreenDefinitionHiddenRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ScreenDefinitionHiddenTableInfo tableInfo)
        {
            ScreenDefinitionHiddenRow row = ScreenDefinitionHiddenRow.CreateNew();
// A null key column means no row was read; the row is then returned unloaded, with key 0, and so
// counts as new.
if (reader[tableInfo.ScreenDefinitionHiddenId] != null)
{
    row.Load(reader, tableInfo);
}
            return row;
        }

        /// <summary>
        /// Factory - Creates a new instance of the type ScreenDefinitionHiddenRow and initializes it using the CustomSearch supplied.
        /// </summary>
        /// <param name="query">Custom search object from which to initialize the row</param>
        /// <overloads>
        /// <summary>
        /// Factory - Creates a new instance of the type ScreenDefinitionHiddenRow and initializes it using the CustomSearch supplied.
        /// </summary>
        /// </overloads>
        /// <returns>A new instance of ScreenDefinitionHiddenRow.</returns>
        [CreateSyncVersion(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<ScreenDefinitionHiddenRow> GetFromCustomSearchAsync(ScreenDefinitionHiddenRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToScreenDefinitionHiddenRowAsync(cancellationToken);
        }
        /// <summary>
        /// Factory - Creates a new instance of the type ScreenDefinitionHiddenRow and initializes it using the value supplied.
        /// </summary>
        /// <param name="screenDefinitionHiddenId">The value to initialize the row's primary key to.</param>
        /// <overloads>
        /// <summary>
        /// Factory - Creates a new instance of the type ScreenDefinitionHiddenRow and initializes it using the value supplied.
        /// </summary>
        /// </overloads>
        /// <returns>A new instance of ScreenDefinitionHiddenRow.</returns>
        public static async System.Threading.Tasks.Task<ScreenDefinitionHiddenRow> GetFromIdxScreenDefinitionHiddenIdAsync(int screenDefinitionHiddenId, CancellationToken cancellationToken = default)
        {
            ScreenDefinitionHiddenRow.IdxScreenDefinitionHiddenId search = new ScreenDefinitionHiddenRow.IdxScreenDefinitionHiddenId(screenDefinitionHiddenId);
            return await search.ToScreenDefinitionHiddenRowAsync(cancellationToken);
        }

        /// <summary>
        /// The table in the database to which this objetc refers.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// The table in the database to which this objetc refers.
        /// </summary>
        public ScreenDefinitionHiddenTableInfo ScreenDefinitionHiddenTableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// Sets default values for fields.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        
        /// <summary>
        /// Returns a string representation of the persisted row
        /// </summary>
        public override string ToString()
        {
            string returnString = "ScreenDefinitionHidden ";
            if (IsNew)
            {
                returnString += "[New] ";
            }
            if (IsDirty)
            {
                returnString += "[Dirty] ";
            }
            returnString = returnString + "(" + 
                          ScreenDefinitionHiddenId.ToString() + ") ";
            // The variable is shown only when not empty; a null variable still passes this test
            // and is appended as nothing.
            if (_currentVariable != string.Empty)
            {
                returnString = returnString + _currentVariable + ", " ;
            }
            return returnString;
        }
        /// <summary>
        /// Gets the primary key value for the table (ScreenDefinitionHidden).
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, which for a new or reset row may be 0 or -1 rather than a
            // stored key.
            get { return S.Parameter(Convert.ToInt32(_currentScreenDefinitionHiddenId ));}
        }

        /// <summary>
        /// Gets the primary key for the table.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ScreenDefinitionHiddenId; }
        }
        
        /// <summary>
        /// Returns true if this record exists only in the current transaction (the record needs to be saved).
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new while the persisted key is still 0, so a row loaded from a
            // reader with key 0 is treated as new and saved by insert.
            get { return _persistedScreenDefinitionHiddenId == 0; }
        }

        /// <summary>
        /// Sets the row as new, which allows the row to be inserted into <paramref name="batchSave" />.
        /// </summary>
        /// <summary>
        /// <para>This function is normally called from an external batchSave.BatchSaving event.</para>
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedScreenDefinitionHiddenId = 0; 
            // Current key becomes -1 while persisted stays 0, so IsDirty is true and the next save
            // inserts every field, including this placeholder key.
            _currentScreenDefinitionHiddenId = -1; 
        }
        
        /// <summary>
        /// Indicates if the row has been modified since load or save.
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                // The key is part of the dirty test, so a row given a key by SetPrimaryKey or an
                // index search, but not yet loaded, reports dirty.
                return ((_currentScreenDefinitionHiddenId != _persistedScreenDefinitionHiddenId) 
                  || (_currentScreenDefinition != _persistedScreenDefinition) 
                  || (_currentVariable != _persistedVariable) 
                );
            }
        }

        /// <summary>
        /// Gets a collection of the dirty fields' values for insert or update statements.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs= new ArgumentParameterCollection();
                // A new row sends every field, changed or not; an existing row sends only the
                // fields whose current value differs from the persisted one.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.ScreenDefinitionHiddenId] = S.Parameter(_currentScreenDefinitionHiddenId);
                    fieldValuePairs[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
                    fieldValuePairs[_tableInfo.Variable] = S.Parameter(_currentVariable);
                }
                else
                {
                    // An update is addressed by the persisted key, so a changed current key on an
                    // existing row is refused here rather than written.
                    if (_currentScreenDefinitionHiddenId != _persistedScreenDefinitionHiddenId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ScreenDefinitionHidden.ScreenDefinitionHiddenId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentScreenDefinition != _persistedScreenDefinition)
                    {
                        fieldValuePairs[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
                    }
                    if (_currentVariable != _persistedVariable)
                    {
                        fieldValuePairs[_tableInfo.Variable] = S.Parameter(_currentVariable);
                    }
                }
                return fieldValuePairs;
            }
        }

// Properties

#region Property ScreenDefinitionHiddenId

        /// <summary>
        /// Gets the readOnly property ScreenDefinitionHiddenId for the row. 
        /// </summary>
        public virtual  int ScreenDefinitionHiddenId { get { return _currentScreenDefinitionHiddenId; } }

#endregion

#region Property ScreenDefinition

        /// <summary>
        /// Gets or sets the property ScreenDefinition for the row. 
        /// </summary>
        public virtual  int ScreenDefinition 
        { 
            get { return _currentScreenDefinition; } 
            set
            { 
                // Assigning an equal value is a no-op; dirtiness comes from comparing with the
                // persisted value, not from setting.
                if (_currentScreenDefinition != value) 
                {
                     _currentScreenDefinition = value;
                }
             }
         }

#endregion

#region Property Variable

        /// <summary>
        /// Gets or sets the property Variable for the row. 
        /// </summary>
        public virtual  string Variable 
        { 
            get { return _currentVariable; } 
            set
            { 
                if (_currentVariable != value) 
                {
                     _currentVariable = value;
                }
             }
         }

#endregion
// Methods

        /// <summary>
        /// Resets all values to their persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards unsaved edits, including a key set by SetPrimaryKey or SetRowAsNew.
            _currentScreenDefinitionHiddenId = _persistedScreenDefinitionHiddenId;
            _currentScreenDefinition = _persistedScreenDefinition;
            _currentVariable = _persistedVariable;
        }

        /// <summary>
        /// Loads the data reader onto the row, and sets it as persisted.
        /// </summary>
        /// <param name="reader">The reader from which to initialize the object.</param>
        /// <param name="tableInfo">The TableInfo for this row</param>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {	
            // The table info passed in replaces the one set at construction, so later field
            // lookups use the reader's table info.
            _tableInfo = (ScreenDefinitionHiddenTableInfo) tableInfo;
            // These casts throw if the column is DBNull or of another type, so the reader must
            // hold all three columns with non-null values.
            _persistedScreenDefinitionHiddenId = (int)reader[_tableInfo.ScreenDefinitionHiddenId];
            _persistedScreenDefinition = (int)reader[_tableInfo.ScreenDefinition];
            _persistedVariable = (string)reader[_tableInfo.Variable];
            // Copies the freshly read persisted values into the current fields, so a loaded row
            // starts clean.
            Reset();
        }

        /// <summary>
        /// Sets the row's primary key to the value supplied.
        /// </summary>
        /// <param name="primaryKey">The value to initialize the row with.</param>
        /// <remarks>
        /// <para>This function is used by the RowLoader when creating new rows.</para>
        /// </remarks>
        protected override void SetPrimaryKey(int primaryKey)
        {
             // Only the current key is set, so the row stays new and now reports dirty until
             // loaded or saved.
             _currentScreenDefinitionHiddenId = primaryKey;      
        }

        /// <summary>
        /// Called before a Save.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// Called after a Save.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are copied forward only after a successful insert or update;
                // after a failure or any other statement type the row keeps its old persisted
                // state and stays dirty.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) 
                {
                    _persistedScreenDefinitionHiddenId = _currentScreenDefinitionHiddenId;
                    _persistedScreenDefinition = _currentScreenDefinition;
                    _persistedVariable = _currentVariable;
                }
            }
            // The base handler runs after the persisted fields are updated, so it already sees the
            // row as clean and no longer new.
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Validates the row to assert that the row is in a valid state for Save.
        /// </summary>
        /// <param name="rowValidator">The rowvalidator is used to perform validation of fields.</param>
        /// <remarks>
        /// <para>This function is used internally by Save to validate the state of the row and should normally not be called directly.</para>
        /// </remarks>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may replace the current values
            // before they are saved.
            rowValidator.ValidateField(ref _currentScreenDefinitionHiddenId, _tableInfo.ScreenDefinitionHiddenId);
            rowValidator.ValidateField(ref _currentScreenDefinition, _tableInfo.ScreenDefinition);
            rowValidator.ValidateField(ref _currentVariable, _tableInfo.Variable);
        }

#region Contained index and custom search types

        /// <summary>
        /// Non-instantiable IdxBase<ScreenDefinitionHiddenTableInfo>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionHiddenRowIdxBase : IdxBase<ScreenDefinitionHiddenTableInfo>
        {
            public static implicit operator ScreenDefinitionHiddenRow(ScreenDefinitionHiddenRowIdxBase pThis)
            {
                return pThis.ToScreenDefinitionHiddenRow();
            }

            public static implicit operator ScreenDefinitionHiddenRows(ScreenDefinitionHiddenRowIdxBase pThis)
            {
                return pThis.ToScreenDefinitionHiddenRows();
            }

            /// <summary>
            /// Initializes the IdxBase<ScreenDefinitionHiddenTableInfo>.
            /// </summary>
            protected ScreenDefinitionHiddenRowIdxBase()
              : base(TablesInfo.GetScreenDefinitionHiddenTableInfo())
            { }
            
            /// <summary>
            /// Kept for older callers; returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.ScreenDefinitionHiddenTableInfo ScreenDefinitionHiddenTableInfo => TableInfo;

        
            /// <summary>
            /// Creates and returns a new ScreenDefinitionHiddenRow initialized with the ScreenDefinitionHidden for the current index.
            /// </summary>
            /// <returns>A new ScreenDefinitionHiddenRow</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionHiddenRow> ToScreenDefinitionHiddenRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToScreenDefinitionHiddenRowAsync( (ITableRowLoadHandler)null, cancellationToken );
            }
            /// <summary>
            /// Creates and returns a new ScreenDefinitionHiddenRow initialized with the ScreenDefinitionHidden for the current index.
            /// </summary>
            /// <param name="handler">Custom event handler to attach for row load.</param>
            /// <returns>A new ScreenDefinitionHiddenRow</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionHiddenRow> ToScreenDefinitionHiddenRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the row constructor, so the row takes this index's table
                // info.
                var row = (ScreenDefinitionHiddenRow)ClassFactory.Create(typeof(ScreenDefinitionHiddenRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Creates and returns a new ScreenDefinitionHiddenRows containing instances of the ScreenDefinitionHidden for the current index.
            /// </summary>
            /// <returns>A new ScreenDefinitionHiddenRows</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionHiddenRows> ToScreenDefinitionHiddenRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToScreenDefinitionHiddenRowsAsync(null, cancellationToken);
            }
             /// <summary>
            /// Creates and returns a new ScreenDefinitionHiddenRows containing instances of the ScreenDefinitionHidden for the current index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory to create custom event handler to attach to created instance(s).</param>
            /// <returns>A new ScreenDefinitionHiddenRows</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionHiddenRows> ToScreenDefinitionHiddenRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its restriction and order decide
                // which rows load.
                var instance = new ScreenDefinitionHiddenRows(this);
                await instance.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return instance;
            }
            /// <summary>
            /// Creates and returns a new fully populated ScreenDefinitionHiddenRow.
            /// </summary>
            /// <remarks>
            /// <para>If you have more than one row use ToScreenDefinitionHiddenRows/ToScreenDefinitionHiddenRowsAsync instead as that is more efficient.</para>
            /// </remarks>
            public ScreenDefinitionHiddenRow ToScreenDefinitionHiddenRow()
            {
                return ToScreenDefinitionHiddenRow(null);
            }
            /// <summary>
            /// Creates and returns a new fully populated ScreenDefinitionHiddenRow.
            /// </summary>
            /// <remarks>
            /// <para>If you have more than one row use ToScreenDefinitionHiddenRows/ToScreenDefinitionHiddenRowsAsync instead as that is more efficient.</para>
            /// </remarks>
            /// <param name="handler">Optional handler </param>
            public ScreenDefinitionHiddenRow ToScreenDefinitionHiddenRow(ITableRowLoadHandler handler)
            {
                ScreenDefinitionHiddenRow row = (ScreenDefinitionHiddenRow)ClassFactory.Create(typeof(ScreenDefinitionHiddenRow), this);
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Creates and returns a new fully populated ScreenDefinitionHiddenRows.
            /// </summary>
            public ScreenDefinitionHiddenRows ToScreenDefinitionHiddenRows()
            {
                return ToScreenDefinitionHiddenRows(null);
            }
            /// <summary>
            /// Creates and returns a new fully populated ScreenDefinitionHiddenRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Optional TableRowHandlerFactory to handle ObjectLoaded events.</param>
            public ScreenDefinitionHiddenRows ToScreenDefinitionHiddenRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ScreenDefinitionHiddenRows rows = new ScreenDefinitionHiddenRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        /// <summary>
        /// Non-instantiable index based on the clustered index on table 'ScreenDefinitionHidden'.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionHiddenRowIdx : ScreenDefinitionHiddenRowIdxBase
        { 
            /// <summary>
            /// Initializes a non-instantiable index based on the clustered index on table 'ScreenDefinitionHidden'.
            /// </summary>
            protected ScreenDefinitionHiddenRowIdx() 
            { }
        }

        /// <summary>
        /// Custom search object that defines an index on the table ScreenDefinitionHidden 
        /// when using the unique index specified by the field ScreenDefinitionHiddenId.
        /// </summary>		
        [ExcludeFromCodeCoverage]
        public class IdxScreenDefinitionHiddenId : ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdx
        {
            /// <summary>
            /// The key searched for; UpdateRow copies it to the row's current key, and the
            /// restriction matches on it.
            /// </summary>
            int _screenDefinitionHiddenId;

            /// <summary>
            /// Initializes a new instance that defines an index on the table ScreenDefinitionHidden 
            /// when using the unique index specified by the field ScreenDefinitionHiddenId.
            /// </summary>
            public IdxScreenDefinitionHiddenId(int screenDefinitionHiddenId)
            {
                _screenDefinitionHiddenId = screenDefinitionHiddenId;
            }
            /// <summary>
            /// Copies search object state to the row
            /// </summary>
            /// <param name="baseRow">The row to update</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenDefinitionHiddenRow)baseRow)._currentScreenDefinitionHiddenId = _screenDefinitionHiddenId;
            }
            protected override Restriction InnerRestriction
            {
                // Matches on equality with the key, so at most one row is found for a unique key.
                get { return TableInfo.ScreenDefinitionHiddenId.Equal(S.Parameter(_screenDefinitionHiddenId)); }
            }
        }
        /// <summary>
        /// Custom search object that defines an (optimally) unique index on the table ScreenDefinitionHidden.
        /// </summary>		
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdx
        {
			Restriction _restriction;
			OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance that defines a custom unique index on the table ScreenDefinitionHidden. 
            /// </summary>				
			public CustomSearch ()
			{
				// An order-by is always created, so OrderBy is never null and can be extended in
				// place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}  
			/// <summary>
            /// Copies search object state to the row.
            /// </summary>
			/// <param name="row">The row to update</param> 			
			public override void UpdateRow(TableRowBase row)
            {}
			/// <summary>
            /// Gets/sets the search Restriction.
            /// </summary>
			protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or added.
                get { return _restriction; }
            }

			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}
		            
            /// <summary>
            /// Gets or sets the restriciton to use when performing this search. The search must resolve 
            /// into max one row based on combinations of unique indexes on the table ScreenDefinitionHidden 
            /// or the search is inefficient.
            /// </summary>				
			public Restriction Restriction
			{
				get { return _restriction;}
				set { _restriction = value;}
			}
			/// <summary>
			/// Read-only: callers add sort terms to this object but cannot replace it.
			/// </summary>
			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}
			
			#region RestrictionOr/RestrictionAnd helper overloads

			/// <summary>
			/// Creates a new restriction created by the expression Restriction = Restriction AND (<paramref name="rightHandSide"/>)
			/// (if Restriction is not null).
			/// </summary>
			/// <param name="rightHandSide">Right hand side of the expression Restriction AND ...</param>
			/// <remarks>
			/// If called once sets the restriction to the right hand side value, the next call ands the restriction together with the right
			/// hand side. So registerExpenseSearch.RestrictionAnd(recordExpenseSearch.CaseAssociateId.Equal(clientCase.Id));
			/// registerExpenseSearch.RestrictionAnd(recordExpenseSearch.Approved.Equal(isApproved)); 
			/// equals registerExpenseSearch.Restriction = (recordExpenseSearch.CaseAssociateId.Equal(clientCase.Id).And(recordExpenseSearch.Approved.Equal(isApproved))).
			/// </remarks>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the right-hand side; later calls join with AND, so
				// the order of calls sets the nesting, e.g. A, then B, then C gives (A AND B) AND
				// C.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Creates a new restriction created by the expression Restriction = Restriction OR (<paramref name="rightHandSide"/>)
			/// (if Restriction is not null).
			/// </summary>
			/// <param name="rightHandSide">Right hand side of the expression Restriction OR ...</param>
			/// <remarks>
			/// If called once sets the restriction to the right hand side value, the next call ors the restriction together with the right
			/// hand side.</remarks>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same pattern as RestrictionAnd with OR; mixing both calls nests in call order,
				// e.g. And(A), Or(B), And(C) gives ((A OR B) AND C).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
			#endregion

		}

#endregion
        
    }
    /// <summary>
    /// A plain holder of one record's three values, with Variable starting empty rather than null,
    /// as in the row.
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ScreenDefinitionHiddenRecordData
    {
        public int ScreenDefinitionHiddenId;
        public int ScreenDefinition;
        public string Variable = string.Empty;
        
        public ScreenDefinitionHiddenRecordData()
        {
        }
    }
}
