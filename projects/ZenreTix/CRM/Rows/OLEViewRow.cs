using System;
using System.Security.Permissions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class representing a row in the OLEView table.
    /// Row properties:
    /// - OLEViewId                   (AutoIncrement): Int(integer)                  NOT NULL PRIMARY KEY
    /// - OLESubjectId                                 Int(integer)                  NOT NULL
    /// - ProgId                                       VarChar(50)                   NOT NULL
    /// - Predefined                                   TinyInt(tiny-integer)         NOT NULL
    /// - Registered                                   DateTime(date-time)           NOT NULL
    /// - RegisteredAssociateId                        Int(integer)                  NOT NULL REFS [Associate].[AssociateId]
    /// - Updated                                      DateTime(date-time)           NOT NULL
    /// - UpdatedAssociateId                           Int(integer)                  NOT NULL REFS [Associate].[AssociateId]
    /// - UpdatedCount                                 TinyInt(tiny-integer)         NOT NULL
    /// </summary>

    public class OLEViewRow : TableRowBase
    {
    #region OLEViewRow Fields
        private OLEViewTableInfo _tableInfo;
        
// Persisted values:

        /// <summary>
        /// Key being Persisted for the OLEViewId field.
        /// </summary>
        protected int _persistedOLEViewId;
        /// <summary>
        /// Key being Persisted for the OLESubjectId field.
        /// </summary>
        protected int _persistedOLESubjectId;
        /// <summary>
        /// Key being Persisted for the ProgId field.
        /// </summary>
        protected string _persistedProgId = string.Empty;
        /// <summary>
        /// Key being Persisted for the Predefined field.
        /// </summary>
        protected short _persistedPredefined;
        /// <summary>
        /// Key being Persisted for the Registered field.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// Key being Persisted for the RegisteredAssociateId field.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// Key being Persisted for the Updated field.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// Key being Persisted for the UpdatedAssociateId field.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// Key being Persisted for the UpdatedCount field.
        /// </summary>
        protected short _persistedUpdatedCount;

// Current values:

        /// <summary>
        /// The current Primary Key for the OLEViewId field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.AutoValue}
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected int _currentOLEViewId;
        /// <summary>
        /// The current field value for the OLESubjectId field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected int _currentOLESubjectId;
        /// <summary>
        /// The current field value for the ProgId field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected string _currentProgId = string.Empty;
        /// <summary>
        /// The current field value for the Predefined field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected short _currentPredefined;
        /// <summary>
        /// The current field value for the Registered field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// The current field value for the RegisteredAssociateId field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// The current field value for the Updated field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// The current field value for the UpdatedAssociateId field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// The current field value for the UpdatedCount field.
        /// 
        /// {@ZenreTix.CRM.Database.Constraints.NotNullable}
        /// {@ZenreTix.CRM.Database.DefaultValues.UserEmptyString}
        /// </summary>
        protected short _currentUpdatedCount;

    #endregion OLEViewRow Fields

    #region OLEViewRow OnFieldChange events
        /// <summary>
        /// Event raised when the OLESubjectId value is changed.
        /// </summary><seealso cref="OnOLESubjectIdChange"/>
        protected event OnFieldChange<int> _onOLESubjectIdChange;
        /// <summary>
        /// Event raised when the ProgId value is changed.
        /// </summary><seealso cref="OnProgIdChange"/>
        protected event OnFieldChange<string> _onProgIdChange;
        /// <summary>
        /// Event raised when the Predefined value is changed.
        /// </summary><seealso cref="OnPredefinedChange"/>
        protected event OnFieldChange<short> _onPredefinedChange;
        /// <summary>
        /// Event raised when the Registered value is changed.
        /// </summary><seealso cref="OnRegisteredChange"/>
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        /// <summary>
        /// Event raised when the RegisteredAssociateId value is changed.
        /// </summary><seealso cref="OnRegisteredAssociateIdChange"/>
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        /// <summary>
        /// Event raised when the Updated value is changed.
        /// </summary><seealso cref="OnUpdatedChange"/>
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        /// <summary>
        /// Event raised when the UpdatedAssociateId value is changed.
        /// </summary><seealso cref="OnUpdatedAssociateIdChange"/>
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        /// <summary>
        /// Event raised when the UpdatedCount value is changed.
        /// </summary><seealso cref="OnUpdatedCountChange"/>
        protected event OnFieldChange<short> _onUpdatedCountChange;
    #endregion OLEViewRow OnFieldChange events

    #region Index Properties

        /// <summary>
        /// Gets or sets the value of the specified field.
        /// 
        /// NOTE: If you know the name of the field during compile-time
        /// you should use the strongly typed row properties (e.g.
        /// CompanyRow.Name) instead of this indexer.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // NOTE: Sync with FieldValue and InternalSetValue!
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                // OLEViewId
                case "oleviewid":
                    return this.OLEViewId;
                // OLESubjectId
                case "olesubjectid":
                    return this.OLESubjectId;
                // ProgId
                case "progid":
                    return this.ProgId;
                // Predefined
                case "predefined":
                    return this.Predefined;
                // Registered
                case "registered":
                    return this.Registered;
                // RegisteredAssociateId
                case "registeredassociateid":
                    return this.RegisteredAssociateId;
                // Updated
                case "updated":
                    return this.Updated;
                // UpdatedAssociateId
                case "updatedassociateid":
                    return this.UpdatedAssociateId;
                // UpdatedCount
                case "updatedcount":
                    return this.UpdatedCount;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // NOTE: Sync with InternalSetValue!
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                // OLEViewId
                case "oleviewid":
                    // The primary key has no public setter. Keys are assigned only through
                    // SetPrimaryKey or an index, so both setters reject it.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                // OLESubjectId
                case "olesubjectid":
                    // Each value is cast by unboxing, so it must already have the exact column
                    // type. A boxed int for Predefined or UpdatedCount throws
                    // InvalidCastException.
                    this.OLESubjectId = (int) value;
                    break;
                // ProgId
                case "progid":
                    this.ProgId = (string) value;
                    break;
                // Predefined
                case "predefined":
                    this.Predefined = (short) value;
                    break;
                // Registered
                case "registered":
                    this.Registered = (DateTime) value;
                    break;
                // RegisteredAssociateId
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int) value;
                    break;
                // Updated
                case "updated":
                    this.Updated = (DateTime) value;
                    break;
                // UpdatedAssociateId
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int) value;
                    break;
                // UpdatedCount
                case "updatedcount":
                    this.UpdatedCount = (short) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Does the real work of setting the specified field. No checking
        /// for read-only fields etc. is performed.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // NOTE: Sync with this indexer!
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                // OLEViewId
                case "oleviewid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                // OLESubjectId
                case "olesubjectid":
                    this.OLESubjectId = (int) value;
                    break;
                // ProgId
                case "progid":
                    this.ProgId = (string) value;
                    break;
                // Predefined
                case "predefined":
                    this.Predefined = (short) value;
                    break;
                // Registered
                case "registered":
                    this.Registered = (DateTime) value;
                    break;
                // RegisteredAssociateId
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int) value;
                    break;
                // Updated
                case "updated":
                    this.Updated = (DateTime) value;
                    break;
                // UpdatedAssociateId
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int) value;
                    break;
                // UpdatedCount
                case "updatedcount":
                    this.UpdatedCount = (short) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value of the specified field, if this row belongs to its table.
        /// </summary>
        /// <param name="field">The field whose value should be returned. This field must
        /// be a field in this table (e.g. _tableInfo.OLEViewId or
        /// _tableInfo.CompanyId)</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Values are returned only for fields of this exact table instance while the row is
            // persisted. While the row is new, a field from any instance of the same table is also
            // accepted. Fields of other tables yield null rather than an exception.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                // OLEViewId
                case "oleviewid":
                    // A field the caller may not read returns the type's default value (0, empty
                    // string or DateTime.MinValue) instead of the stored value. Callers cannot
                    // tell a hidden value from a real zero; IsPersistedFieldValueKnown makes that
                    // distinction.
                    return _sentries.FieldRight(_tableInfo.OLEViewId).CanDo(EFieldRight.Read) ? _persistedOLEViewId : 0;
                // OLESubjectId
                case "olesubjectid":
                    return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read) ? _persistedOLESubjectId : 0;
                // ProgId
                case "progid":
                    return _sentries.FieldRight(_tableInfo.ProgId).CanDo(EFieldRight.Read) ? _persistedProgId : string.Empty;
                // Predefined
                case "predefined":
                    return _sentries.FieldRight(_tableInfo.Predefined).CanDo(EFieldRight.Read) ? _persistedPredefined : (short) 0;
                // Registered
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                // RegisteredAssociateId
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                // Updated
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                // UpdatedAssociateId
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                // UpdatedCount
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns true if the value of the specified field is known.
        /// </summary>
        /// <param name="field">The field whose value should be returned. This field must
        /// be a field in this table (e.g. _tableInfo.OLEViewId or
        /// _tableInfo.CompanyId)</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields are answerable.
            if ( (field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                case "oleviewid":
                    return _sentries.FieldRight(_tableInfo.OLEViewId).CanDo(EFieldRight.Read);
                case "olesubjectid":
                    return _sentries.FieldRight(_tableInfo.OLESubjectId).CanDo(EFieldRight.Read);
                case "progid":
                    return _sentries.FieldRight(_tableInfo.ProgId).CanDo(EFieldRight.Read);
                case "predefined":
                    return _sentries.FieldRight(_tableInfo.Predefined).CanDo(EFieldRight.Read);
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
                default:
                    // An unknown field name returns false here, whereas GetPersistedFieldValue
                    // throws ArgumentException for the same name.
                    break;
                }
            }
            return false;
        }
    #endregion Index Properties

        internal protected OLEViewRow(OLEViewRowIdxBase idx) : base(idx)
        {
            // Without an index the row uses the shared table info for this table, so CreateNew
            // rows and index-loaded rows resolve fields the same way.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetOLEViewTableInfo();
        }

        /// <summary>
        /// Creates a new OLEViewRow row that is in its default state.
        /// </summary>
        public static OLEViewRow CreateNew()
        {
            return (OLEViewRow) ClassFactory.Create(typeof(OLEViewRow));
        }

        /// <summary>
        /// Creates an OLEViewRow from a SqlReader that compatible with this row type.
        /// 
        /// The reader MUST be a valid SqlReader. The caller is responsible for disposing
        /// the reader.
        /// </summary>
        public static OLEViewRow GetFromReader(SoDataReader reader, OLEViewTableInfo tableInfo)
        {
            OLEViewRow row = OLEViewRow.CreateNew();

            // Has the reader been advanced and do we have room for a row to be read?
            if (reader[tableInfo.OLEViewId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Creates an OLEViewRow from a CustomSearch query.
        /// </summary>
        public static OLEViewRow GetFromCustomSearch(CustomSearch query)
        {
            // This goes through CustomSearch's implicit conversion, which creates a row and runs
            // the load immediately.
            return (OLEViewRow) query;
        }

        /// <summary>
        /// Loads the OLEViewRow that has the given primary key.
        /// </summary>
        public static OLEViewRow GetFromIdxOLEViewId(int oLEViewId)
        {
            // The key is passed in, and the conversion loads the row at once. If no match is
            // found, the result is whatever the row load leaves.
            return (OLEViewRow) new IdxOLEViewId(oLEViewId);
        }

        /// <summary>
        /// Gets the TableInfo instance of this table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the OLEViewTableInfo instance of this table.
        /// </summary>
        public OLEViewTableInfo OLEViewTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets any default or initial values.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// Debug output.
        /// </summary>
        /// <returns>String representation of the row.</returns>
        public override string ToString()
        {
            string debugInfo = "OLEView ";

            if (IsNew)
                debugInfo += "[New] ";

            if (IsDirty)
                debugInfo += "[Dirty] ";

            debugInfo += "(" + OLEViewId.ToString() + ") ";
            // ProgId is appended only when it is not the empty string. A null ProgId is unequal to
            // string.Empty, so it is also appended, as an empty text.
            if (_currentProgId != string.Empty)
                debugInfo += _currentProgId + ", ";

            return debugInfo;
        }

        #region Abstract member implementations

        /// <summary>
        /// The primary key value to be persisted into the SqlRow.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // This gives the current key rather than the persisted one. For a row reset to new,
            // that is -1.
            get { return S.Parameter(Convert.ToInt32(_currentOLEViewId)); }
        }

        /// <summary>
        /// The value of the previously persisted primary key VALUE. If the row does
        /// not (yet) exist, it is default(T).
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return (FieldInfo)_tableInfo.OLEViewId; }
        }
        
        /// <summary>
        /// Gets a value indicating if this row is new (not yet persistent to the database).
        /// </summary>
        /// <remarks>
        /// Base implementation requires that the primary key value identify a row, so
        /// if we don't have a row with that primary key value already in the SqlSession,
        /// the row is considered new.
        /// 
        /// This table's primary key is auto-incrementing and never NULL, so the value 0
        /// indicates a non-existing row.
        /// </remarks>
        public override bool IsNew
        {
            // A row counts as new exactly when no persisted key has been loaded or saved, because
            // the key is auto-incremented and never 0 in the database. Anything that sets
            // _persistedOLEViewId to a nonzero value turns inserts into updates.
            get { return _persistedOLEViewId == 0; }
        }

        public override void SetRowAsNew()
        {
            // NOTE: Resets the primary key for the row too.
            _persistedOLEViewId = 0;
            // The current key is set to -1 rather than 0 so that it differs from the persisted 0.
            // This keeps IsDirty true for a row reset to new even when no other field differs.
            _currentOLEViewId = -1;
        }

        /// <summary>
        /// Gets a value indicating if the row has unsaved changes or is new.
        ///
        /// Returns true if IsNew or one or more key value pairs are inconsistent.
        /// </summary>
        public override bool IsDirty
        {
            // The key is part of the comparison, so a row with a pending key assignment is dirty
            // even if no column changed.
            get
            {
                return
                    _currentOLEViewId != _persistedOLEViewId ||
                    _currentOLESubjectId != _persistedOLESubjectId ||
                    _currentProgId != _persistedProgId ||
                    _currentPredefined != _persistedPredefined ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Returns a map from Value key to Value for fields that should be set in the database.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // On insert every column is sent, including the current key. Before the first
                    // save that key is 0 or -1.
                    parameters[_tableInfo.OLEViewId] = S.Parameter(_currentOLEViewId);
                    parameters[_tableInfo.OLESubjectId] = S.Parameter(_currentOLESubjectId);
                    parameters[_tableInfo.ProgId] = S.Parameter(_currentProgId);
                    // Tiny-integer columns are held as short but passed to the parameter as int.
                    // UpdatedCount is sent the same way below.
                    parameters[_tableInfo.Predefined] = S.Parameter((int) _currentPredefined);
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameters[_tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
                }
                else
                {
                    // An update is keyed on the persisted primary key, so a current key that
                    // differs would update one record while the row claims another. The exception
                    // stops the update before any parameter is built.
                    if (_currentOLEViewId != _persistedOLEViewId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. OLEView.OLEViewId) should be the same for an SQL UPDATE command!");

                    // On update only columns whose current value differs from the persisted value
                    // are sent. For example, if only ProgId changed, the collection holds just the
                    // ProgId parameter.
                    if (_currentOLESubjectId != _persistedOLESubjectId)
                        parameters[_tableInfo.OLESubjectId] = S.Parameter(_currentOLESubjectId);
                    if (_currentProgId != _persistedProgId)
                        parameters[_tableInfo.ProgId] = S.Parameter(_currentProgId);
                    if (_currentPredefined != _persistedPredefined)
                        parameters[_tableInfo.Predefined] = S.Parameter((int) _currentPredefined);
                    if (_currentRegistered != _persistedRegistered)
                        parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        parameters[_tableInfo.UpdatedCount] = S.Parameter((int) _currentUpdatedCount);
                }

                return parameters;
            }
        }
        
    #endregion Abstract member implementations

    #region Row Properties

        /// <summary>
        /// The current primary key for the OLEViewId field.
        /// </summary>
        public virtual int OLEViewId
        {
            get { return _currentOLEViewId; }
        }

        /// <summary>
        /// Value of the database column OLESubjectId in the OLEView table.
        /// 
        /// Int(integer)
        /// </summary>
        public virtual int OLESubjectId
        {
            get { return _currentOLESubjectId; }
            set
            {
                // Each setter demands the strong-name permission before doing anything, so callers
                // without it fail even when the value is unchanged.
                SoStrongName.Permission.Demand();

                // Handlers run only on a real change. They run before the field is assigned, so
                // inside a handler the property still returns the old value. A handler that throws
                // leaves the field unchanged.
                if (_currentOLESubjectId != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.OLESubjectId, _persistedOLESubjectId, _currentOLESubjectId, value);
                    if (this._onOLESubjectIdChange != null)
                        this._onOLESubjectIdChange(this, _persistedOLESubjectId, _currentOLESubjectId, value);
                    _currentOLESubjectId = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column ProgId in the OLEView table.
        /// 
        /// VarChar(50)
        /// </summary>
        public virtual string ProgId
        {
            get { return _currentProgId; }
            set
            {
                SoStrongName.Permission.Demand();

                // String comparison here is by value. Assigning null to an empty ProgId counts as
                // a change and stores null.
                if (_currentProgId != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.ProgId, _persistedProgId, _currentProgId, value);
                    if (this._onProgIdChange != null)
                        this._onProgIdChange(this, _persistedProgId, _currentProgId, value);
                    _currentProgId = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column Predefined in the OLEView table.
        /// 
        /// TinyInt(tiny-integer)
        /// </summary>
        public virtual short Predefined
        {
            get { return _currentPredefined; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentPredefined != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.Predefined, _persistedPredefined, _currentPredefined, value);
                    if (this._onPredefinedChange != null)
                        this._onPredefinedChange(this, _persistedPredefined, _currentPredefined, value);
                    _currentPredefined = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column Registered in the OLEView table.
        /// 
        /// DateTime(date-time)
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentRegistered != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (this._onRegisteredChange != null)
                        this._onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column RegisteredAssociateId in the OLEView table.
        /// 
        /// Int(integer)
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentRegisteredAssociateId != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (this._onRegisteredAssociateIdChange != null)
                        this._onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column Updated in the OLEView table.
        /// 
        /// DateTime(date-time)
        /// </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdated != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (this._onUpdatedChange != null)
                        this._onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column UpdatedAssociateId in the OLEView table.
        /// 
        /// Int(integer)
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdatedAssociateId != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (this._onUpdatedAssociateIdChange != null)
                        this._onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Value of the database column UpdatedCount in the OLEView table.
        /// 
        /// TinyInt(tiny-integer)
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdatedCount != value)
                {
                    // BeforeValueChange
                    if (this._onValueChange != null)
                        this._onValueChange(this, this._tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (this._onUpdatedCountChange != null)
                        this._onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }
    #endregion Row Properties

    #region OLEViewRow OnFieldChange events
        /// <summary>
        /// Event raised when the OLESubjectId value is changed.
        /// </summary><seealso cref="_onOLESubjectIdChange"/>
        public event OnFieldChange<int> OnOLESubjectIdChange
        {
            add { _onOLESubjectIdChange += value; }
            remove { _onOLESubjectIdChange -= value; }
        }
        /// <summary>
        /// Event raised when the ProgId value is changed.
        /// </summary><seealso cref="_onProgIdChange"/>
        public event OnFieldChange<string> OnProgIdChange
        {
            add { _onProgIdChange += value; }
            remove { _onProgIdChange -= value; }
        }
        /// <summary>
        /// Event raised when the Predefined value is changed.
        /// </summary><seealso cref="_onPredefinedChange"/>
        public event OnFieldChange<short> OnPredefinedChange
        {
            add { _onPredefinedChange += value; }
            remove { _onPredefinedChange -= value; }
        }
        /// <summary>
        /// Event raised when the Registered value is changed.
        /// </summary><seealso cref="_onRegisteredChange"/>
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        /// <summary>
        /// Event raised when the RegisteredAssociateId value is changed.
        /// </summary><seealso cref="_onRegisteredAssociateIdChange"/>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        /// <summary>
        /// Event raised when the Updated value is changed.
        /// </summary><seealso cref="_onUpdatedChange"/>
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        /// <summary>
        /// Event raised when the UpdatedAssociateId value is changed.
        /// </summary><seealso cref="_onUpdatedAssociateIdChange"/>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        /// <summary>
        /// Event raised when the UpdatedCount value is changed.
        /// </summary><seealso cref="_onUpdatedCountChange"/>
        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }
    #endregion OLEViewRow OnFieldChange events

    #region Non-strongly typed inner methods

        /// <summary>
        /// Resets this row's current key/value pairs to their persisted values.
        /// </summary>
        /// <remarks>
        /// Used for implementing ResetChanges and Delete.
        /// </remarks>
        protected override void Reset()
        {
            // Every field, including the key, returns to its persisted value. A row that was never
            // saved thus goes back to key 0, which IsNew treats as new.
            _currentOLEViewId = _persistedOLEViewId;
            _currentOLESubjectId = _persistedOLESubjectId;
            _currentProgId = _persistedProgId;
            _currentPredefined = _persistedPredefined;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Called during database load when values are loaded for a row in its persisted state.
        /// </summary>
        /// <remarks>
        /// Base implementation must be called.
        /// </remarks>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction. The reader is indexed
            // by these field objects, so the casts below assume the reader was built for this same
            // table.
            _tableInfo = (OLEViewTableInfo) tableInfo;
            // Each cast is unboxing, so the reader must supply exactly int, string, short or
            // DateTime. A tiny-integer column that arrives as any other type throws
            // InvalidCastException.
            _persistedOLEViewId = (int) reader[_tableInfo.OLEViewId];
            _persistedOLESubjectId = (int) reader[_tableInfo.OLESubjectId];
            _persistedProgId = (string) reader[_tableInfo.ProgId];
            _persistedPredefined = (short) reader[_tableInfo.Predefined];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Current values are copied from the persisted ones after loading, so a freshly loaded
            // row is not dirty. This call must stay after all the persisted fields are read.
            this.Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. It stays different from the persisted key, and so
            // the row dirty, until OnSaved copies it across.
            _currentOLEViewId = primaryKey;
        }

        /// <summary>
        /// Called when the row is about to be saved.
        /// </summary>
        /// <remarks>
        /// If the row is new, implementors must insert a row in the database.
        /// If the row is not new, implementors must update the changed columns
        /// in the database. Base implementation must be called.
        /// </remarks>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// Called when the database save operation is finished.
        /// Implementors should set internal state to reflect the fact that the row
        /// is persistent. Base implementation must be called.
        /// </summary>
        /// <param name="bSucceeded">Has the physical database save operation finished successfully.</param>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are copied from current values only for a default or update
                // save type. Without this copy IsDirty would stay true after a successful save,
                // and the next save would resend every changed column.
                if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
                {
                    _persistedOLEViewId = _currentOLEViewId;
                    _persistedOLESubjectId = _currentOLESubjectId;
                    _persistedProgId = _currentProgId;
                    _persistedPredefined = _currentPredefined;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base is called after the persisted values are copied, whether or not the save
            // succeeded, so base logic that runs here already sees the row in its saved state.
            base.OnSaved(bSucceeded);
        }
        
        /// <summary>
        /// Called when validating a SqlRow when RowValidator.Validate is called.
        /// Base implementation doesn't do any validation unless one or more
        /// columns are marked Nullable=False.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may replace current values, for example
            // with defaults. Any replacement affects what is saved next.
            rowValidator.ValidateField(ref _currentOLEViewId, _tableInfo.OLEViewId);
            rowValidator.ValidateField(ref _currentOLESubjectId, _tableInfo.OLESubjectId);
            rowValidator.ValidateField(ref _currentProgId, _tableInfo.ProgId);
            rowValidator.ValidateField(ref _currentPredefined, _tableInfo.Predefined);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    #endregion Non-strongly typed inner methods

        public abstract class OLEViewRowIdxBase : IdxBase<OLEViewTableInfo>
        {
            protected OLEViewRowIdxBase() : base(TablesInfo.GetOLEViewTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public OLEViewTableInfo OLEViewTableInfo
            {
                get { return this.TableInfo; }
            }

            public OLEViewRow ToOLEViewRow()
            {
                return ToOLEViewRow(null);
            }

            public OLEViewRow ToOLEViewRow(ITableRowLoadHandler handler)
            {
                // The strong-name permission is asserted rather than demanded, so code that
                // converts an index to rows does not itself need the permission that the setters
                // demand.
                SoStrongName.Permission.Assert();
                
                // The row is built from this index, so its table info is taken from the index.
                // UpdateRow is the index's chance to write its key into the row.
                OLEViewRow row = (OLEViewRow) ClassFactory.Create(typeof(OLEViewRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// The implicit conversions load from the database as a side effect, so a cast to
            /// OLEViewRow or OLEViewRows performs a query.
            /// </summary>
            public static implicit operator OLEViewRow(OLEViewRowIdxBase pThis)
            {
                return pThis.ToOLEViewRow();
            }

            public OLEViewRows ToOLEViewRows()
            {
                return ToOLEViewRows(null);
            }

            public OLEViewRows ToOLEViewRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SoStrongName.Permission.Assert();

                return (OLEViewRows) ClassFactory.Create(typeof(OLEViewRows), this, tableRowHandlerFactory);
            }

            public static implicit operator OLEViewRows(OLEViewRowIdxBase pThis)
            {
                return pThis.ToOLEViewRows();
            }
        }

        public abstract class OLEViewRowIdx : OLEViewRowIdxBase
        {
            protected OLEViewRowIdx() : base() {}
        }

        public class IdxOLEViewId : OLEViewRowIdx
        {
            private int _oLEViewId;

            public IdxOLEViewId(int oLEViewId)
            {
                _oLEViewId = oLEViewId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEViewRow row = (OLEViewRow) baseRow;
                // The index writes only the current key. The persisted key stays as it was until a
                // load fills it in.
                row._currentOLEViewId = _oLEViewId;
            }

            protected override Restriction InnerRestriction
            {
                // The restriction compares the key column with the stored key.
                get { return TableInfo.OLEViewId.Equal(S.Parameter(_oLEViewId)); }
            }
        }

        public sealed class CustomSearch : OLEViewRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by starts empty and is filled through the OrderBy property. It has no
                // setter, so callers change it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Will be called if the user of this instance wants it to apply the chosen
            /// SqlRestriction and (optional) sorting, as available through the properties
            /// Restriction and OrderBy, to the current OLEViewRow.
            ///
            /// CustomSearch builders are free to NOT update a row and its load state at all!
            /// Thus; do NOT have any critical code inside here, because not all SqlRow
            /// implementations will call this at all.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // The restriction stays null until it is set or combined.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Avoid the possibility of calling And with null as an argument,
                // which results in an ArgumentNullException.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Avoid the possibility of calling Or with null as an argument,
                // which results in an ArgumentNullException.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// This is a plain holder with one public field per column. Its defaults match the row's field
    /// defaults: zeros, an empty string and DateTime.MinValue.
    /// </summary>
    public class OLEViewRecordData
    {
        public int OLEViewId;
        public int OLESubjectId;
        public string ProgId = string.Empty;
        public short Predefined;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
