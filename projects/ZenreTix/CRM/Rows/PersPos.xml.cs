using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region "Class PersPosRow"

    [ExcludeFromCodeCoverage]
    public partial class PersPosRow: TableRowBase, IMDOListElement
    {
        #region "Private member variables section ***PRIVATE MEMBERS***"

        private PersPosTableInfo _tableInfo;

        protected int    _persistedPersPosId;
        protected string _persistedName    = string.Empty;
        protected short  _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short  _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int    _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int    _persistedUpdatedAssociateId;
        protected short  _persistedUpdatedCount;


        protected int    _currentPersPosId;
        protected string _currentName     = string.Empty;
        protected short  _currentRank;
        protected string _currentTooltip  = string.Empty;
        protected short  _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int    _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int    _currentUpdatedAssociateId;
        protected short  _currentUpdatedCount;

        protected MDOListElementType _nodeType;
        #endregion



        /// <summary>
        /// BackendAPI internal
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lower-casing and removing underscores, so
                // "Pers_Pos_Id", "PERSPOSID" and "persposid" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", "" ))
                {
                    case "persposid":
                        return PersPosId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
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

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The value is cast straight to the column type, so a boxed int passed for "rank"
                // throws InvalidCastException; callers must box a short for the short columns.
                switch (fieldName.ToLowerInvariant().Replace("_", "" ))
                {
                    case "persposid":
                        // The primary key is never writable by name; it only changes through
                        // SetPrimaryKey, SetRowAsNew, Reset or an IdxPersPosId.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string) value;
                        break;
                    case "rank":
                        Rank = (short) value;
                        break;
                    case "tooltip":
                        Tooltip = (string) value;
                        break;
                    case "deleted":
                        Deleted = (short) value;
                        break;
                    case "registered":
                        Registered = (DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        Updated = (DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// BackendAPI internal
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name mapping and casts as the indexer setter; keep the two lists in step when a
            // column is added.
            switch (fieldName.ToLowerInvariant().Replace("_", "" ))
            {
                case "persposid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string) value;
                    break;
                case "rank":
                    Rank = (short) value;
                    break;
                case "tooltip":
                    Tooltip = (string) value;
                    break;
                case "deleted":
                    Deleted = (short) value;
                    break;
                case "registered":
                    Registered = (DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    break;
                case "updated":
                    Updated = (DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// BackendAPI internal    
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The persisted value is only given for a field of this row's own table. A loaded row
            // needs the very same TableInfo instance, while a new row accepts any TableInfo that
            // IsSameTable reports as the same table. Any other field gives null, not an exception.
            if ((field.Parent == TableInfo && IsNew == false)
             || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            { 
                switch (field.Name.ToLowerInvariant().Replace("_", "" ))
                {
                    case "persposid":
                        // Without read right the caller gets the type's empty value (0, empty
                        // string, MinValue) instead of the stored one, so a zero here does not
                        // prove the stored value is zero.
                        return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read) ? _persistedPersPosId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0;
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short) 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// BackendAPI internal    
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so the two agree on when a
            // persisted value is available.
            if ((field.Parent == TableInfo && IsNew == false)
             || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            { 
                // Unlike the other switches this one has no default case, so an unknown field name
                // on the right table falls through and gives false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", "" ))
                {
                    case "persposid":
                        return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
        /// Must only be called by derived classes.
        /// </summary>
        protected internal PersPosRow(PersPosRowIdxBase idx) : base(idx)
        {
            // With no index the row falls back to the shared PersPos table info, so CreateNew rows
            // still have field metadata for the right checks and the SQL builders.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetPersPosTableInfo();
        }

        // Factory methods for PersPosRow
        /// <summary>
        /// Central Data Factory! All rows must be created through the ClassFactory.
        /// </summary>
        public static PersPosRow CreateNew()
        {
            // Rows are created only through the class factory, so registered subclasses of
            // PersPosRow are returned where configured.
            return (PersPosRow) ClassFactory.Create(typeof(PersPosRow));
        }

        /// <summary>
        /// This static method will create a PersPosRow from the SoDataReader.
        /// RowState for this row will be set to UnChanged!
        /// <para>
        /// The SoDataReader is instantiated as an expression similar to below:
        /// </para>
        /// <para>
        /// SoDataFactory dataFactory = new SoDataFactory(connectionString);
        /// </para>
        /// <para>
        /// SoDataReader reader = dataFactory.ExecuteQueryReader(new SelectTable(TablesInfo.GetPersPosTableInfo()));
        /// </para>
        /// </summary>
        public static PersPosRow GetFromReader(SoDataReader reader, PersPosTableInfo tableInfo)
        {
            PersPosRow row = CreateNew();
            // A null id column means the reader had no PersPos row, for example from an outer
            // join. The row is then returned unloaded, and IsNew stays true because the persisted
            // id is still 0.
            if (reader[tableInfo.PersPosId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// This static method will execute the custom search object and return the search result as a PersPosRow.
        /// The search must only return one unique instance of a PersPosRow, or the method will throw an exception.
        /// </summary>
        /// <param name="query">A Sales database custom search object.</param>
        /// <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
        /// <returns>The persistent row she have been searched for</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PersPosRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search should give at most one match, as the summary above says. The row is
            // built the same way as for the id and name lookups.
            return await query.ToPersPosRowAsync(cancellationToken);
        }

        /// <summary>
        /// This static method will execute an idx PersPosId search and return the result as a PersPosRow.
        /// </summary>
        /// <param name="persPosId">Used in restriction <c>IdxPersPosId</c></param>
        /// <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
        /// <returns>A new instance of PersPosRow with the properties loaded from the database.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PersPosRow> GetFromIdxPersPosIdAsync(int persPosId, CancellationToken cancellationToken = default)
        {
            // Goes through the index object so that the lookup, the load and the key back-fill
            // share one code path.
            var idx = new IdxPersPosId(persPosId);
            return await idx.ToPersPosRowAsync(cancellationToken);
        }

        /// <summary>
        /// This static method will execute an idx Name search and return the result as a PersPosRow.
        /// </summary>
        /// <param name="name">Used in restriction <c>IdxName</c></param>
        /// <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
        /// <returns>A new instance of PersPosRow with the properties loaded from the database.</returns>
        public static async Task<PersPosRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            var idx = new IdxName(name);
            return await idx.ToPersPosRowAsync(cancellationToken);
        }
        /// <summary>
        /// BackendAPI internal
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }
        public PersPosTableInfo PersPosTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Sets default values for each element of the row
        /// </summary>
        /// <param name="strategy">Retrieves the defaults from the metadata, or resets the values</param>
        ///  <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaults are applied through the shared row defaulter, which writes through the
            // row's normal setters.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// This method overrides the default ToString method and returns
        /// the PersPosId and Name.
        /// </summary>
        public override string ToString()
        {
            // Builds a debug text such as "PersPos [New] [Dirty] (-1) Head, Tip, ". Name and
            // tooltip are left out when empty, and the trailing ", " is kept.
            string buffer = "PersPos ";
            if (IsNew) buffer += "[New] ";
            if (IsDirty) buffer += "[Dirty] ";

            buffer = buffer + "(" + PersPosId  + ") ";
            // Reads the raw fields, so unlike GetPersistedFieldValue it ignores field read rights.
            if (_currentName     != string.Empty) buffer = buffer + _currentName     + ", ";
            if (_currentTooltip  != string.Empty) buffer = buffer + _currentTooltip  + ", ";

            return buffer;
        }


        #region "MDOListElement interface members"
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        public int Key
        {
            get
            {
                // Key is only defined for the three PersPos element types. Any other ElementType,
                // including the default one of a fresh row, throws on read.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return PersPosId;

                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        /// <summary>
        /// Value is the row itself, so list consumers share this instance, not a copy.
        /// </summary>
        public object Value { get { return this; } }
        #endregion

        ///<summary>
        /// Protected property for retrieving the current PersPosId as a parameter.
        /// If derived class has a different PK select or insert behaviour,
        /// overriding this member is a convenient way to extend or change the behaviour.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        { 
            get
            {                  
                // The key parameter is built from the current id, so SetPrimaryKey and
                // IdxPersPosId.UpdateRow decide which row the statement targets.
                return S.Parameter(Convert.ToInt32(_currentPersPosId));
            }
        }

        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.PersPosId; } }

        #region "Properties leveraging soft rows deletion ***PUBLIC PROPERTIES***"

        ///<summary>
        /// This property returns true if the row doesn't exists in the database.
        ///</summary>
        public override bool IsNew { get { return _persistedPersPosId == 0; } }

        /// <summary>
        /// BackendAPI internal
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the row both new and dirty. For
            // example, after SetRowAsNew IsNew is true and IsDirty is true, because -1 != 0, even
            // if no other field changed.
            _persistedPersPosId = 0;
            _currentPersPosId = -1;
        }

        /// <summary>
        /// Returns true if the row is dirty!
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty means any current field differs from the value last loaded or saved.
                // Assigning a field back to its persisted value makes the row clean again.
                return (_currentPersPosId != _persistedPersPosId ||
                        _currentName != _persistedName ||
                        _currentRank != _persistedRank ||
                        _currentTooltip != _persistedTooltip ||
                        _currentDeleted != _persistedDeleted ||
                        _currentRegistered != _persistedRegistered ||
                        _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                        _currentUpdated != _persistedUpdated ||
                        _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                        _currentUpdatedCount != _persistedUpdatedCount);
            }

        }

        #endregion

        #region Field/value pairs
        /// <summary>
        /// Protected property for retrieving field/value pairs to be used for the SQL insert and 
        /// update methods.  These values are also used for the Equals and GetHashCode method.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // An insert sends every column, including the current id, which may be 0 or -1 on
                // a fresh row. An update sends only the columns that changed.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.PersPosId] = S.Parameter(_currentPersPosId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    // The short columns pass an extra true to S.Parameter, unlike the int, string
                    // and DateTime columns. Keep that flag when adding short columns.
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is keyed on the persisted id, so a changed current id would write
                    // to another row. This is rejected instead.
                    if (_currentPersPosId != _persistedPersPosId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PersPos.PersPosId) should be the same for an SQL UPDATE command!", true);

                    if (_currentName != _persistedName)
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank)
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip)
                        fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted)
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    // Comparing Ticks ignores DateTimeKind, just as DateTime equality does, so
                    // changing only the Kind does not add the column to the update.
                    if (_currentRegistered.Ticks != _persistedRegistered.Ticks)
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated.Ticks != _persistedUpdated.Ticks)
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return fieldValuePairs;
            }
        }
        #endregion

        #region Properties PersPosId, Name, Rank, Tooltip, Deleted, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount 

        
        /// <summary>PersPosId Get method.</summary>
        public virtual System.Int32   PersPosId { get { return _currentPersPosId; } }

        /// <summary>Name Get and Set method.</summary>
        public virtual System.String  Name
        {
            get { return _currentName; }
            set
            {
                // The setter only assigns on change, and nothing else happens here. Dirty tracking
                // comes from comparing with the persisted field, not from a flag.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }


        /// <summary>Rank Get and Set method.</summary>
        public virtual System.Int16   Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }


        /// <summary>Tooltip Get and Set method.</summary>
        public virtual System.String  Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }


        /// <summary>Deleted Get and Set method.</summary>
        public virtual System.Int16   Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }


        /// <summary>Registered Get and Set method.</summary>
        public virtual System.DateTime Registered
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


        /// <summary>RegisteredAssociateId Get and Set method.</summary>
        public virtual System.Int32   RegisteredAssociateId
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


        /// <summary>Updated Get and Set method.</summary>
        public virtual System.DateTime Updated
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


        /// <summary>UpdatedAssociateId Get and Set method.</summary>
        public virtual System.Int32   UpdatedAssociateId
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


        /// <summary>UpdatedCount Get and Set method.</summary>
        public virtual System.Int16   UpdatedCount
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

        #region "Private methods section ***PRIVATE METHODS***"
        
        /// <summary>
        /// This method resets the current values to be equal to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            _currentPersPosId = _persistedPersPosId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// BackendAPI internal
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        { 
            // The table info is replaced by the one the reader was built with, so later field
            // lookups use the same aliased instance. This is what the reference test in
            // GetPersistedFieldValue depends on.
            _tableInfo = (PersPosTableInfo) tableInfo;
            // Each cast assumes the column is non-null and of the exact type. A DBNull or a
            // widened type throws InvalidCastException here, before Reset runs.
            _persistedPersPosId = (int) reader[_tableInfo.PersPosId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedRank = (short) reader[_tableInfo.Rank];
            _persistedTooltip = (string) reader[_tableInfo.Tooltip];
            _persistedDeleted = (short) reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Reset must run after all persisted fields are set, so that the freshly loaded row is
            // not dirty.
            Reset();
        }


        /// <summary>
        /// This method sets the primary key.
        /// <p/>
        /// ZenreTix internal.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current id. The persisted id and so IsNew change only after a
            // successful save copies it over.
            _currentPersPosId = primaryKey;
        }

        /// <summary>
        /// Overridden OnSave method sets up the behaviour for newly inserted rows AND where
        /// the database row is dirty, and we are doing an update.
        /// <p/>
        /// STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP! 
        /// <p/>
        /// It is important that you do NOT remove the call to 'base.OnSaveAsync(batchSave)' as it will also
        /// save all the SuperObjects, which are part of the table fields.
        /// <p/>
        /// STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP!  STOP! 
        /// </summary>
        /// <param name="batchSave">The class that contains the state of the batch save as well as signatures of the methods used.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // This will save any SuperObject properties before saving the row.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Sets the current values to be equal to the persisted values upon the successful completion of an SQL operation.
        /// </summary>
        /// <param name="bSucceeded">'True' if the SQL operation succeeded, otherwise 'False'.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values are taken from current ones only on success and only when SqlType
            // is its default or IsUpdate. Other SqlType values leave them as they were, so IsDirty
            // and IsNew keep their old answers.
            if (bSucceeded == true)
            {
                if (SqlType == default(SqlType) || SqlType ==  SqlType.IsUpdate)
                {
                    // Copying the id first turns a just-inserted row into a loaded one: IsNew
                    // becomes false once the persisted id is non-zero.
                    _persistedPersPosId = _currentPersPosId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // This will save any SuperObject properties after saving the row.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// BackendAPI internal
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        { 
            // The validator gets each current field by ref, so it may rewrite values (for example
            // trimming or defaulting) before they are saved.
            rowValidator.ValidateField(ref _currentPersPosId, _tableInfo.PersPosId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        #region "Class PersPosRow.PersPosRowIdxBase"

        [ExcludeFromCodeCoverage]
        public abstract partial class PersPosRowIdxBase : IdxBase<PersPosTableInfo>
        {
            public static implicit operator PersPosRow(PersPosRowIdxBase pThis)
            {
                return pThis.ToPersPosRow();
            }

            public static implicit operator PersPosRows(PersPosRowIdxBase pThis)
            {
                return pThis.ToPersPosRows();
            }

            /// <summary>
            /// Every index binds to the shared PersPos table info at construction.
            /// </summary>
            protected PersPosRowIdxBase() : base(TablesInfo.GetPersPosTableInfo()){}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public PersPosTableInfo PersPosTableInfo { get { return TableInfo; } }


            /// <inheritdoc cref="ToPersPosRow(ITableRowLoadHandler)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersPosRow> ToPersPosRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler lets the row load with no custom load handler. The cast
                // picks the single-row overload.
                return await ToPersPosRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Convert the fields of the current restriction and order by to a strongly typed PersPosRow
            /// </summary>
            /// <param name="handler">Used by the ZenreTix backend</param>
            /// <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
            /// <returns>A new PersPosRow containing all the fields of the current search</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersPosRow> ToPersPosRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created through the class factory with this index as its constructor
                // argument, so the row takes this index's table info and restriction for its load.
                var row = (PersPosRow)ClassFactory.Create(typeof(PersPosRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <inheritdoc cref="ToPersPosRows(ITableRowLoadHandlerFactory)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersPosRows> ToPersPosRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPersPosRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Convert the fields of the current restriction and order by to a strongly typed PersPosRows
            /// </summary>
            /// <param name="tableRowHandlerFactory">Used by the ZenreTix backend</param>
            /// <param name="cancellationToken">A cancellation token that allows the caller to cancel the asynchronous operation.</param>
            /// <returns>A new PersPosRows containing all the fields of the current search</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersPosRows> ToPersPosRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index and loads every match, unlike ToPersPosRowAsync,
                // which produces a single row.
                var rows = new PersPosRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        #endregion

        #region "Class PersPosRow.PersPosRowIdx"

        [ExcludeFromCodeCoverage]
        public abstract class PersPosRowIdx : PersPosRowIdxBase
        {
            /// <summary>
            /// Must only be called by derived classes.
            /// </summary>
            protected PersPosRowIdx() {}
        }
        #endregion

        #region "Class IdxPersPosId"

        [ExcludeFromCodeCoverage]
        public class IdxPersPosId : PersPosRowIdx
        {
            private int _persPosId;

            public IdxPersPosId(int persPosId) { _persPosId = persPosId; }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (PersPosRow) baseRow;
                // After the load this puts the searched id into the current id. For example,
                // searching id 7 leaves PersPosId at 7 even when no row matched.
                row._currentPersPosId = _persPosId;
            }

            protected override Restriction InnerRestriction 
            { 
                get 
                { 
                    // Matches on equality with the given id, passed as a parameter, not inlined
                    // into the SQL text.
                    return TableInfo.PersPosId.Equal(S.Parameter(_persPosId));
                } 
            }
        }
        #endregion

        #region "Class IdxName"

        [ExcludeFromCodeCoverage]
        public class IdxName : PersPosRowIdx
        {
            private string _name;

            public IdxName(string name) { _name = name; }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (PersPosRow) baseRow;
                // Puts the searched name into the row, so an unmatched search still carries the
                // requested name.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction 
            { 
                get 
                { 
                    // Matches the name by equality through a parameter. Whether case matters is
                    // decided by the database collation.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                } 
            }
        }
        #endregion

        #region "Class CustomSearch"

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersPosRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            { 
                // The order-by starts out empty but not null, so callers can add to OrderBy
                // without creating it first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so it writes nothing into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// With no restriction set this is null, which the base search then treats as having no
            /// filter.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction. For example,
                // RestrictionAnd(a) followed by RestrictionOr(b) gives a.Or(b), and each later
                // call wraps the previous result.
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
        }
        #endregion
    }
    #endregion

	[ExcludeFromCodeCoverage]
    public class PersPosRecordData
    {
        /// <summary>
        /// Plain field copy of one PersPos row with the same defaults as the row's fields. It has
        /// no change tracking and no right checks.
        /// </summary>
        public int    PersPosId;
        public string Name = string.Empty;
        public short  Rank;
        public string Tooltip = string.Empty;
        public short  Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int    RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int    UpdatedAssociateId;
        public short  UpdatedCount;
    }
}
