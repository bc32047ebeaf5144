namespace ZenreTix.CRM.Rows
{
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Security.Permissions;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;

    public class OLEViewTextRow : TableRowBase
    {
        private OLEViewTextTableInfo _tableInfo;
        protected int _persistedOLEViewTextId;
        protected int _persistedOLEViewId;
        protected int _persistedLanguageId;
        protected string _persistedName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        protected int _currentOLEViewTextId;
        protected int _currentOLEViewId;
        protected int _currentLanguageId;
        protected string _currentName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        protected event OnFieldChange<int> _onOLEViewIdChange;
        protected event OnFieldChange<int> _onLanguageIdChange;
        protected event OnFieldChange<string> _onNameChange;
        protected event OnFieldChange<string> _onDescriptionChange;
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;

        public override object this[string fieldName] 
        {
            get 
            {
                // Field names match without regard to case or underscores. For example,
                // "OLEView_Text_Id" and "oleviewtextid" both select the key.
                switch(fieldName.ToLowerInvariant().Replace("_","")) 
                {
                    // Field: OLEViewText.OLEViewTextId
                    case "oleviewtextid":
                        return OLEViewTextId;
                    // Field: OLEViewText.OLEViewId
                    case "oleviewid":
                        return OLEViewId;
                    // Field: OLEViewText.LanguageId
                    case "languageid":
                        return LanguageId;
                    // Field: OLEViewText.Name
                    case "name":
                        return Name;
                    // Field: OLEViewText.Description
                    case "description":
                        return Description;
                    // Field: OLEViewText.Registered
                    case "registered":
                        return Registered;
                    // Field: OLEViewText.RegisteredAssociateId
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    // Field: OLEViewText.Updated
                    case "updated":
                        return Updated;
                    // Field: OLEViewText.UpdatedAssociateId
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    // Field: OLEViewText.UpdatedCount
                    case "updatedcount":
                        return UpdatedCount;
                }
                
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
            set 
            {
                // Setting through the indexer goes to the typed properties, so the permission
                // demand and the change events still apply. A value of the wrong type fails at the
                // cast.
                switch(fieldName.ToLowerInvariant().Replace("_","")) 
                {
                    // Field: OLEViewText.OLEViewTextId
                    case "oleviewtextid":
                        // The key can only be set by loading the row, by SetPrimaryKey, or by an
                        // index, never through the field setters.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Field: OLEViewText.OLEViewId
                    case "oleviewid":
                        OLEViewId = (int)value;
                        return;
                    // Field: OLEViewText.LanguageId
                    case "languageid":
                        LanguageId = (int)value;
                        return;
                    // Field: OLEViewText.Name
                    case "name":
                        Name = (string)value;
                        return;
                    // Field: OLEViewText.Description
                    case "description":
                        Description = (string)value;
                        return;
                    // Field: OLEViewText.Registered
                    case "registered":
                        Registered = (System.DateTime)value;
                        return;
                    // Field: OLEViewText.RegisteredAssociateId
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    // Field: OLEViewText.Updated
                    case "updated":
                        Updated = (System.DateTime)value;
                        return;
                    // Field: OLEViewText.UpdatedAssociateId
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    // Field: OLEViewText.UpdatedCount
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;
                }
                
                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// InternalSetValue is meant for internal use only.
        /// <para>
        /// It will bypass the field level 'can write' sentries, but the
        /// table level behavior control and validation still applies.
        /// </para>
        /// </summary>
        /// <param name="fieldName">The type safe field identifier for the information.</param>
        /// <param name="value">The new value.</param>
        protected override void InternalSetValue(string fieldName, object value) 
        {
            // This switch mirrors the indexer setter and sends every value through the same
            // properties.
            switch(fieldName.ToLowerInvariant().Replace("_","")) 
            {
                // Field: OLEViewText.OLEViewTextId
                case "oleviewtextid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                // Field: OLEViewText.OLEViewId
                case "oleviewid":
                    OLEViewId = (int)value;
                    return;
                // Field: OLEViewText.LanguageId
                case "languageid":
                    LanguageId = (int)value;
                    return;
                // Field: OLEViewText.Name
                case "name":
                    Name = (string)value;
                    return;
                // Field: OLEViewText.Description
                case "description":
                    Description = (string)value;
                    return;
                // Field: OLEViewText.Registered
                case "registered":
                    Registered = (System.DateTime)value;
                    return;
                // Field: OLEViewText.RegisteredAssociateId
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                // Field: OLEViewText.Updated
                case "updated":
                    Updated = (System.DateTime)value;
                    return;
                // Field: OLEViewText.UpdatedAssociateId
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                // Field: OLEViewText.UpdatedCount
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;
            }

            throw new System.ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Gets the object that represents the persisted value of the field.
        /// </summary>
        /// <remarks>
        /// If the supplied field isn't a part of this rows primary table,
        /// it will return null. Use <see cref="IsPersistedFieldValueKnown"/> to
        /// check before calling GetPersistedFieldValue if the value is known.<br/>
        /// <br/>
        /// If the row hasn't been persisted yet, this method
        /// will check the persisted values if the supplied field is null.<br/>
        /// <br/>
        /// GetPersistedFieldValue will return the persisted value, if any.
        /// Otherwise it will use the TableRowBase implementation for default string
        /// and date values while other value types will return null.
        /// </remarks>
        public override object GetPersistedFieldValue(FieldInfo field) 
        {
            // For a stored row, the field must belong to this very TableInfo instance, checked by
            // reference. For a new row, any TableInfo for the same table is accepted. Fields of
            // other tables get null from this method.
            if((object)field.Parent == (object)TableInfo && !IsNew ||
                field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_","")) 
                {
                    // Field: OLEViewText.OLEViewTextId
                    case "oleviewtextid":
                        // Without read rights, a neutral value is returned: 0, an empty string, or
                        // DateTime.MinValue. Use IsPersistedFieldValueKnown to tell such a value
                        // apart from a real one.
                        return _sentries.FieldRight(_tableInfo.OLEViewTextId).CanDo(EFieldRight.Read) ? _persistedOLEViewTextId : 0;
                    // Field: OLEViewText.OLEViewId
                    case "oleviewid":
                        return _sentries.FieldRight(_tableInfo.OLEViewId).CanDo(EFieldRight.Read) ? _persistedOLEViewId : 0;
                    // Field: OLEViewText.LanguageId
                    case "languageid":
                        return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : 0;
                    // Field: OLEViewText.Name
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    // Field: OLEViewText.Description
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    // Field: OLEViewText.Registered
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    // Field: OLEViewText.RegisteredAssociateId
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    // Field: OLEViewText.Updated
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    // Field: OLEViewText.UpdatedAssociateId
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    // Field: OLEViewText.UpdatedCount
                    case "updatedcount":
                        // The cast keeps the boxed type a short in both branches, so callers can
                        // unbox it as short.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                }

                // This is reached only for a field of this table that has no matching case.
                throw new System.ArgumentException("Unknown field: " + field.Name);
            }

            return null;
        }

        /// <summary>
        /// Determine if the knowledge about the persisted value.
        /// </summary>
        /// <returns>
        /// Returns true if the persisted value is known.<br/>
        /// <br/>
        /// The value might be unknown for a new row which is further joined
        /// with a sub class.
        /// </returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) 
        {
            // This uses the same table test as GetPersistedFieldValue, so a value counts as known
            // only where that method would return the real value.
            if((object)field.Parent == (object)TableInfo && !IsNew ||
                field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_","")) 
                {
                    // Field: OLEViewText.OLEViewTextId
                    case "oleviewtextid":
                        return _sentries.FieldRight(_tableInfo.OLEViewTextId).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.OLEViewId
                    case "oleviewid":
                        return _sentries.FieldRight(_tableInfo.OLEViewId).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.LanguageId
                    case "languageid":
                        return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.Name
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.Description
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.Registered
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.RegisteredAssociateId
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.Updated
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.UpdatedAssociateId
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    // Field: OLEViewText.UpdatedCount
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            // Fields of other tables, and names that match no case, are reported as unknown.
            return false;
        }

        /// <summary>
        /// Row class constructor.
        /// </summary>
        protected internal OLEViewTextRow(OLEViewTextRowIdxBase idx) 
            : base(idx) 
        {
            // A row created through an index takes that index's TableInfo. Otherwise it uses the
            // shared table information.
            if(idx != null) 
            {
                _tableInfo = idx.TableInfo;
                return;
            }

            _tableInfo = TablesInfo.GetOLEViewTextTableInfo();
        }

        /// <summary>
        /// Create a new empty row.
        /// </summary>
        public static OLEViewTextRow CreateNew() 
        {
            return (OLEViewTextRow)ClassFactory.Create(typeof(OLEViewTextRow));
        }

        /// <summary>
        /// Populates the TableRow from an SoDataReader. Requires that the
        /// data reader is opened for the rows main Table, no additional log
        /// is done to verify this is the case.
        /// </summary>
        /// <param name="reader">The SoDataReader the field values should be loaded from.</param>
        /// <param name="tableInfo">The OLEViewTextTableInfo instance returned by the SoDataReader.GetTables() method.</param>
        public static OLEViewTextRow GetFromReader(SoDataReader reader, OLEViewTextTableInfo tableInfo) 
        {
            OLEViewTextRow row = CreateNew();
            // When the key column reads as null, as can happen when nothing matched in an outer
            // join, the row is returned without calling Load. It then stays new and keeps its
            // default values.
            if(reader[tableInfo.OLEViewTextId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Find the first matching OLEViewText row in the database.
        /// </summary>
        /// <param name="query">Instance of the CustomSearch helper class which can be used to create custom row searches.</param>
        public static OLEViewTextRow GetFromCustomSearch(OLEViewTextRow.CustomSearch query) 
        {
            // The implicit conversion to OLEViewTextRow runs the query and loads the first
            // matching row. When nothing matches, the returned row comes back unloaded rather than
            // as null.
            return query;
        }

        /// <summary>
        /// Create a row based on the primary key of the database table.
        /// </summary>
        /// <remarks>
        /// It is not verified that the row actually exists when the object is
        /// constructed, that happens when one of the properties are accessed.
        /// </remarks>
        /// <returns>An object that identifies the database row in the OLEViewText table.</returns>
        public static OLEViewTextRow GetFromIdxOLEViewTextId(int oLEViewTextId)
        {
            return new OLEViewTextRow.IdxOLEViewTextId(oLEViewTextId);
        }

        public override TableInfo TableInfo 
        {
            get 
            {
                return _tableInfo;
            }
        }

        public OLEViewTextTableInfo OLEViewTextTableInfo
        {
            get 
            { 
                return _tableInfo; 
            }
        }

        /// <summary>
        /// Sets all the fields in the OLEViewTextRow that has a default
        /// value defined in the application meta data and that isn't already
        /// set.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// ToString method for OLEViewTextRow.
        /// </summary>
        public override string ToString()
        {
            string debugOutput = "OLEViewText ";
            if(IsNew) debugOutput += "[New] ";
            if(IsDirty) debugOutput += "[Dirty] ";
            debugOutput += "(" + OLEViewTextId + ") ";
            // Empty name and description are left out. A new unnamed row prints as "OLEViewText
            // [New] [Dirty] (-1) " after SetRowAsNew.
            if (_currentName != string.Empty)
                debugOutput = debugOutput + _currentName + ", ";
            if (_currentDescription != string.Empty)
                debugOutput = debugOutput + _currentDescription + ", ";

            return debugOutput;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get 
            { 
                // The key is always sent as an int parameter built from the current key, not from
                // the stored one.
                return S.Parameter(System.Convert.ToInt32(_currentOLEViewTextId)); 
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get 
            { 
                return _tableInfo.OLEViewTextId; 
            }
        }

        public override bool IsNew 
        {
            get 
            {
                // A row counts as new exactly when no key has been stored from a load or a
                // successful save. The key field itself is never a reliable guide, since
                // SetPrimaryKey and SetRowAsNew change only the current key.
                return _persistedOLEViewTextId == 0;
            }
        }

        /// <summary>
        /// Mark the row as a new one. Upon next save, an INSERT statement will be executed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedOLEViewTextId = 0;
            // Setting the current key to -1 while the persisted key is 0 makes IsDirty true even
            // when no other field has changed. IsNew still reports true, because it looks only at
            // the persisted key.
            _currentOLEViewTextId = -1; // Ensures IsDirty is true.
        }

        public override bool IsDirty 
        {
            get 
            {
                return
                    _currentOLEViewTextId != _persistedOLEViewTextId ||
                    _currentOLEViewId != _persistedOLEViewId ||
                    _currentLanguageId != _persistedLanguageId ||
                    _currentName != _persistedName ||
                    _currentDescription != _persistedDescription ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection updatedFieldValuePairs = new ArgumentParameterCollection();
           
                // An INSERT sends every column, including the current key and any fields still at
                // their defaults.
                if(IsNew)
                {
                    updatedFieldValuePairs[_tableInfo.OLEViewTextId] = S.Parameter(_currentOLEViewTextId);
                    updatedFieldValuePairs[_tableInfo.OLEViewId] = S.Parameter(_currentOLEViewId);
                    updatedFieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                    updatedFieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    updatedFieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    updatedFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    updatedFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    updatedFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    updatedFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is held as a short but widened to int for the parameter. The
                    // value itself does not change; for example, 7 stays 7.
                    updatedFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }
                else
                {
                    if(_currentOLEViewTextId != _persistedOLEViewTextId)
                    {
                        // An UPDATE identifies the row by its stored key, so changing the current
                        // key on a stored row is refused here. Use SetRowAsNew if the values
                        // should be written as a new row.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. OLEViewText.OLEViewTextId) should be the same for an SQL UPDATE command!");
                    }

                    // An UPDATE sends only the columns whose current value differs from the stored
                    // one. A row with no changes yields an empty collection.
                    if(_currentOLEViewId != _persistedOLEViewId)
                    {
                        updatedFieldValuePairs[_tableInfo.OLEViewId] = S.Parameter(_currentOLEViewId);
                    }
                    if(_currentLanguageId != _persistedLanguageId)
                    {
                        updatedFieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                    }
                    if(_currentName != _persistedName)
                    {
                        updatedFieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if(_currentDescription != _persistedDescription)
                    {
                        updatedFieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }
                    if(_currentRegistered != _persistedRegistered)
                    {
                        updatedFieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        updatedFieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if(_currentUpdated != _persistedUpdated)
                    {
                        updatedFieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        updatedFieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if(_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        updatedFieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                    }
                }

                return updatedFieldValuePairs;
            }
        }

        public virtual int OLEViewTextId
        { 
            get 
            {
                return _currentOLEViewTextId;
            }
        }
    
        public virtual int OLEViewId
        { 
            get 
            {
                return _currentOLEViewId;
            }
            set 
            {
                // The permission demand comes before the comparison, so it is made even when the
                // value does not change.
                SoStrongName.Permission.Demand();

                // Assigning the value the field already holds fires no event.
                if(_currentOLEViewId != value) 
                {
                    // The general change event fires first, then the field event, and only then is
                    // the value assigned. Handlers therefore still see the old value in the
                    // current field. If a handler throws, the value stays unchanged.
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.OLEViewId, _persistedOLEViewId, _currentOLEViewId, value);
                    }
                    if(_onOLEViewIdChange != null)
                    {
                        _onOLEViewIdChange(this, _persistedOLEViewId, _currentOLEViewId, value);
                    }
                    _currentOLEViewId = value;
                }
            }
        }
    
        public virtual int LanguageId
        { 
            get 
            {
                return _currentLanguageId;
            }
            set 
            {
                SoStrongName.Permission.Demand();

                if(_currentLanguageId != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.LanguageId, _persistedLanguageId, _currentLanguageId, value);
                    }
                    if(_onLanguageIdChange != null)
                    {
                        _onLanguageIdChange(this, _persistedLanguageId, _currentLanguageId, value);
                    }
                    _currentLanguageId = value;
                }
            }
        }
    
        public virtual string Name
        { 
            get 
            {
                return _currentName;
            }
            set 
            {
                SoStrongName.Permission.Demand();

                // String comparison is by value, so assigning an equal string fires no event.
                if(_currentName != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
                    }
                    if(_onNameChange != null)
                    {
                        _onNameChange(this, _persistedName, _currentName, value);
                    }
                    _currentName = value;
                }
            }
        }
    
        public virtual string Description
        { 
            get 
            {
                return _currentDescription;
            }
            set 
            {
                SoStrongName.Permission.Demand();

                if(_currentDescription != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
                    }
                    if(_onDescriptionChange != null)
                    {
                        _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
                    }
                    _currentDescription = value;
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
                SoStrongName.Permission.Demand();

                if(_currentRegistered != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if(_onRegisteredChange != null)
                    {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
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
                SoStrongName.Permission.Demand();

                if(_currentRegisteredAssociateId != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if(_onRegisteredAssociateIdChange != null)
                    {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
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
                SoStrongName.Permission.Demand();

                if(_currentUpdated != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if(_onUpdatedChange != null)
                    {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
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
                SoStrongName.Permission.Demand();

                if(_currentUpdatedAssociateId != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if(_onUpdatedAssociateIdChange != null)
                    {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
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
                SoStrongName.Permission.Demand();

                if(_currentUpdatedCount != value) 
                {
                    if(_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    if(_onUpdatedCountChange != null)
                    {
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    _currentUpdatedCount = value;
                }
            }
        }
    
        /// <summary>
        /// An event which is triggered when the value of the OLEViewId field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<int> OnOLEViewIdChange
        {
            add
            {
                _onOLEViewIdChange += value;
            }
            remove
            {
                _onOLEViewIdChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the LanguageId field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<int> OnLanguageIdChange
        {
            add
            {
                _onLanguageIdChange += value;
            }
            remove
            {
                _onLanguageIdChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the Name field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<string> OnNameChange
        {
            add
            {
                _onNameChange += value;
            }
            remove
            {
                _onNameChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the Description field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<string> OnDescriptionChange
        {
            add
            {
                _onDescriptionChange += value;
            }
            remove
            {
                _onDescriptionChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the Registered field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add
            {
                _onRegisteredChange += value;
            }
            remove
            {
                _onRegisteredChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the RegisteredAssociateId field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add
            {
                _onRegisteredAssociateIdChange += value;
            }
            remove
            {
                _onRegisteredAssociateIdChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the Updated field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add
            {
                _onUpdatedChange += value;
            }
            remove
            {
                _onUpdatedChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the UpdatedAssociateId field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add
            {
                _onUpdatedAssociateIdChange += value;
            }
            remove
            {
                _onUpdatedAssociateIdChange -= value;
            }
        }

        /// <summary>
        /// An event which is triggered when the value of the UpdatedCount field
        /// is changed.
        /// </summary>
        /// <remarks>
        /// Parameters passed to the delegate are:<br/>
        /// Parameter 1: The OLEViewTextRow instance which this event is a part of.<br/>
        /// Parameter 2: The old persisted value.<br/>
        /// Parameter 3: The current, non-persisted value.<br/>
        /// Parameter 4: The changed to value.<br/>
        /// </remarks>
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add
            {
                _onUpdatedCountChange += value;
            }
            remove
            {
                _onUpdatedCountChange -= value;
            }
        }

        protected override void Reset()
        {
            // Every current value, including the key, goes back to the last stored value. After
            // this, IsDirty is false.
            _currentOLEViewTextId = _persistedOLEViewTextId;

            _currentOLEViewId = _persistedOLEViewId;
            _currentLanguageId = _persistedLanguageId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
        {
            // The reader's TableInfo replaces the one set in the constructor, so field lookups
            // afterwards use the table instance the reader was opened with.
            _tableInfo = (OLEViewTextTableInfo)tableInfo;
            _persistedOLEViewTextId = (int)reader[_tableInfo.OLEViewTextId];
            _persistedOLEViewId = (int)reader[_tableInfo.OLEViewId];
            _persistedLanguageId = (int)reader[_tableInfo.LanguageId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset copies the values just read into the current fields, so a freshly loaded row
            // is never dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey) 
        {
            // Only the current key is set here. The stored key, and with it IsNew, changes in
            // OnSaved once the save has succeeded.
            _currentOLEViewTextId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave) 
        {
            base.OnSave(batchSave);
        }

        protected override void OnSaved(bool bSucceeded) 
        {
            if(bSucceeded) 
            {
                // Current values become the stored values only after a successful INSERT or
                // UPDATE. After a failed save, or any other kind of statement, the stored values
                // stay as they were and the row keeps its dirty state.
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) 
                {
                    _persistedOLEViewTextId = _currentOLEViewTextId;
                    _persistedOLEViewId = _currentOLEViewId;
                    _persistedLanguageId = _currentLanguageId;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base is called after the stored values are updated, so anything it triggers
            // already sees the row as clean.
            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator) 
        {
            // The validator gets each current value by reference and may change it in place. A
            // changed value then counts toward IsDirty and the next UPDATE.
            rowValidator.ValidateField(ref _currentOLEViewTextId, _tableInfo.OLEViewTextId);
            rowValidator.ValidateField(ref _currentOLEViewId, _tableInfo.OLEViewId);
            rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public abstract class OLEViewTextRowIdxBase : IdxBase<OLEViewTextTableInfo>
        {
            protected OLEViewTextRowIdxBase() 
                : base(TablesInfo.GetOLEViewTextTableInfo()) 
            { 
            } 

            /// <summary>
            /// Gets the information about the main database table.
            /// <para>
            /// Obsolete. Use the inherited property TableInfo instead.
            /// </para>
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public OLEViewTextTableInfo OLEViewTextTableInfo 
            {
                get 
                { 
                    return TableInfo; 
                }
            }

            /// <summary>
            /// Returns the first matching row found for the idx.
            /// <para>
            /// Obsolete. Use the conversion operator OLEViewTextRow instead.
            /// </para>
            /// </summary>
            public OLEViewTextRow ToOLEViewTextRow() 
            {
                return ToOLEViewTextRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Returns the first matching row found for the idx.
            /// </summary>
            public OLEViewTextRow ToOLEViewTextRow(ITableRowLoadHandler handler) 
            {
                // The permission is asserted here because the property setters demand it while the
                // index fills the row.
                SoStrongName.Permission.Assert();
                // The index is passed to the constructor, so the row uses the index's TableInfo.
                OLEViewTextRow row = (OLEViewTextRow)ClassFactory.Create(typeof(OLEViewTextRow), new object[] {this});
                // This loads the first row that matches the index. The handler may be null.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Implicit type conversion operator to convert from a OLEViewTextRow.OLEViewTextRowIdxBase into a OLEViewTextRow.
            /// </summary>
            static public implicit operator OLEViewTextRow(OLEViewTextRowIdxBase pThis) 
            {
                return pThis.ToOLEViewTextRow();
            }

            /// <summary>
            /// Returns a TableRows instance.
            /// <para>
            /// Obsolete. Use the conversion operator OLEViewTextRows instead.
            /// </para>
            /// </summary>
            public OLEViewTextRows ToOLEViewTextRows() 
            {
                return ToOLEViewTextRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Returns a TableRows instance.
            /// </summary>
            public OLEViewTextRows ToOLEViewTextRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) 
            {
                SoStrongName.Permission.Assert();
                // The collection is built with this index and the handler factory, which may be
                // null.
                return (OLEViewTextRows)ClassFactory.Create(typeof(OLEViewTextRows), new object[]{this, tableRowHandlerFactory});
            }

            /// <summary>
            /// Implicit type conversion operator to convert from a OLEViewTextRow.OLEViewTextRowIdxBase into a OLEViewTextRows.
            /// </summary>
            static public implicit operator OLEViewTextRows(OLEViewTextRowIdxBase pThis) 
            {
                return pThis.ToOLEViewTextRows();
            }

        }

        public abstract class OLEViewTextRowIdx : OLEViewTextRowIdxBase
        {
            protected OLEViewTextRowIdx() 
            { 
            } 
        }

        /// <summary>
        /// Identifies a specific row in the OLEViewText database table by 
        /// the primary key.
        /// </summary>
        public class IdxOLEViewTextId : OLEViewTextRowIdx
        {
            private int _oLEViewTextId;

            public IdxOLEViewTextId(int oLEViewTextId) 
            {
                _oLEViewTextId = oLEViewTextId;
            }

            /// <summary>
            /// The key from the index is written only to the current key. The stored key stays 0
            /// until the row is loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) 
            {
                ((OLEViewTextRow)baseRow)._currentOLEViewTextId = _oLEViewTextId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // This matches exactly one row by key, or none.
                    return TableInfo.OLEViewTextId.Equal(S.Parameter(_oLEViewTextId));
                }
            }
        }

        /// <summary>
        /// Used to define custom queries for OLEViewText rows.
        /// </summary>
        public sealed class CustomSearch : OLEViewTextRowIdx 
        {
            private Restriction _restriction;

            private OrderBy _orderBy;
            public CustomSearch() 
            {
                // The order list exists from the start, so the OrderBy property never returns null
                // and entries can be added to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search carries no key, so nothing is copied into the row before it loads.
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
            {
                // Do nothing as the row is found using queries.
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // With no restriction set, this is null.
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
            /// Searching for a specific row in the OLEViewText database table.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }

                set
                {
                    // Assigning here replaces any conditions built up with RestrictionAnd or
                    // RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Sort the SQL results when multiple rows found.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// A helper method to extend the additional restrictions with an "and".
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition becomes the restriction itself. Later ones are combined with
                // it.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// A helper method to extend the additional restrictions with an "or".
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps everything so far. For example, A, then And B, then Or C
                    // gives (A and B) or C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }

    /// <summary>
    /// OLEViewText Table row data class.<br/>
    /// Use this class to pass row data around in serializable format.
    /// </summary>
    public class OLEViewTextRecordData
    {
        /// <summary>
        /// These public fields hold the same values as the row, with the same defaults: 0, empty
        /// string, and DateTime.MinValue.
        /// </summary>
        public int OLEViewTextId;
        public int OLEViewId;
        public int LanguageId;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
