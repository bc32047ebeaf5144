using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Api;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Keeps two copies of every field: the persisted values last loaded or saved and the current
	/// values being edited. IsDirty compares them and InnerFieldValuePairs writes only the fields
	/// that differ.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SystemScriptRow : TableRowBase
    {
        // Member vars
        private SystemScriptTableInfo _tableInfo;

        protected int _persistedSystemScriptId;        
        protected short _persistedScriptId;        
        protected string _persistedBody = string.Empty;        
        /// <summary>
        /// A persisted id of 0 marks the row as new, so the current id may be set to -1 or to a key
        /// assigned on save without that changing IsNew.
        /// </summary>
        protected int _currentSystemScriptId;
        protected short _currentScriptId;        
        protected string _currentBody = string.Empty;



        /********************************************************
         * Public properties
         ********************************************************/

        /// <summary>
        ///   Get/Set a database field value from this row.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {                                          
#pragma warning disable SA1025 // Code should not contain multiple whitespace in a row
                // Field names match without regard to case or underscores, so "System_Script_Id",
                // "SYSTEMSCRIPTID" and "id" all reach the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "systemscriptid":
                        return this.SystemScriptId;                   
                    case "scriptid":
                        return this.ScriptId;                   
                    case "body":
                        return this.Body;                   
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "systemscriptid":
                        // The primary key is only changed through SetPrimaryKey, SetRowAsNew or an
                        // index's UpdateRow, never by field name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "scriptid":
                        // An unboxing cast, so the value must be a boxed short; a boxed int such
                        // as 5 throws InvalidCastException rather than being converted.
                        this.ScriptId = (short)value;
                        break;                    
                    case "body":
                        this.Body = (string)value;
                        break;                    
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
		}


        /// <summary>
        /// Applies the same name rules and casts as the indexer setter, including the refusal to
        /// set the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "systemscriptid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "scriptid":
                    this.ScriptId = (short)value;
                    break;                
                case "body":
                    this.Body = (string)value;
                    break;                
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        ///    Returns the persisted value of the specified field. This is either the value that was
        ///    originally loaded or the value of the row after it was last saved. This is a more
        ///    efficient alternative to GetPersistedFieldValue, but can only be used if the field
        ///    already belongs to the TableInfo property.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row must share this exact TableInfo instance, while a new row only needs
            // the same underlying table. A field from any other table gets null back.
            if (((field.Parent == this.TableInfo) && (!IsNew)) ||
                ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Only "id" is matched here, so asking by the field named "systemscriptid"
                    // reaches the default branch and throws.
                    case "id":
                        // Without read rights the caller sees the type's empty value (0, 0 or the
                        // empty string) instead of the stored one, so a zero here does not prove
                        // the row is new.
                        return (!_sentries.FieldRight(_tableInfo.SystemScriptId).CanDo(EFieldRight.Read)) ? 0 : _persistedSystemScriptId;
                    case "scriptid":
                        return (!_sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read)) ? (short) 0 : _persistedScriptId;
                    case "body":
                        return (!_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read)) ? string.Empty : _persistedBody;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        ///    Indicates whether the persisted value of the specified field is known or not.
        ///    This may not be the case if a view (such as GeneralSubscriberView) was loaded
        ///    without the primary key field being specified. In this case updates will not
        ///    be possible.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue, so the two methods agree on
            // which fields they answer for.
            if (((field.Parent == this.TableInfo) && (!IsNew)) ||
                ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew)))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Only "id" is matched for the key here as well, so the "systemscriptid"
                    // spelling returns false.
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SystemScriptId).CanDo(EFieldRight.Read);
					case "scriptid":
                        return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read);
                    case "body":
                        // Unknown field names fall through to false instead of throwing, unlike
                        // GetPersistedFieldValue.
                        return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
		///    Constructor for creating new instances of this class.
		/// </summary>
        protected internal SystemScriptRow(SystemScriptRowIdxBase idx)
            : base(idx)
        {
            // A row built by an index takes that index's TableInfo, so a later load reads the same
            // columns the query selected; with no index the shared default table layout is used.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetSystemScriptTableInfo();
            }
        }

        /// <summary>
		///    Returns a new instance of this class that is valid for saving to a database.
		/// </summary>
        public static SystemScriptRow CreateNew()
        {
            // Goes through ClassFactory so that a registered subclass can be returned in place of
            // this type.
            return (SystemScriptRow) ClassFactory.Create(typeof(SystemScriptRow));
        }


        /// <summary>
        ///   Creates a new SystemScriptRow instance and uses the specified parameters to load it with data from the specified SoDataReader instance.
        /// </summary>
        /// <param name="reader">The SoDataReader instance containing the data.</param>
        /// <param name="tableInfo">The SystemScriptTableInfo instance containing the table layout of the table to load the row from.</param>
		public static SystemScriptRow GetFromReader(SoDataReader reader, SystemScriptTableInfo tableInfo)
        {
            SystemScriptRow instance = CreateNew();

            // A null key in the reader, for example from an outer join with no match, leaves the
            // row empty and new instead of failing on the casts in OnLoad.
            if (reader[tableInfo.SystemScriptId] != null)
            {
				   instance.Load(reader, tableInfo);
			   }

            return instance;
        }

        /// <summary>
        /// The attribute generates a synchronous GetFromCustomSearch from this method, and the
        /// hand-written one below has the same name; these two must not clash.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SystemScriptRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSystemScriptRowAsync(cancellationToken);
        }

		/// <summary>
		/// This method has no CreateSyncVersion attribute, so it only exists in its async form.
		/// </summary>
		public static async Task<SystemScriptRow> GetFromIdxSystemScriptIdAsync(int systemScriptId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxSystemScriptId(systemScriptId);
            return await idx.ToSystemScriptRowAsync(cancellationToken);
        }
        

        // Properties ---------------------------------------------------
        /// <summary>
        ///   Returns the SystemScriptTableInfo object associated with this row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        ///   Returns the SystemScriptTableInfo object associated with this row.
        /// </summary>
        public SystemScriptTableInfo SystemScriptTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        ///   Defaults this instance.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        ///   Returns a string that represents this instance.
        /// </summary>
        /// <returns>A string that represents this instance.</returns>
        public override string ToString()
        {
            string output = "SystemScript ";

            if (this.IsNew)
            {
                output += "[New] ";
            }

            if (this.IsDirty)
            {
                output += "[Dirty] ";
            }

			output = output + "(" + this.SystemScriptId.ToString() + ") ";

            // Body is printed only when it is non-empty. It is appended in full, so a long script
            // makes the text long, and the trailing ", " stays in the output.
            if (_currentBody != string.Empty)
            {
                output += _currentBody + ", ";
            }

            return output;
        }

        /// <summary>
        ///   (Inherited from TableRowBase). Returns the current primary key of this row. If there is more than one column in the primary key, the method throws an exception.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is sent as a 32-bit parameter even while it still holds -1 from
                // SetRowAsNew.
                return S.Parameter(Convert.ToInt32(_currentSystemScriptId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SystemScriptId;
            }
        }


        /// <summary>
        ///   (Inherited from TableRowBase). Indicates if this row represents a new row to ZenreTix, i.e. if the row needs to be inserted when it is saved.
        /// </summary>
        public override bool IsNew 
        {
            get
            {
                // Only the persisted id decides newness. A row that is loaded, or saved with its
                // persisted values copied, stops being new once that id is non-zero.
                return _persistedSystemScriptId == 0;
            }
        }

        /// <summary>
        ///   Allow overriding a row's persisted id. This means that the row will be inserted when saved.
        /// </summary>
        /// <example>
        /// Can be used when the row was loaded from a view, not the table itself.
        /// This is so that it can be impersonated as coming from the single table when inserted.
        /// </example>
        public override void SetRowAsNew()
        {
            // Clearing the persisted id makes the next save an insert. The -1 in the current id
            // keeps IsDirty true and differs from every stored key until a real key is assigned.
            _persistedSystemScriptId = 0;
            _currentSystemScriptId = -1;
        }

        /// <summary>
        ///   (Inherited from TableRowBase). Indicates whether or not this row has any unsaved changes at the time of being called.  If no data is changed after the row was loaded,
        ///   IsDirty will return false, unless the row is also new.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any difference counts, including the id, so a new row whose current id is -1 is
                // always dirty.
                return ((_currentSystemScriptId != _persistedSystemScriptId) ||                         (_currentScriptId != _persistedScriptId) ||                         (_currentBody != _persistedBody));
            }
        }

        /// <summary>
        ///   Overriding method from TableRowBase for internal use. Requests an array with FieldValuePairs, matching the row's internal table structure, for use in
        ///   INSERT and UPDATE statements.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (this.IsNew)
                {
                    // An insert writes every column, including the current id, whatever it holds
                    // when this runs.
                    fieldValuePairs[_tableInfo.SystemScriptId] = S.Parameter(_currentSystemScriptId);                   
                    fieldValuePairs[_tableInfo.ScriptId] = S.Parameter(_currentScriptId, true);                   
                    fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);                    
                }
                else
                {
                    // An update is keyed on the primary key, so a changed key would update the
                    // wrong row or none; it is refused here instead.
                    if (_currentSystemScriptId != _persistedSystemScriptId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SystemScript.SystemScriptId) should be the same for an SQL UPDATE command!", true);
                    }                                      
                    if (_currentScriptId != _persistedScriptId)
                    {
                       // An update writes only the fields that changed, so columns left untouched
                       // keep what other writers stored.
                       fieldValuePairs[_tableInfo.ScriptId] = S.Parameter(_currentScriptId, true);
                    }
                    if (_currentBody != _persistedBody)
                    {
                       fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
                    }                    
                }
                return fieldValuePairs;
            }
        }

        // Field properties

        /// <summary>
        ///   Gets a value specifying the SystemScriptId(Int32) of this SystemScriptRow.
        /// </summary>
        public virtual int SystemScriptId
        {
            get
            {
                return _currentSystemScriptId;
            }
        }



        /// <summary>
        ///   Gets or sets a value specifying the ScriptId(Int16) of this SystemScriptRow.
        /// </summary>
        public virtual short ScriptId
        {
            get
            {
                return _currentScriptId;
            }
            set
            {
                // Assigning the same value again is a no-op; dirtiness comes only from comparison
                // with the persisted value, not from a flag.
                if (_currentScriptId != value)
                {
                    _currentScriptId = value;
                }
            }
        }




        /// <summary>
        ///   Gets or sets a value specifying the Body(UnicodeText) of this SystemScriptRow.
        /// </summary>
        public virtual string Body
        {
            get
            {
                return _currentBody;
            }
            set
            {
                if (_currentBody != value)
                {
                    _currentBody = value;
                }
            }
        }




        /// <summary>
        ///   Resets all values (e.g. if the user makes a change they decide the want to cancel) to their persisted state from the database.
        /// </summary>
        protected override void Reset()
        {
            _currentSystemScriptId = _persistedSystemScriptId;            
            _currentScriptId = _persistedScriptId;            
            _currentBody = _persistedBody;           
        }


        /// <summary>
        ///   (Inherited from TableRowBase). Loads all field values in this instance from the specified SoDataReader into this instance.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {                  
            _tableInfo = (SystemScriptTableInfo) tableInfo;  
            // These are direct unboxing casts, so a DBNull or a differently typed column value
            // throws here. GetFromReader only checks the key for null.
            _persistedSystemScriptId = (int) reader[_tableInfo.SystemScriptId];
            _persistedScriptId = (short) reader[_tableInfo.ScriptId];            
            _persistedBody = (string) reader[_tableInfo.Body];            
            // Copies the persisted values into the current ones, so a row that has just been
            // loaded is not dirty.
            Reset();
        }

        /// <summary>
        ///   (Inherited from TableRowBase). Sets the current primary key value for this instance to the specified primary key.
        /// </summary>
        /// <param name="primaryKey">The value to use as primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSystemScriptId = primaryKey;
        }


        // Internal methods

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // If saved successfully convert the current data to persisted
            if (bSucceeded)
            {           
				// Persisted values move forward only when the operation type is unset or an
				// update. After an insert they are left as they were here, so IsNew and IsDirty
				// then depend on what the base class does.
				if ((SqlType == default(SqlType)) || (SqlType == SqlType.IsUpdate))
				{
                _persistedSystemScriptId = _currentSystemScriptId;                
                _persistedScriptId = _currentScriptId;                
                _persistedBody = _currentBody;                
            }   }
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        ///   Performs validation of the various fields in this row.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {            
            // Passed by ref so the validator can change the stored values directly, for example by
            // trimming or clamping them, without going through the property setters.
            rowValidator.ValidateField(ref _currentSystemScriptId, _tableInfo.SystemScriptId);            
            rowValidator.ValidateField(ref _currentScriptId, _tableInfo.ScriptId);            
            rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);            
        }
		
#pragma warning restore SA1025 // Code should not contain multiple whitespace in a row
        #region IdxBase
        /// <summary>
        /// Enthaelt die Abfragemaske fuer SystemScriptTable
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SystemScriptRowIdxBase : IdxBase<SystemScriptTableInfo>
        {
            public static implicit operator SystemScriptRow(SystemScriptRowIdxBase pThis)
            {
                return pThis.ToSystemScriptRow();
            }

            public static implicit operator SystemScriptRows(SystemScriptRowIdxBase pThis)
            {
                return pThis.ToSystemScriptRows();
            }

            /// <summary>
            /// Default-Konstruktor
            /// </summary>
            protected SystemScriptRowIdxBase()
                : base(TablesInfo.GetSystemScriptTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SystemScriptTableInfo SystemScriptTableInfo
            {
                get
                {
                    return base.TableInfo;
                }
            }

            /// <summary>
            /// This method loads the row and returns it
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SystemScriptRow> ToSystemScriptRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSystemScriptRowAsync(null, cancellationToken);
            }


            /// <summary>
            /// This method loads the row and returns it
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SystemScriptRow> ToSystemScriptRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the constructor so that the row takes on the index's
                // TableInfo.
                SystemScriptRow row = (SystemScriptRow)ClassFactory.Create(typeof(SystemScriptRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SystemScriptRows> ToSystemScriptRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSystemScriptRowsAsync(null, cancellationToken);
            }


			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SystemScriptRows> ToSystemScriptRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SystemScriptRows rows = new SystemScriptRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// A synchronous loader written by hand, next to the generated ones; both loading paths
            /// must produce the same row.
            /// </summary>
            public SystemScriptRow ToSystemScriptRow()
            {
                return ToSystemScriptRow(null);
            }

            public SystemScriptRow ToSystemScriptRow(ITableRowLoadHandler handler)
            {
                SystemScriptRow row = (SystemScriptRow)ClassFactory.Create(typeof(SystemScriptRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public SystemScriptRows ToSystemScriptRows()
            {
                return ToSystemScriptRows(null);
            }

            public SystemScriptRows ToSystemScriptRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SystemScriptRows rows = new SystemScriptRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

		#endregion

		#region IdxEntry
        /// <summary>
        /// Enthaelt die Abfragemaske fuer SystemScriptTable
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SystemScriptRowIdx : SystemScriptRowIdxBase
        {
            /// <summary>
            /// Default-Konstruktor
            /// </summary>
            protected SystemScriptRowIdx() : base()
            {
            }
            
        }

        [ExcludeFromCodeCoverage]
        public class IdxSystemScriptId : SystemScriptRowIdx
        {
       
			/// <summary>
			/// The key value this index selects; UpdateRow also copies it into the current id of
			/// the row.
			/// </summary>
			private int             _systemScriptId;
			
            #region Constructor(s)
            /// <summary>
            /// Constructor
            /// </summary>
            public IdxSystemScriptId(
				int systemScriptId)
            {
                _systemScriptId = systemScriptId;
            }
			
			#endregion
			
			public override void UpdateRow(TableRowBase baseRow)
            {					
                SystemScriptRow row = (SystemScriptRow)baseRow;
                // Sets the current key so that a row not found still carries the id it was
                // searched for. The persisted id stays 0, so such a row saves as an insert with
                // this id.
                row._currentSystemScriptId = _systemScriptId;                
            }

            /// <summary>
            /// Nur einzelne Row mit gegebener PK
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SystemScriptId.Equal(S.Parameter(_systemScriptId));
                }
            }
        }
		
		#endregion
		
		#region IdxCustomSearch
        /// <summary>
        /// Enthaelt eine Abfragemaske fuer SystemScriptTable
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SystemScriptRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Default-Konstruktor
            /// </summary>
            public CustomSearch()
            {
                // The order starts empty and is changed through the OrderBy getter; there is no
                // setter to replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so nothing is copied into the row it returns.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set; what a null restriction selects depends on
                    // IdxBase.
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

            /// <summary>
            /// Setzt die Restriktion der Select-Abfrage.
            /// D.h. diese Abfrage holt nur die Rows, fuer weche die Restriktion zutrifft.
            /// </summary>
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

            /// <summary>
            /// Sortierung der Select-Abfrage
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Creates an AND restriction
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, so the first call to
                // RestrictionAnd or RestrictionOr leaves no empty operand.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }


                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Creates an OR Restriction
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }


                // Each call wraps everything so far: RestrictionAnd(a) then RestrictionOr(b) then
                // RestrictionAnd(c) gives ((a OR b) AND c).
                _restriction = _restriction.Or(rightHandSide);
            }
        }

        public static SystemScriptRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToSystemScriptRow();
        }

		#endregion

	}

}
