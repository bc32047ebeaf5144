namespace ZenreTix.CRM.Rows {
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Data;

    [ExcludeFromCodeCoverage]
    public class TrayAppRecordData {
        public int TrayAppId;
        public int AssociateId;
        public DateTime PageGenerated = DateTime.MinValue;
        public DateTime PresenceDetected = DateTime.MinValue;
        public String Guid = string.Empty;
        public int Lcid;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    /// <summary>
    /// This class is a wrapper around the TrayApp table, and is the class used to represent <see cref="TrayApp"/> rows in code. 
    /// </summary>
    /// <remarks>
    /// These objects should be created by a factory, and the CreateNew or GetFromReader methods should never be used throughout SoCD. 
    /// It is encouraged to use the <see cref="TrayAppRows"></see> class for handling rows/dataReader-results. 
    /// Note that only the primary key (TrayAppId) is immutable; all other columns can be modified. 
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public partial class TrayAppRow : TableRowBase {

        private TrayAppTableInfo _tableInfo; 

        // persisted
        protected int _persistedTrayAppId;
        protected int _persistedAssociateId;
        protected DateTime _persistedPageGenerated = DateTime.MinValue;
        protected DateTime _persistedPresenceDetected = DateTime.MinValue;
        protected String _persistedGuid = string.Empty;
        protected int _persistedLcid;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;


        // current
        protected int _currentTrayAppId;
        protected int _currentAssociateId;
        protected DateTime _currentPageGenerated = DateTime.MinValue;
        protected DateTime _currentPresenceDetected = DateTime.MinValue;
        protected String _currentGuid = string.Empty;
        protected int _currentLcid;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// This constructor defines the basic contract for TrayApp rows. Everything necessary to access and modify a row is present. 
        /// </summary>
        /// <param name="idx"></param>
        protected internal TrayAppRow( TrayAppRowIdxBase idx)
            : base(idx)
        {
            // A row created without a query uses the shared table info. A row created through a
            // query shares that query's table info, so its fields compare equal to the query's
            // fields in GetPersistedFieldValue.
            if (idx == null)
            {
                _tableInfo = TablesInfo.GetTrayAppTableInfo();
            }
            else
            {
                _tableInfo = idx.TableInfo;
            }
        }

        /// <summary>
        /// Creates a new TrayApp row object. 
        /// </summary>
        public static TrayAppRow CreateNew()
        {
            return (TrayAppRow)ClassFactory.Create(typeof(TrayAppRow));
        }

        /// <summary>
        /// Creates a new TrayApp row-object from a SoDataReader object. This method does not call <code>Read</code>, and therefore Read should be called before calling this method.
        /// </summary>
        public static TrayAppRow GetFromReader(SoDataReader reader, TrayAppTableInfo tableInfo)
        {
            // Rows are created through the class factory so that a registered subclass can be
            // returned instead of this type.
            TrayAppRow row = TrayAppRow.CreateNew();
            // When the id column is null, as from an outer join with no match, the row is left as
            // a new, empty row rather than being loaded.
            if (reader[tableInfo.TrayAppId] != null)
            { 
                    row.Load( reader, tableInfo);
            }
            return row;

        }      
        

        /// <summary>
        /// Creates a new TrayApp row-object given a custom search. Note that if multiple records is returned by the custom search, only the first is returned.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<TrayAppRow> GetFromCustomSearchAsync(TrayAppRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTrayAppRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a new TrayApp row-object from the primary key <code>TrayAppId</code>.
        /// </summary>
        public static async System.Threading.Tasks.Task<TrayAppRow> GetFromIdxTrayAppIdAsync(int trayAppId, System.Threading.CancellationToken cancellationToken = default)
        {
            var query = new TrayAppRow.IdxTrayAppId(trayAppId);
            return await query.ToTrayAppRowAsync(cancellationToken);
        }
        /// <summary>
        /// Creates a new TrayApp row-object from the IDX <code>Guid</code>.
        /// </summary>
        public static async System.Threading.Tasks.Task<TrayAppRow> GetFromIdxGuidAsync(string guid, System.Threading.CancellationToken cancellationToken = default)
        {
            var query = new TrayAppRow.IdxGuid(guid);
            return await query.ToTrayAppRowAsync(cancellationToken);
        }


        /// <summary>
        /// Get the TableInfo for this row. 
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// The table info for type safe access to TableInfo / FieldInfo instances. 
        /// </summary>
        public TrayAppTableInfo TrayAppTableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// Generic access function for reading and writing fields. 
        /// </summary>
        /// <param name="fieldName">The name of the field. Case and underscores are ignored. </param>
        public override object this[string fieldName]
        {
            get
            {
                // Lookup ignores case and underscores, so "Tray_App_Id", "TRAYAPPID" and
                // "trayappid" all resolve to the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "trayappid":
                        return this.TrayAppId;
                    case "associateid":
                        return this.AssociateId;
                    case "pagegenerated":
                        return this.PageGenerated;
                    case "presencedetected":
                        return this.PresenceDetected;
                    case "guid":
                        return this.Guid;
                    case "lcid":
                        return this.Lcid;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;

                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "trayappid":
                        // The indexer cannot change the key. It is set only by SetPrimaryKey, by
                        // an id index's UpdateRow, or by SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        // The value must be boxed as exactly this field's type. A boxed long or a
                        // null throws InvalidCastException on unboxing.
                        AssociateId = (int)value;
                        break;
                    case "pagegenerated":
                        PageGenerated = (DateTime)value;
                        break;
                    case "presencedetected":
                        PresenceDetected = (DateTime)value;
                        break;
                    case "guid":
                        Guid = (String)value;
                        break;
                    case "lcid":
                        Lcid = (int)value;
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Not meant to be part of public API. If you use this, your code will break! 
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This mirrors the setter of the public indexer, including the refusal to write the
            // primary key. Change both together.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "trayappid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        AssociateId = (int)value;
                        break;
                    case "pagegenerated":
                        PageGenerated = (DateTime)value;
                        break;
                    case "presencedetected":
                        PresenceDetected = (DateTime)value;
                        break;
                    case "guid":
                        Guid = (String)value;
                        break;
                    case "lcid":
                        Lcid = (int)value;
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

        /// <summary>
        /// Returns the persisted value of a given field, or its empty value if the field can not be read. Returns null if the field does not belong to this row.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are served only for a field of this exact table instance when the
            // row is loaded, or for any field of the same table while the row is new. A field of
            // another table returns null instead of throwing.
            if ((field.Parent == this.TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew)
                )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "trayappid":
                        // A field the caller may not read yields its type's empty value (0,
                        // DateTime.MinValue, string.Empty) rather than the stored value. This
                        // looks the same as a genuinely empty column, so use
                        // IsPersistedFieldValueKnown to tell the two apart.
                        return _sentries.FieldRight(_tableInfo.TrayAppId).CanDo(EFieldRight.Read) ? _persistedTrayAppId : 0;
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case "pagegenerated":
                        return _sentries.FieldRight(_tableInfo.PageGenerated).CanDo(EFieldRight.Read) ? _persistedPageGenerated : DateTime.MinValue;
                    case "presencedetected":
                        return _sentries.FieldRight(_tableInfo.PresenceDetected).CanDo(EFieldRight.Read) ? _persistedPresenceDetected : DateTime.MinValue;
                    case "guid":
                        return _sentries.FieldRight(_tableInfo.Guid).CanDo(EFieldRight.Read) ? _persistedGuid : string.Empty;
                    case "lcid":
                        return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read) ? _persistedLcid : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast keeps the boxed type a short, matching the stored value. A bare
                        // 0 would box an int, and unboxing that as short later would fail.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);

                }
            }
            else
            {
                return null;
            }
        }

        
        /// <summary>
        /// Answers whether GetPersistedFieldValue would hand back the real stored value. It is
        /// false for foreign fields, unreadable fields and unknown names, and unlike the getter it
        /// never throws.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {

            if ((field.Parent == this.TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew)
            )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "trayappid":
                        return _sentries.FieldRight(_tableInfo.TrayAppId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "pagegenerated":
                        return _sentries.FieldRight(_tableInfo.PageGenerated).CanDo(EFieldRight.Read);
                    case "presencedetected":
                        return _sentries.FieldRight(_tableInfo.PresenceDetected).CanDo(EFieldRight.Read);
                    case "guid":
                        return _sentries.FieldRight(_tableInfo.Guid).CanDo(EFieldRight.Read);
                    case "lcid":
                        return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read);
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


        /// <summary>
        /// Sets the row default values. 
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a short description of the row. Meant for debugging purposes.
        /// </summary>
        public override String ToString()
        {
            String result = "TrayApp ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";

            result += "(" + TrayAppId + ") ";
            // The guid is appended only when it is non-empty. For example, a new dirty row with
            // guid "x" gives "TrayApp [New] [Dirty] (-1) x, ".
            if (_currentGuid != string.Empty)
                result += _currentGuid + ", ";

            return result;
        }
        /// <summary>This row objects primary key value (TrayAppId).</summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(System.Convert.ToInt32(_currentTrayAppId)); } }
        /// <summary>The FieldInfo for the primary key (TrayAppId).</summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.TrayAppId; } }
        /// <summary>Set to true if the instance represents a new record, and false if the instance represents a record from the database.
        /// When SoCD.Save() is called and <code>IsNew==true</code> a INSERT-sql statement is performed. If the instance represents a record from the database, an UPDATE-sql.</summary>
        public override bool IsNew { get { return (bool)(_persistedTrayAppId == 0); } }
        /// <summary>Changes the internal state to match as if the row was new (and should be saved with an INSERT). </summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted key makes IsNew true. Because the current key of -1 differs
            // from it, the row also reads as dirty, so the next save issues an INSERT.
            _persistedTrayAppId = 0;
            _currentTrayAppId = -1;
        }
        /// <summary>
        /// Is the current state of the row different from what was originally loaded from the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The primary key is part of the comparison, so a new row whose current key
                // differs from 0 is always dirty. A field is dirty only when its value actually
                // differs from the persisted one, never merely because it was assigned.
                return (_currentTrayAppId != _persistedTrayAppId ||
                    _currentAssociateId != _persistedAssociateId ||
                    _currentPageGenerated != _persistedPageGenerated ||
                    _currentPresenceDetected != _persistedPresenceDetected ||
                    _currentGuid != _persistedGuid ||
                    _currentLcid != _persistedLcid ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount
                    );
            }
        }

        /// <summary>Returns a ArgumentParameterCollection (key/value pair collection), used for generating the UPDATE- or INSERT-sql statement, depending on the value of IsNew. </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();

                // An INSERT sends every column, including the current primary key, whether or not
                // it changed.
                if (IsNew)
                {
                    arguments[_tableInfo.TrayAppId] = S.Parameter(_currentTrayAppId);
                    arguments[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    arguments[_tableInfo.PageGenerated] = S.Parameter(_currentPageGenerated);
                    arguments[_tableInfo.PresenceDetected] = S.Parameter(_currentPresenceDetected);
                    arguments[_tableInfo.Guid] = S.Parameter(_currentGuid);
                    arguments[_tableInfo.Lcid] = S.Parameter(_currentLcid);
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only column passed with the extra true flag, both here
                    // and in the UPDATE branch. Keep the two branches in step.
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id. A changed current id would send the
                    // UPDATE to a different record from the one that was loaded, so this refuses
                    // it.
                    if (_currentTrayAppId != _persistedTrayAppId)
                    {
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. TrayApp.TrayAppId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    // Only the columns that differ from their persisted values are sent. A loaded
                    // row with no changes produces an empty collection.
                    if (_currentAssociateId != _persistedAssociateId)
                    {
                        arguments[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentPageGenerated != _persistedPageGenerated)
                    {
                        arguments[_tableInfo.PageGenerated] = S.Parameter(_currentPageGenerated);
                    }
                    if (_currentPresenceDetected != _persistedPresenceDetected)
                    {
                        arguments[_tableInfo.PresenceDetected] = S.Parameter(_currentPresenceDetected);
                    }
                    if (_currentGuid != _persistedGuid)
                    {
                        arguments[_tableInfo.Guid] = S.Parameter(_currentGuid);
                    }
                    if (_currentLcid != _persistedLcid)
                    {
                        arguments[_tableInfo.Lcid] = S.Parameter(_currentLcid);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return arguments;
            }
        }


        #region Typesafe API, based on columns

        /// <summary>Returns the value of this row object. Note that property is readonly (there is no matching set `method`). The database value isn't changed.</summary>
        public virtual int TrayAppId
        {
            get { return _currentTrayAppId; }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until SoCD.Save() is called. </summary>
        public virtual int AssociateId
        {
            get { return _currentAssociateId; }
            set
            {
                // The setters only store the value. Dirtiness is worked out later by comparing
                // against the persisted set, so setting a field back to its loaded value makes it
                // clean again.
                if (_currentAssociateId != value)
                {
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual DateTime PageGenerated
        {
            get { return _currentPageGenerated; }
            set
            {
                if (_currentPageGenerated != value)
                {
                    _currentPageGenerated = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual DateTime PresenceDetected
        {
            get { return _currentPresenceDetected; }
            set
            {
                if (_currentPresenceDetected != value)
                {
                    _currentPresenceDetected = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual String Guid
        {
            get { return _currentGuid; }
            set
            {
                if (_currentGuid != value)
                {
                    _currentGuid = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual int Lcid
        {
            get { return _currentLcid; }
            set
            {
                if (_currentLcid != value)
                {
                    _currentLcid = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>Gets or sets the value of this row object. Note that the database value isn't changed until method <code>Save</code> is called. </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion

        /// <summary>Rollbacks all changes to the last loaded or saved state.</summary>
        protected override void Reset()
        {
            // Rolling back includes the key. This undoes SetRowAsNew's -1, but it does not restore
            // the persisted 0.
            _currentTrayAppId = _persistedTrayAppId;
            _currentAssociateId = _persistedAssociateId;
            _currentPageGenerated = _persistedPageGenerated;
            _currentPresenceDetected = _persistedPresenceDetected;
            _currentGuid = _persistedGuid;
            _currentLcid = _persistedLcid;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Loading fills only the persisted set and then copies it into the current set through
        /// Reset, so a freshly loaded row is never dirty. The unboxing casts assume every column
        /// comes back non-null and with exactly these CLR types.
        /// </summary>
        protected override void OnLoad (SoDataReader reader, TableInfo tableInfo)
        {
            // The table info comes from the reader's query, which may differ from the one chosen
            // in the constructor.
            _tableInfo =(TrayAppTableInfo)tableInfo;
            _persistedTrayAppId = (int)reader[_tableInfo.TrayAppId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedPageGenerated = (DateTime)reader[_tableInfo.PageGenerated];
            _persistedPresenceDetected = (DateTime)reader[_tableInfo.PresenceDetected];
            _persistedGuid = (String)reader[_tableInfo.Guid];
            _persistedLcid = (int)reader[_tableInfo.Lcid];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }
        
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key follows after a successful save in
            // OnSavedAsync.
            _currentTrayAppId = primaryKey;
        }

        /// <summary>Called before save.</summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>Called after save.</summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful INSERT or UPDATE moves the current values into the persisted set.
            // After a failed save the row stays dirty and can be retried or reset.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the current key, which by now holds the value the save assigned,
                    // flips IsNew to false. Later saves of this object therefore become UPDATEs.
                    _persistedTrayAppId = _currentTrayAppId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedPageGenerated = _currentPageGenerated;
                    _persistedPresenceDetected = _currentPresenceDetected;
                    _persistedGuid = _currentGuid;
                    _persistedLcid = _currentLcid;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Validates the current field values against their field definitions.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may adjust the value it checks, such
            // as the current key.
            rowValidator.ValidateField(ref _currentTrayAppId, _tableInfo.TrayAppId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentPageGenerated, _tableInfo.PageGenerated);
            rowValidator.ValidateField(ref _currentPresenceDetected, _tableInfo.PresenceDetected);
            rowValidator.ValidateField(ref _currentGuid, _tableInfo.Guid);
            rowValidator.ValidateField(ref _currentLcid, _tableInfo.Lcid);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #region IDX classes

        [ExcludeFromCodeCoverage]
        public abstract class TrayAppRowIdxBase : IdxBase<TrayAppTableInfo>
        {
            public static implicit operator TrayAppRow(TrayAppRowIdxBase pThis)
            {
                return pThis.ToTrayAppRow();
            }

            public static implicit operator TrayAppRows(TrayAppRowIdxBase pThis)
            {
                return pThis.ToTrayAppRows();
            }

            protected TrayAppRowIdxBase()
                : base(TablesInfo.GetTrayAppTableInfo())
            {
            }

            /// <summary>
            /// This property only forwards to TableInfo and is kept for callers that still use the
            /// older name.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", error: false)]
            public TrayAppTableInfo TrayAppTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>Creates a new TrayApp row-object from this query, the query should at this point have assigned search values</summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TrayAppRow> ToTrayAppRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToTrayAppRowAsync(handler: null, cancellationToken);
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TrayAppRow> ToTrayAppRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The query is handed to the factory so that the row's constructor adopts its
                // table info before it is loaded.
                TrayAppRow row = (TrayAppRow)ClassFactory.Create(typeof(TrayAppRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>Creates a new TrayApp rows-object from this query, the query should at this point have assigned search values</summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TrayAppRows> ToTrayAppRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // A null factory means the rows are loaded with the default handling.
                return await ToTrayAppRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TrayAppRows> ToTrayAppRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                TrayAppRows rows = new TrayAppRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>Creates a new TrayApp row-object from this query, the query should at this point have assigned search values</summary>
            public TrayAppRow ToTrayAppRow()
            {
                return ToTrayAppRow(handler: null);
            }
            public TrayAppRow ToTrayAppRow(ITableRowLoadHandler handler)
            {
                TrayAppRow row = (TrayAppRow)ClassFactory.Create(typeof(TrayAppRow), this);
                row.RowLoad(handler);
                return row;
            }
            
            /// <summary>Creates a new TrayApp rows-object from this query, the query should at this point have assigned search values</summary>
            public TrayAppRows ToTrayAppRows()
            {
                return ToTrayAppRows(tableRowHandlerFactory: null);
            }
            public TrayAppRows ToTrayAppRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TrayAppRows rows = new TrayAppRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class TrayAppRowIdx : TrayAppRowIdxBase
        { protected TrayAppRowIdx() {} }
        
        [ExcludeFromCodeCoverage]
        public class IdxTrayAppId : TrayAppRowIdx
        {
            private int _trayAppId;
            /// <summary>
            /// This constructor is for unidirectional idx. 
            /// </summary>
            public IdxTrayAppId(int trayAppId)
            {
                _trayAppId = trayAppId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TrayAppRow row = (TrayAppRow)baseRow;
                // UpdateRow seeds the searched key into the row. A lookup that finds nothing
                // therefore still carries the requested id as its current value.
                row._currentTrayAppId = _trayAppId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is an equality on the primary key, so it matches at most one
                    // record.
                    return TableInfo.TrayAppId.Equal(S.Parameter(_trayAppId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxGuid : TrayAppRowIdx
        {
            private String _guid;
            /// <summary>
            /// This constructor is for unidirectional idx. 
            /// </summary>
            public IdxGuid(String guid)
            {
                _guid = guid;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TrayAppRow row = (TrayAppRow)baseRow;
                // The searched guid is written into the current value only, so a row that was not
                // found can still show which guid was asked for.
                row._currentGuid = _guid;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Guid.Equal(S.Parameter(_guid));
                }
            }
        }
        #endregion

        #region CustomSearch

        /// <summary>Defines a row object by using the custom search method, where the restriction and order by are assigned by the caller.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TrayAppRowIdx
        {
            /// <summary>
            /// A null restriction is what the combine methods below treat as "nothing set yet"; the
            /// first expression passed in simply becomes the restriction.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>Constructs a new instance. To use this custom search, the Restriction (and optionally OrderBy) properties must be assigned.</summary>
            public CustomSearch()
            {
                // create a default orderby for custom searches
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key value to seed into the row, so UpdateRow leaves it
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>Gets or sets the restriction instance. </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; } 
            }

            /// <summary>Gets the order by instance used in this search.</summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>Logical AND the expression with the current value of <code>Restriction</code>.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Starting from null, the first call takes the given expression as it is. Later
                // calls wrap it, so A, then And(B), then Or(C) gives (A AND B) OR C, applied
                // strictly in call order.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>Logical OR the expression with the current value of <code>Restriction</code>.</summary>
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

}
