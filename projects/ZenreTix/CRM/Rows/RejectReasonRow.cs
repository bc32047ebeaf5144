/*
 * Represents one RejectReason row as two parallel sets of ten column values: persisted values,
 * filled by OnLoad from a data reader and refreshed by OnSavedAsync after a successful insert or
 * update, and current values, changed through the properties and the string indexer. IsDirty
 * compares the two sets, IsNew holds while the persisted id is 0, and InnerFieldValuePairs turns
 * the difference into save arguments, with all columns for a new row and only changed ones
 * otherwise. GetPersistedFieldValue masks persisted values by per-field rights. Nested index
 * classes build the restriction for a lookup by id, by name or by a custom search, and create and
 * load rows or row collections from it.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// This class defines the behaviour of a RejectReasonRow
    /// A RejectReasonRow contains all the columns for the table RejectReason
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RejectReasonRow : TableRowBase, IMDOListElement
    {
        #region private data

        /// <summary>The generated TableInfo instance for this class.</summary>
        private ZenreTix.CRM.Data.RejectReasonTableInfo _tableInfo;

        #region Persisted values

        /// <summary>
        /// Values as last loaded by OnLoad or written back by OnSavedAsync after a successful
        /// insert or update; a persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedRejectReasonId;     
        protected string _persistedName = string.Empty;     
        protected short _persistedRank;     
        protected string _persistedTooltip = string.Empty;     
        protected short _persistedDeleted;     
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;     
        protected int _persistedRegisteredAssociateId;     
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;     
        protected int _persistedUpdatedAssociateId;     
        protected short _persistedUpdatedCount;     

        #endregion

        #region Current values

        /// <summary>
        /// Values as edited through the properties, the indexer, Validate and the index UpdateRow
        /// methods; Reset copies the persisted set over them and IsDirty compares the two sets
        /// field by field.
        /// </summary>
        protected int _currentRejectReasonId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #endregion

        /// <summary>
        /// Backing field for ElementType; Key reads it to decide whether it may return the id.
        /// </summary>
        protected MDOListElementType _nodeType;

        #endregion

        #region Indexer

        /// <summary>
        /// Gets or sets a field in the row by specifying the name of the field.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current value, boxed, not the persisted one, and applies no field-right
            // check, unlike GetPersistedFieldValue.
            get
            {
                // Name lookup ignores case and underscores, so "Reject_Reason_Id",
                // "REJECTREASONID" and "rejectReasonId" all reach the same case; a null fieldName
                // throws from ToLowerInvariant before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "rejectreasonid":
                        return RejectReasonId;                      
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
                        // Any name outside the ten columns, after normalisation, is rejected here
                        // rather than returning null.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The setter goes through the public properties, so it changes only the current
            // values, and the row turns dirty only if a value now differs from its persisted one.
            set
            {
                // The casts below are unboxing casts, so the boxed value must be exactly the
                // column's type: an int boxed for Rank, Deleted or UpdatedCount throws
                // InvalidCastException, and null for any non-string column throws
                // NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "rejectreasonid":
                        // The id has no public setter, so assigning it by name is refused here
                        // with an exception instead of falling through to a cast.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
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
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Protected override counterpart of the indexer setter, with identical name normalisation,
        /// casts and primary key refusal.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "rejectreasonid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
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
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion

        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the persisted version of a field.
        /// </summary>
        /// <returns>
        /// <para>
        /// <b>The persisted values can be either:</b>
        /// </para>
        /// <para>
        /// A <b>loaded</b> values. The field has been loaded from persisted storage (for existing rows) .
        /// </para>
        /// <para>
        /// The <b>created</b> values. The value at creation time (new rows).
        /// </para>
        /// </returns>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) 
        {
            //
            // Protect against getting a persisted field of another table.
            //
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Reached only when, for a loaded row, the field's parent is this exact TableInfo
                // object by reference, or, for a new row, its parent's IsSameTable accepts this
                // table; fields failing both end at the return null below.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "rejectreasonid":
                        // Each case returns the persisted value only if the field right for that
                        // column from _sentries passes CanDo; otherwise it returns the column's
                        // default of 0, (short)0, string.Empty or DateTime.MinValue. The (short)0
                        // casts keep both branches of the conditional short, so callers always get
                        // a boxed short for Rank, Deleted and UpdatedCount.
                        return _sentries.FieldRight(_tableInfo.RejectReasonId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedRejectReasonId : 0;
                    case "name":
                        if (!_sentries.FieldRight(_tableInfo.Name).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)))
                        {
                            // A denied string column reads as empty, which the caller cannot tell
                            // apart from a stored empty value; IsPersistedFieldValueKnown reports
                            // which case applies.
                            return string.Empty;
                        }
                        
                        return _persistedName;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedRank : (short)0;
                    case "tooltip":
                        if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)))
                        {
                            return string.Empty;
                        }
                        
                        return _persistedTooltip;
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedDeleted : (short)0;
                    case "registered":
                        // Denied dates read as DateTime.MinValue, the same value these fields hold
                        // before any load.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(((ZenreTix.CRM.Security.EFieldRight)1)) ? _persistedUpdatedCount : (short)0;
                    default:
                        // Unknown names throw here, whereas IsPersistedFieldValueKnown returns
                        // false for them.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null, not a column default, is returned for a field that fails the table check,
            // which keeps it distinct from a masked value.
            return null;
        }

        /// <summary>
        /// Repeats GetPersistedFieldValue's table check and rights check but returns only whether
        /// the real persisted value, rather than a masked default, would come back.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) 
        {
            //
            // Protect against getting a persisted field of another table.
            //
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "rejectreasonid":
                        return _sentries.FieldRight(_tableInfo.RejectReasonId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(((ZenreTix.CRM.Security.EFieldRight)1));
                }
            }
            // Reached for fields of another table and also for unknown names, which fall out of
            // the switch because it has no default case.
            return false;
        }

        #endregion GetPersistedFieldValue

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="idx">
        /// Index used for loading the row. Can be a null reference if the row is loaded from a <see cref="RejectReasonRecordData"/>.
        /// </param>
        protected internal RejectReasonRow(RejectReasonRow.RejectReasonRowIdxBase idx)
            : base(idx)
        {
            //
            // Initialize the table information.
            //
            if (idx != null) 
            {
                // A row built from an index keeps the index's TableInfo instance until OnLoad
                // replaces it, and that is the object GetPersistedFieldValue compares field
                // parents against by reference for loaded rows.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // With no index the table info is fetched from TablesInfo; OnLoad may later
                // replace it with the table info it is given.
                _tableInfo = ZenreTix.Data.TablesInfo.GetRejectReasonTableInfo();
            }
            
        }

        #region Factory methods

        /// <summary>
        /// Returns a properly instantiated <see cref="TableRowBase"/>.
        /// </summary>
        public static new RejectReasonRow CreateNew()
        {
            // Hides the base CreateNew with a typed result; the direct cast throws
            // InvalidCastException if the factory's object is not a RejectReasonRow.
            return ((RejectReasonRow)(ZenreTix.Factory.ClassFactory.Create(typeof(RejectReasonRow))));
        }


        /// <summary>
        /// Returns a properly instantiated <see cref="RejectReasonRow"/> initialized with a reader (<see cref="ZenreTix.Data.SoDataReader"/>).
        /// </summary>
        /// <param name="reader"> <see cref="ZenreTix.Data.SoDataReader"/> object containing the values that should be used to initialize this <see cref="RejectReasonRow"/>.</param>
        /// <param name="tableInfo">Information about the table.</param>
        public static RejectReasonRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.RejectReasonTableInfo tableInfo)
        {
            // A row fresh from the factory has both ids at 0, so it is IsNew and not IsDirty until
            // it is loaded or edited.
            var row = CreateNew();
            
            //
            // Check that the reader is valid.
            //
            if (reader[tableInfo.RejectReasonId] != null) 
            {
                // Load is called only when the reader's primary key column is non-null; when it is
                // null, the method returns the empty new row untouched.
                row.Load(reader, tableInfo);
            }

            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static async Task<RejectReasonRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loads a single row for the search's restriction and order; ToRejectReasonRowAsync on
            // the index builds and fills the row.
            return await query.ToRejectReasonRowAsync(cancellationToken);
        }

        public static RejectReasonRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToRejectReasonRow();
        }

        public static async Task<RejectReasonRow> GetFromIdxRejectReasonIdAsync(int rejectReasonId, CancellationToken cancellationToken = default)
        {
            // The index restriction compares RejectReasonId with the given value, and the index's
            // UpdateRow writes that id into the row's current id.
            var query = new IdxRejectReasonId(rejectReasonId);
            return await query.ToRejectReasonRowAsync(cancellationToken);
        }

        public static async Task<RejectReasonRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            // Looks up by exact Name equality; the name is handed to the restriction parameter
            // unchanged, null included.
            var query = new IdxName(name);
            return await query.ToRejectReasonRowAsync(cancellationToken);
        }

        #endregion

        #region Row Accessors

        /// <summary>
        /// The generated TableInfo instance for this class.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            // Both table info accessors return the same field; this one is typed as the base
            // TableInfo required by the override.
            get { return _tableInfo; }
        }

        /// <summary>
        /// The generated TableInfo instance for this class.
        /// </summary>
        public ZenreTix.CRM.Data.RejectReasonTableInfo RejectReasonTableInfo
        {
            // Typed view of the same _tableInfo, giving direct access to the column FieldInfo
            // members used throughout this class.
            get { return _tableInfo; }
        }


        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation of the row.
        /// </summary>
        public override string ToString()
        {
            // Example: a fresh row whose Name is set to "Duplicate" gives "RejectReason [New]
            // [Dirty] (0) Duplicate, "; empty Name and Tooltip are left out, and the trailing
            // separator is kept.
            string str = "RejectReason ";
            if (IsNew) str += "[New] ";
            if (IsDirty) str += "[Dirty] ";
            
            // Uses the current id, which is -1 after SetRowAsNew.
            str += "(" + RejectReasonId.ToString() + ") ";
            if (_currentName != string.Empty) str += _currentName + ", ";
            if (_currentTooltip != string.Empty) str += _currentTooltip + ", ";
            return str;
        }

        /// <summary>
        /// The IMDOListElement Node type.
        /// </summary>
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }

        }

        public int Key
        {
            get
            {
                // Returns the current id, not the persisted one, for Item, Heading and
                // HeadingLink; every other ElementType throws SoException.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return RejectReasonId;
                    default:
                        throw new ZenreTix.Exceptions.SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
                }
            }
        }

        public object Value
        {
            get
            {
                // The row itself serves as the list element's value, so list consumers get the
                // full row rather than a single field.
                return this;
            }
        }

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Built from the current id, so after SetPrimaryKey or SetRowAsNew it carries the
                // new value before any save.
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentRejectReasonId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.RejectReasonId;
            }
        }

        public override bool IsNew
        { 
            get
            {
                // Newness follows the persisted id alone: a loaded row with id 7 stays not new
                // even if SetPrimaryKey changes its current id, and a row stays new until
                // OnSavedAsync copies a non-zero current id into the persisted one.
                return _persistedRejectReasonId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // Zeroing the persisted id makes IsNew true, and the current id of -1 differs from it,
            // so IsDirty is also true and InnerFieldValuePairs takes its all-columns branch with
            // id -1; the other persisted values are left as they were.
            _persistedRejectReasonId = 0;
            _currentRejectReasonId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // True as soon as any of the ten current values differs from its persisted pair;
                // strings compare by value with ==, so a distinct string instance with the same
                // text does not count as a change.
                return !(_currentRejectReasonId == _persistedRejectReasonId&& _currentName == _persistedName&& _currentRank == _persistedRank&& _currentTooltip == _persistedTooltip&& _currentDeleted == _persistedDeleted&& _currentRegistered == _persistedRegistered&& _currentRegisteredAssociateId == _persistedRegisteredAssociateId&& _currentUpdated == _persistedUpdated&& _currentUpdatedAssociateId == _persistedUpdatedAssociateId&& _currentUpdatedCount == _persistedUpdatedCount);
            }
        }

        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Builds the column-to-parameter arguments for saving. Example: a loaded row whose
                // Rank goes from 3 to 5 yields a single entry for Rank, and an unchanged loaded
                // row yields an empty collection.
                ZenreTix.Data.SQL.ArgumentParameterCollection arguments = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                if (IsNew)
                {
                    // A new row sends every column, including the current id as it stands: 0, -1
                    // after SetRowAsNew, or a value from SetPrimaryKey.
                    arguments[_tableInfo.RejectReasonId] = ZenreTix.Data.S.Parameter(_currentRejectReasonId);
                    arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    // The short columns pass an extra true argument to S.Parameter; the int,
                    // string and DateTime columns do not.
                    arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    arguments[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    arguments[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    arguments[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // A loaded row whose current id differs from the persisted one throws here;
                    // the id itself is never among the update arguments.
                    if (_currentRejectReasonId != _persistedRejectReasonId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. RejectReason.RejectReasonId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Each column is added only when its current value differs, so unchanged
                    // columns are absent from the update.
                    if (_currentName != _persistedName) arguments[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    if (_currentRank != _persistedRank) arguments[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip) arguments[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted) arguments[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered) arguments[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) arguments[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) arguments[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) arguments[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) arguments[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                return arguments;
            }
        }

        /// <summary>
        /// Read-only; the current id changes only through SetPrimaryKey, SetRowAsNew, Reset,
        /// Validate and IdxRejectReasonId.UpdateRow.
        /// </summary>
        public virtual int RejectReasonId 
        {
            get
            {
                return _currentRejectReasonId;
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
                
                // Setters write only when the value differs, and that write is their whole effect:
                // dirtiness is computed later by IsDirty, not flagged here, so setting a value
                // back to its persisted one makes the row clean again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Same compare-then-assign pattern as Name, repeated for each remaining column.
        /// </summary>
        public virtual short Rank 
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

        public virtual string Tooltip 
        {
            get
            {
                return _currentTooltip;
            }
            set
            {
                
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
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

        #endregion

        protected override void Reset()
        {
            // Discards edits by copying every persisted value over its current one, after which
            // IsDirty is false; after SetRowAsNew this also puts the current id back to 0.
            _currentRejectReasonId = _persistedRejectReasonId;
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

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The cast throws InvalidCastException if the caller passes table info of another
            // type; the row keeps this table info from then on.
            _tableInfo = (ZenreTix.CRM.Data.RejectReasonTableInfo)tableInfo;
            // Each reader value is unboxed to the column type, so it must be non-null and exactly
            // that type; a null or DBNull in any column throws.
            _persistedRejectReasonId = (int)reader[_tableInfo.RejectReasonId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset after filling the persisted set makes current equal persisted, so a
            // just-loaded row is clean and, with a non-zero id, not new.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes; the persisted id, and with it IsNew, follows in
            // OnSavedAsync once the save succeeds.
            _currentRejectReasonId = primaryKey;
        }

        protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Adds nothing to the base save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On success of an insert or update, the current values become the persisted ones, so
            // the row reads as clean and, with a non-zero id, as not new. On failure, or for any
            // other SqlType, both sets stay as they were and the edits remain pending.
            if (bSucceeded)
            {
                if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedRejectReasonId = _currentRejectReasonId;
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
            // The base handler runs on every outcome and after the copy, so it sees the row
            // already synchronised.
            await base.OnSavedAsync(bSucceeded);
        }

        #region Implementation of IValidatable

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace it in place;
            // persisted values are untouched, so any rewrite shows up in IsDirty and
            // InnerFieldValuePairs.
            rowValidator.ValidateField(ref _currentRejectReasonId, _tableInfo.RejectReasonId);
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

        #region Nested classes   

        #region Indexes

        /// <summary>
        /// Common base for the ways of selecting RejectReason rows; the subclasses supply the
        /// restriction, and this class turns an index into a loaded row or row collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RejectReasonRowIdxBase : IdxBase<ZenreTix.CRM.Data.RejectReasonTableInfo>
        {
            /// <summary>
            /// The implicit conversions run the synchronous load, so merely assigning an index to a
            /// RejectReasonRow or RejectReasonRows variable performs the read.
            /// </summary>
            public static implicit operator RejectReasonRow(RejectReasonRowIdxBase pThis)
            {
                return pThis.ToRejectReasonRow();
            }

            public static implicit operator RejectReasonRows(RejectReasonRowIdxBase pThis)
            {
                return pThis.ToRejectReasonRows();
            }

            /// <summary>
            /// Every index starts from the table info returned by
            /// TablesInfo.GetRejectReasonTableInfo.
            /// </summary>
            protected RejectReasonRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetRejectReasonTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.RejectReasonTableInfo RejectReasonTableInfo
            {
                get { return TableInfo; }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<RejectReasonRow> ToRejectReasonRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads without a load handler by passing null.
                return await ToRejectReasonRowAsync(null, cancellationToken);
            }       

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<RejectReasonRow> ToRejectReasonRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the factory as the single creation argument, matching the
                // row constructor that takes an index, and the new row is then loaded with the
                // optional handler.
                var row = (RejectReasonRow)Factory.ClassFactory.Create(typeof(RejectReasonRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<RejectReasonRows> ToRejectReasonRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToRejectReasonRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<RejectReasonRows> ToRejectReasonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then filled, with the optional
                // handler factory passed through.
                var rows = new RejectReasonRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public RejectReasonRow ToRejectReasonRow()
            {
                return ToRejectReasonRow(null);
            }       
            public RejectReasonRow ToRejectReasonRow(ITableRowLoadHandler handler)
            {
                // Synchronous counterpart of ToRejectReasonRowAsync: same construction, with
                // RowLoad in place of RowLoadAsync.
                var row = (RejectReasonRow)Factory.ClassFactory.Create(typeof(RejectReasonRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            public RejectReasonRows ToRejectReasonRows()
            {
                return ToRejectReasonRows(null);
            }
            public RejectReasonRows ToRejectReasonRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of ToRejectReasonRowsAsync, using RowsLoad.
                var rows = new RejectReasonRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract level with no members of its own; IdxRejectReasonId, IdxName and
        /// CustomSearch derive from it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RejectReasonRowIdx : RejectReasonRowIdxBase
        {
            protected RejectReasonRowIdx()
            {
            }

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxRejectReasonId : RejectReasonRowIdx
        {
		
            /// <summary>
            /// Key value searched for; UpdateRow also copies it into the loaded row.
            /// </summary>
            private int _rejectReasonId;

            public IdxRejectReasonId(int rejectReasonId)
            {
                _rejectReasonId = rejectReasonId;
            }

            /// <summary>
            /// Writes the searched id into the row's current id field directly, bypassing the
            /// read-only property; the cast throws if given another row type.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                 ((RejectReasonRow)baseRow)._currentRejectReasonId = _rejectReasonId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.RejectReasonId.Equal(ZenreTix.Data.S.Parameter(_rejectReasonId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : RejectReasonRowIdx
        {
		
            /// <summary>
            /// Name to match exactly; UpdateRow copies it into the row's current Name.
            /// </summary>
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Sets the current Name field directly rather than through the property, so the
            /// compare-then-assign setter is skipped.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                 ((RejectReasonRow)baseRow)._currentName = _name;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(_name));
                }
            }
        }

        #endregion
        
        #region Queries

        /// <summary>
        /// Search whose restriction the caller builds up, starting from none, and whose ordering
        /// uses an order object created at construction.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RejectReasonRowIdx
        {
            #region Fields

            /// <summary>
            /// Null until set or combined; InnerRestriction returns it as is, null included.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            #endregion

            #region Constructors

            public CustomSearch() 
            {
                // The order object exists from construction, and OrderBy has only a getter, so
                // callers work with this same instance rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            #endregion

            /// <summary>
            /// Does nothing, because a custom search has no single key value to copy into a loaded
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region Properties

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                // Replaces the whole restriction, discarding anything combined so far.
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            #endregion

            #region Methods

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is taken as is; later ones are combined with the existing
                // one as its left side. Example: RestrictionAnd(a), RestrictionOr(b),
                // RestrictionAnd(c) gives a.Or(b).And(c), that is (a or b) and c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Same left-to-right combining as RestrictionAnd, using Or.
                _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
