/*
 * Holds one table row as two parallel sets of column values: a persisted set, filled from a data
 * reader in OnLoad or copied over after a successful insert or update, and a current set that the
 * properties, indexer and InternalSetValue edit. IsDirty, InnerFieldValuePairs, Reset and OnSaved
 * all compare or copy between the two sets, so each column must appear in each of them. Reads of
 * persisted values are gated per field by read rights taken from _sentries. The nested index
 * classes describe how to find rows, either by primary key or by a built-up restriction. They turn
 * into a loaded row or row collection through implicit conversions that go through ClassFactory.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Security.Permissions;




namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Each column has a _persistedX and a _currentX field. A value set through a property stays
    /// only in the current field until OnSaved copies it across after a successful insert or
    /// update.
    /// </summary>
    public class ReporterListDefRow : TableRowBase
    {
        /// <summary>
        /// Column descriptors used as keys in every switch and parameter map. The constructor takes
        /// them from the index or from TablesInfo, and OnLoad replaces them with the table info the
        /// reader was loaded with.
        /// </summary>
        private CRM.Data.ReporterListDefTableInfo _tableInfo;
        
        /// <summary>
        /// The getter returns current values through the public properties, so a pending unsaved
        /// edit is what the caller sees.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {

                // Matching is case-insensitive and ignores underscores, so "Ole_View_Id",
                // "OLEVIEWID" and "oleViewId" all reach the "oleviewid" case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "reporterlistdefid":
                        return ReporterListDefId;
                    case "oleviewid":
                        return OleViewId;
                    case "olefieldkey":
                        return OleFieldKey;
                    case "olefieldname":
                        return OleFieldName;
                    case "listsource":
                        return ListSource;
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
                }

                // Only reached when no case matched, because every case returns.
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            // The setter goes through the properties, so the permission demand and both change
            // events run exactly as for a direct property set.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "reporterlistdefid":
                        // The primary key has no setter. It changes only through loading,
                        // SetPrimaryKey, SetRowAsNew or IdxReporterListDefId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "oleviewid":
                        // These are unboxing casts, so the boxed type must match exactly. A boxed
                        // long or a DBNull here throws InvalidCastException.
                        OleViewId = (int)value;
                        break;
                    case "olefieldkey":
                        OleFieldKey = (int)value;
                        break;
                    case "olefieldname":
                        OleFieldName = (int)value;
                        break;
                    case "listsource":
                        ListSource = (string)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        // Needs a boxed short: passing the literal 3 boxes an int, and the cast
                        // then throws, while (short)3 works.
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter, so a column added to one
        /// switch must be added to the other as well.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "reporterlistdefid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "oleviewid":
                    OleViewId = (int)value;
                    break;
                case "olefieldkey":
                    OleFieldKey = (int)value;
                    break;
                case "olefieldname":
                    OleFieldName = (int)value;
                    break;
                case "listsource":
                    ListSource = (string)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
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

        

        /// <summary>
        /// Returns the persisted value of a field, or its empty value when the field may not be read.
        /// </summary>
        /// <param name="field">FieldInfo object</param>
        /// <returns>Value of the field</returns>
        
        public override object GetPersistedFieldValue(FieldInfo field)
        {
			// For a loaded row the field's Parent must equal TableInfo under ==. For a new row a
			// same-table check through IsSameTable is enough. A field from any other table falls
			// through to the null return.
			if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
            	switch (field.Name.ToLowerInvariant().Replace("_", ""))
            	{
                	case "reporterlistdefid":
                    	// Without read rights each case returns the type's empty value instead of
                    	// the stored one: 0 for ints, string.Empty, DateTime.MinValue or a short
                    	// zero.
                    	return _sentries.FieldRight(_tableInfo.ReporterListDefId).CanDo(EFieldRight.Read) ? _persistedReporterListDefId : 0;
                	case "oleviewid":
                    	return _sentries.FieldRight(_tableInfo.OleViewId).CanDo(EFieldRight.Read) ? _persistedOleViewId : 0;
                	case "olefieldkey":
                    	return _sentries.FieldRight(_tableInfo.OleFieldKey).CanDo(EFieldRight.Read) ? _persistedOleFieldKey : 0;
                	case "olefieldname":
                    	return _sentries.FieldRight(_tableInfo.OleFieldName).CanDo(EFieldRight.Read) ? _persistedOleFieldName : 0;
                	case "listsource":
                    	// Returns string.Empty rather than null when reading is denied, matching
                    	// the initial value of _persistedListSource.
                    	return _sentries.FieldRight(_tableInfo.ListSource).CanDo(EFieldRight.Read) ? _persistedListSource : string.Empty;
                	case "registered":
                    	return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                	case "registeredassociateid":
                    	return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                	case "updated":
                    	return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                	case "updatedassociateid":
                    	return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                	case "updatedcount":
                    	// The (short) cast keeps the boxed fallback a short, so a caller unboxing
                    	// with (short) gets no InvalidCastException on the denied path.
                    	return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                	default:
                    	throw new ArgumentException("Unknown field: " + field.Name);
				}
            }
            // Null means the field belongs to another table or the row state failed the table
            // check above, not that the stored value is null.
            return null;
        }
        
		
        /// <summary>
        /// Tells whether the persisted value of a field may be read.
        /// </summary>
        /// <param name="field">FieldInfo object</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table and row-state gate as GetPersistedFieldValue, so the two methods
            // agree on which fields are readable.
            if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
            // Unlike GetPersistedFieldValue, an unknown field name does not throw here; it falls
            // through the switch to the false return.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "reporterlistdefid":
                    return _sentries.FieldRight(_tableInfo.ReporterListDefId).CanDo(EFieldRight.Read);
                case "oleviewid":
                    return _sentries.FieldRight(_tableInfo.OleViewId).CanDo(EFieldRight.Read);
                case "olefieldkey":
                    return _sentries.FieldRight(_tableInfo.OleFieldKey).CanDo(EFieldRight.Read);
                case "olefieldname":
                    return _sentries.FieldRight(_tableInfo.OleFieldName).CanDo(EFieldRight.Read);
                case "listsource":
                    return _sentries.FieldRight(_tableInfo.ListSource).CanDo(EFieldRight.Read);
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

            // Reached for another table's field or for an unrecognised name.
            return false;
        }
        
        
		/// <summary>
		/// Both properties return the same _tableInfo. This one exposes it through the base type,
		/// the next one through the specific type.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }
        public CRM.Data.ReporterListDefTableInfo ReporterListDefTableInfo { get { return _tableInfo; } }

        public override void SetDefaults(DefaulterStrategy strategy)
        {
            // Defaulting is delegated to RowDefaulter with this row and the chosen strategy.
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// For a loaded row with key 42, no edits and ListSource "abc", this yields
        /// "ReporterListDef (42) abc, " with the trailing separator kept.
        /// </summary>
        public override string ToString()
        {
            string stringOfReporterListDefRow = "ReporterListDef ";

            if (IsNew) 
                stringOfReporterListDefRow += "[New] ";
            
            if (IsDirty) 
                stringOfReporterListDefRow += "[Dirty] ";

            // Shows the current key, so a row after SetRowAsNew prints "(-1)".
            stringOfReporterListDefRow += "(" + ReporterListDefId + ") ";

            // Skipped only when the current ListSource is exactly empty. A null value passes the
            // test and appends just ", ".
            if(_currentListSource != string.Empty)
                stringOfReporterListDefRow += _currentListSource + ", ";

            return stringOfReporterListDefRow;
        }

        /// <summary>
        /// Built from the current key, which SetPrimaryKey or an index may have set before any
        /// save.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(this._currentReporterListDefId)); } }
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ReporterListDefId; } }
        /// <summary>
        /// Starting both copies at the same string.Empty and MinValue values keeps a freshly
        /// created row from counting as dirty on these columns. The int and short fields below both
        /// start at 0 for the same effect.
        /// </summary>
        protected string _persistedListSource = string.Empty;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected string _currentListSource = string.Empty;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        #region Construction

		
        /// <summary>
        /// ToReporterListDefRow passes its index here through ClassFactory. A null index falls back
        /// to the shared table info from TablesInfo.
        /// </summary>
        protected internal ReporterListDefRow(ReporterListDefRowIdxBase idx) : base(idx)
        {
            if(idx != null) 
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetReporterListDefTableInfo();
        }

        
		public static ReporterListDefRow CreateNew()
        {
			// Rows are created through ClassFactory rather than with new, because the constructor
			// is protected internal.
			return (ReporterListDefRow)ClassFactory.Create(typeof(ReporterListDefRow));
        }

		
        /// <summary>
        /// When the key column is null in the reader, no load happens. The caller then gets a blank
        /// row whose persisted key is 0, so IsNew is true.
        /// </summary>
        public static ReporterListDefRow GetFromReader(SoDataReader reader, CRM.Data.ReporterListDefTableInfo tableInfo)
        {
            ReporterListDefRow tableRow = CreateNew();

            if (reader[tableInfo.ReporterListDefId] != null)
            {
                tableRow.Load(reader, tableInfo);
            }

            return tableRow;
        }

		
        /// <summary>
        /// The search object becomes a loaded row through the implicit conversion declared on
        /// ReporterListDefRowIdxBase.
        /// </summary>
        public static ReporterListDefRow GetFromCustomSearch(ReporterListDefRow.CustomSearch query)
        {
            return query;
        }

		
        public static ReporterListDefRow GetFromIdxReporterListDefId(int reporterListDefId)
        {
            // Each call builds a new key index and loads a new row through the same implicit
            // conversion. The restriction is key equality.
            return new IdxReporterListDefId(reporterListDefId);
        }


        /// <summary>
        /// A persisted key of 0 makes IsNew true. A current key of -1 differs from it, so IsDirty
        /// is true and the next InnerFieldValuePairs takes the insert branch with key -1. Other
        /// column values are kept as they are.
        /// </summary>
        public override void SetRowAsNew()
        {
			
            _persistedReporterListDefId = 0;
            _currentReporterListDefId = -1;
        }

        #endregion

        #region Fields/Properties
		
        /// <summary>
        /// Decided only by the persisted key, so SetPrimaryKey alone does not change it; only
        /// OnLoad or OnSaved moves a row out of the new state.
        /// </summary>
        public override bool IsNew { get { return (_persistedReporterListDefId == 0); } }
		
        public override bool IsDirty
        {
            get
            {
                // True when any column differs between the two copies. Strings compare by value,
                // and DateTime comparison uses ticks only.
                return _currentReporterListDefId != _persistedReporterListDefId
                	|| _currentOleViewId != _persistedOleViewId
                	|| _currentOleFieldKey != _persistedOleFieldKey
                	|| _currentOleFieldName != _persistedOleFieldName
                	|| _currentListSource != _persistedListSource
                	|| _currentRegistered != _persistedRegistered
                	|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                	|| _currentUpdated != _persistedUpdated
                	|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                	|| _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        
        /// <summary>
        /// Builds the column-to-parameter map for the SQL command, taking the shape of an insert or
        /// an update according to IsNew.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var innerFieldValuePairs = new ArgumentParameterCollection();

                // An insert sends all ten columns, including the current key.
                if (IsNew)
                {
                    
                    innerFieldValuePairs[_tableInfo.ReporterListDefId] = S.Parameter(_currentReporterListDefId);
                    innerFieldValuePairs[_tableInfo.OleViewId] = S.Parameter(_currentOleViewId);
                    innerFieldValuePairs[_tableInfo.OleFieldKey] = S.Parameter(_currentOleFieldKey);
                    innerFieldValuePairs[_tableInfo.OleFieldName] = S.Parameter(_currentOleFieldName);
                    innerFieldValuePairs[_tableInfo.ListSource] = S.Parameter(_currentListSource);
                    innerFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    innerFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    innerFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    
                    // An update sends only changed non-key columns. A current key that differs
                    // from the persisted key aborts the update instead of writing to another row.
                    if(_currentReporterListDefId != _persistedReporterListDefId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReporterListDef.ReporterListDefId) should be the same for an SQL UPDATE command!");
                    }
                    
                    // For example, a loaded row with OleViewId 5 set to 7 and nothing else changed
                    // yields a one-entry map holding OleViewId = 7.
                    if (_currentOleViewId != _persistedOleViewId)
                    {
                        innerFieldValuePairs[_tableInfo.OleViewId] = S.Parameter(_currentOleViewId);
                    }
                    
                    if (_currentOleFieldKey != _persistedOleFieldKey)
                    {
                        innerFieldValuePairs[_tableInfo.OleFieldKey] = S.Parameter(_currentOleFieldKey);
                    }
                    
                    if (_currentOleFieldName != _persistedOleFieldName)
                    {
                        innerFieldValuePairs[_tableInfo.OleFieldName] = S.Parameter(_currentOleFieldName);
                    }
                    
                    if (_currentListSource != _persistedListSource)
                    {
                        innerFieldValuePairs[_tableInfo.ListSource] = S.Parameter(_currentListSource);
                    }
                    
                    if (_currentRegistered != _persistedRegistered)
                    {
                        innerFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        innerFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    
                    if (_currentUpdated != _persistedUpdated)
                    {
                        innerFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        innerFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        innerFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }

                // An unchanged loaded row returns an empty map.
                return innerFieldValuePairs;
            }
        }

		#region ReporterListDefId
		
		/// <summary>ReporterListDefId is the identifier, primary key, of ReporterListDef.</summary>
		
        public virtual int ReporterListDefId
        {
			
            // Read-only: there is no setter, so the key is changed only by the internal paths
            // listed at the indexer setter.
            get { return _currentReporterListDefId; }
        }
        
		#endregion
		#region OleViewId
		
		/// <summary>OleViewId The OleViewId </summary>
		
        public virtual int OleViewId
        {
			
            get { return _currentOleViewId; }
			
            set
            {
                // The demand runs before the value comparison, so it runs even when the assigned
                // value equals the current one.
                SoStrongName.Permission.Demand();

                // Assigning the value already held does nothing, and no event is raised.
                if (_currentOleViewId != value)
                {
                    if (_onValueChange != null)
                    {
                        // The general handler receives the field descriptor, the persisted value,
                        // the old current value and the new value. Both handlers run before the
                        // assignment, so the row still holds the old value while they run.
                        _onValueChange(this, _tableInfo.OleViewId, _persistedOleViewId, _currentOleViewId, value);
                    }
                    if(_onOleViewIdChange != null)
                        _onOleViewIdChange(this, _persistedOleViewId, _currentOleViewId, value);

                    
                    // Stored last, so if a handler throws the current value stays unchanged.
                    _currentOleViewId = value;
                }
            }

        }
		
        /// <summary>
        /// Handlers are stored on this protected event, which the setter checks for null and
        /// invokes. The public event only adds and removes handlers on it.
        /// </summary>
        protected event OnFieldChange<int> _onOleViewIdChange;
        public event OnFieldChange<int> OnOleViewIdChange
        {
            add { _onOleViewIdChange += value; }
            remove { _onOleViewIdChange -= value; }
        }
        
		#endregion
		#region OleFieldKey
		
		/// <summary>OleFieldKey The OleFieldKey </summary>
		
        public virtual int OleFieldKey
        {
			
            get { return _currentOleFieldKey; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Same flow as OleViewId: demand, compare, raise the general then the specific
                // event, then store.
                if (_currentOleFieldKey != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.OleFieldKey, _persistedOleFieldKey, _currentOleFieldKey, value);
                    }
                    if(_onOleFieldKeyChange != null)
                        _onOleFieldKeyChange(this, _persistedOleFieldKey, _currentOleFieldKey, value);

                    
                    _currentOleFieldKey = value;
                }
            }

        }
		
        protected event OnFieldChange<int> _onOleFieldKeyChange;
        public event OnFieldChange<int> OnOleFieldKeyChange
        {
            add { _onOleFieldKeyChange += value; }
            remove { _onOleFieldKeyChange -= value; }
        }
        
		#endregion
		#region OleFieldName
		
		/// <summary>OleFieldName The OleFieldName </summary>
		
        public virtual int OleFieldName
        {
			
            get { return _currentOleFieldName; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Same flow as OleViewId; this column holds an int despite its name.
                if (_currentOleFieldName != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.OleFieldName, _persistedOleFieldName, _currentOleFieldName, value);
                    }
                    if(_onOleFieldNameChange != null)
                        _onOleFieldNameChange(this, _persistedOleFieldName, _currentOleFieldName, value);

                    
                    _currentOleFieldName = value;
                }
            }

        }
		
        protected event OnFieldChange<int> _onOleFieldNameChange;
        public event OnFieldChange<int> OnOleFieldNameChange
        {
            add { _onOleFieldNameChange += value; }
            remove { _onOleFieldNameChange -= value; }
        }
        
		#endregion
		#region ListSource
		
		/// <summary>ListSource The ListSource </summary>
		
        public virtual string ListSource
        {
			
            get { return _currentListSource; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // String != compares by value, so assigning an equal string from another instance
                // raises no events. Setting null over "" does count as a change.
                if (_currentListSource != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.ListSource, _persistedListSource, _currentListSource, value);
                    }
                    if(_onListSourceChange != null)
                        _onListSourceChange(this, _persistedListSource, _currentListSource, value);

                    
                    _currentListSource = value;
                }
            }

        }
		
        protected event OnFieldChange<string> _onListSourceChange;
        public event OnFieldChange<string> OnListSourceChange
        {
            add { _onListSourceChange += value; }
            remove { _onListSourceChange -= value; }
        }
        
		#endregion
		#region Registered
		
		/// <summary>Registered The Registered Date/Time </summary>
		
        public virtual System.DateTime Registered
        {
			
            get { return _currentRegistered; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // DateTime != compares ticks only, so a value that differs from the current one
                // only in Kind raises no events and is not stored.
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if(_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);

                    
                    _currentRegistered = value;
                }
            }

        }
		
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        
		#endregion
		#region RegisteredAssociateId
		
		/// <summary>RegisteredAssociateId RegisteredAssociateId </summary>
		
        public virtual int RegisteredAssociateId
        {
			
            get { return _currentRegisteredAssociateId; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Same flow as OleViewId.
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if(_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);

                    
                    _currentRegisteredAssociateId = value;
                }
            }

        }
		
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        
		#endregion
		#region Updated
		
		/// <summary>Updated The Updated Date/Time </summary>
		
        public virtual System.DateTime Updated
        {
			
            get { return _currentUpdated; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Compared by ticks like Registered.
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if(_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);

                    
                    _currentUpdated = value;
                }
            }

        }
		
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        
		#endregion
		#region UpdatedAssociateId
		
		/// <summary>UpdatedAssociateId UpdatedAssociateId </summary>
		
        public virtual int UpdatedAssociateId
        {
			
            get { return _currentUpdatedAssociateId; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Same flow as OleViewId.
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if(_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);

                    
                    _currentUpdatedAssociateId = value;
                }
            }

        }
		
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        
		#endregion
		#region UpdatedCount
		
		/// <summary>UpdatedCount UpdatedCount </summary>
		
        public virtual short UpdatedCount
        {
			
            get { return _currentUpdatedCount; }
			
            set
            {
                SoStrongName.Permission.Demand();

                // Short comparison; the indexer and InternalSetValue require a boxed short to
                // reach this setter.
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    if(_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);

                    
                    _currentUpdatedCount = value;
                }
            }

        }
		
        protected event OnFieldChange<short> _onUpdatedCountChange;
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }
        
		#endregion
		#region Internal variables and Events
		/// <summary>
		/// Defaults of 0 make a new row's persisted key 0, which is what IsNew tests.
		/// </summary>
		protected int _persistedReporterListDefId;
		protected int _persistedOleViewId;
		protected int _persistedOleFieldKey;
		protected int _persistedOleFieldName;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// The current values that properties, Validate and the SQL parameter map read and write.
		/// </summary>
		protected int _currentReporterListDefId;
		protected int _currentOleViewId;
		protected int _currentOleFieldKey;
		protected int _currentOleFieldName;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		#endregion
		
		/// <summary>
		/// Copies every persisted value over its current value, discarding edits without raising
		/// change events. Afterwards IsDirty is false, unless a persisted value changes again
		/// before the next edit.
		/// </summary>
		protected override void Reset()
		{
			
            _currentReporterListDefId = _persistedReporterListDefId;
			_currentOleViewId = _persistedOleViewId;
			_currentOleFieldKey = _persistedOleFieldKey;
			_currentOleFieldName = _persistedOleFieldName;
			_currentListSource = _persistedListSource;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The cast requires tableInfo to be a ReporterListDefTableInfo. Each column read is an
        /// unboxing cast, so a DBNull or a differently typed value from the reader throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (CRM.Data.ReporterListDefTableInfo) tableInfo;
            
            _persistedReporterListDefId = (int)reader[_tableInfo.ReporterListDefId];
            _persistedOleViewId = (int)reader[_tableInfo.OleViewId];
            _persistedOleFieldKey = (int)reader[_tableInfo.OleFieldKey];
            _persistedOleFieldName = (int)reader[_tableInfo.OleFieldName];
            _persistedListSource = (string)reader[_tableInfo.ListSource];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            
            // Copies the freshly loaded values into the current set so the loaded row starts
            // unchanged.
            Reset();
        }
        
        /// <summary>
        /// Sets only the current key. The persisted key stays as it was, so IsNew keeps its value
        /// until OnSaved copies the key across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            
            _currentReporterListDefId = primaryKey;
            
        }


        /// <summary>
        /// Adds nothing of its own to the base save step.
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// On a successful insert or update, the current values become the persisted ones. For
        /// example, a new row given key 42 through SetPrimaryKey ends with persisted key 42, so
        /// IsNew and IsDirty are both false.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if(bSucceeded)
            {
                switch(SqlType)
                {
                    case SqlType.IsNoType:
                        // As this does not change the backing data store, do not update the persisted values.
                        break;
                    case SqlType.IsInsert:
                    case SqlType.IsUpdate:
                        _persistedReporterListDefId = _currentReporterListDefId;
						_persistedOleViewId = _currentOleViewId;
						_persistedOleFieldKey = _currentOleFieldKey;
						_persistedOleFieldName = _currentOleFieldName;
						_persistedListSource = _currentListSource;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
                        break;
                    // Any other SqlType leaves the persisted values untouched, as does a failed
                    // save.
                    default:
                        break;
                }
            }
            // The base method runs whether or not the save succeeded.
            base.OnSaved(bSucceeded);
        }

        /// <summary>
		/// Validates the fields: ReporterListDefId, OleViewId, OleFieldKey, OleFieldName, ListSource, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId and UpdatedCount.
		/// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			// Fields are passed by ref, so the validator can replace current values directly,
			// without the permission demand or change events that the setters use.
			rowValidator.ValidateField(ref _currentReporterListDefId, _tableInfo.ReporterListDefId);
			rowValidator.ValidateField(ref _currentOleViewId, _tableInfo.OleViewId);
			rowValidator.ValidateField(ref _currentOleFieldKey, _tableInfo.OleFieldKey);
			rowValidator.ValidateField(ref _currentOleFieldName, _tableInfo.OleFieldName);
			rowValidator.ValidateField(ref _currentListSource, _tableInfo.ListSource);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
		#endregion

		#region Nested Types
		
        /// <summary>
        /// Base for all row lookups on this table. It supplies the table info and turns an index
        /// into a loaded row or row collection.
        /// </summary>
        public abstract class ReporterListDefRowIdxBase : IdxBase<CRM.Data.ReporterListDefTableInfo>
        {
            protected ReporterListDefRowIdxBase() :
                base(TablesInfo.GetReporterListDefTableInfo())
            {
            }
			/// <summary>
			/// Returns the same object as the inherited TableInfo property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
            public CRM.Data.ReporterListDefTableInfo ReporterListDefTableInfo { get { return base.TableInfo; } }

            /// <summary>
            /// Loads with no handler.
            /// </summary>
            public ReporterListDefRow ToReporterListDefRow()
            {
                return ToReporterListDefRow(null);
            }

            /// <summary>
            /// Asserts the permission, creates the row with this index as the constructor argument,
            /// then loads it with RowLoad, passing on the handler, which may be null.
            /// </summary>
            public ReporterListDefRow ToReporterListDefRow(ITableRowLoadHandler handler)
            {
                SoStrongName.Permission.Assert();
                var tableRow = (ReporterListDefRow)ClassFactory.Create(typeof(ReporterListDefRow), new object[] { this });
                tableRow.RowLoad(handler);

                return tableRow;
            }

            /// <summary>
            /// Each conversion creates and loads a new row, so converting the same index twice
            /// loads twice. A null index throws NullReferenceException.
            /// </summary>
            public static implicit operator ReporterListDefRow(ReporterListDefRowIdxBase pThis)
            {
                return pThis.ToReporterListDefRow();
            }

            /// <summary>
            /// Creates the collection with no handler factory.
            /// </summary>
            public ReporterListDefRows ToReporterListDefRows()
            {
                return ToReporterListDefRows(null);
            }

            public ReporterListDefRows ToReporterListDefRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SoStrongName.Permission.Assert();
                // The collection is created through ClassFactory from this index and the handler
                // factory.
                return (ReporterListDefRows)ClassFactory.Create(typeof(ReporterListDefRows), new object[] { this, tableRowHandlerFactory });
            }

            /// <summary>
            /// Lets an index be assigned directly where a row collection is expected; each
            /// conversion creates a new collection.
            /// </summary>
            public static implicit operator ReporterListDefRows(ReporterListDefRowIdxBase pThis)
            {
                return pThis.ToReporterListDefRows();
            }
        }

		
        /// <summary>
        /// Adds nothing to ReporterListDefRowIdxBase; both concrete lookups below derive from it.
        /// </summary>
        public abstract class ReporterListDefRowIdx : ReporterListDefRowIdxBase
        {
            protected ReporterListDefRowIdx()
            {            }
        }

		
        /// <summary>
        /// Looks up a single row by its primary key.
        /// </summary>
        public class IdxReporterListDefId : ReporterListDefRowIdx
        {
            int _reporterListDefId;

			
            public IdxReporterListDefId(int reporterListDefId)
            {
                _reporterListDefId = reporterListDefId;
            }

            /// <summary>
            /// Writes the index's key straight into the row's current key field, leaving the
            /// persisted key as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ReporterListDefRow row = (ReporterListDefRow)baseRow;
                row._currentReporterListDefId = _reporterListDefId;
            }

            protected override Restriction InnerRestriction
            {
                // Restricts to rows whose key column equals the stored key, passed as a parameter.
                get { return TableInfo.ReporterListDefId.Equal(S.Parameter(_reporterListDefId)); }
            }

        }

		
        /// <summary>
        /// Lookup built up by the caller: the restriction starts as null and the ordering starts as
        /// the object returned by PrivateSelect.CreateOrderBy.
        /// </summary>
        public sealed class CustomSearch : ReporterListDefRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, since a custom search carries no key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction { get { return this._restriction; } }
            protected override OrderBy InnerOrderBy { get { return this._orderBy; } }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Has no setter: callers change the ordering through the returned object, which was
            /// created in the constructor.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores its argument. Later calls combine it with what is already
            /// there, in call order. RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields
            /// (a And b) Or c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    this._restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Follows the same rule as RestrictionAnd, but combines with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
		#endregion
    }
}
