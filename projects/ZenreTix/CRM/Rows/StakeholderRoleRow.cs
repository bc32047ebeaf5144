/*
 * Maps one row of the StakeholderRole table to an object that keeps two copies of every column:
 * the values last read from or written to the database, and the values currently being edited.
 * OnLoad fills the persisted copy from a reader and Reset copies it into the current copy, so a
 * freshly loaded row starts clean. Setters touch only the current copy, while IsDirty,
 * InnerFieldValuePairs and OnSavedAsync compare or reconcile the two copies around a save. The
 * nested index classes describe a query by key, by name or by a free restriction, and create and
 * load rows or row collections from it. A separate record class carries the same columns as plain
 * public fields.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///  A table row class for the table StakeholderRole.
    /// </summary>
    /// <remarks>
    /// Warning: This code is generated. All changes to the source code will be overwritten later at any given build.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class StakeholderRoleRow: TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Table metadata used for every column lookup in this class; set in the constructor from
        /// the index object or the table registry, and replaced in OnLoad by the table info the
        /// reader was built with.
        /// </summary>
        private StakeholderRoleTableInfo _tableInfo;
        /// <summary>
        /// Persisted copy: the values as last loaded or saved; a persisted id of 0 is what makes
        /// IsNew true.
        /// </summary>
        protected  Int32 _persistedStakeholderRoleId;
        protected  String _persistedName = String.Empty;
        protected  Int16 _persistedRank;
        protected  String _persistedTooltip = String.Empty;
        protected  Int16 _persistedDeleted;
        protected  DateTime _persistedRegistered = DateTime.MinValue;
        protected  Int32 _persistedRegisteredAssociateId;
        protected  DateTime _persistedUpdated = DateTime.MinValue;
        protected  Int32 _persistedUpdatedAssociateId;
        protected  Int16 _persistedUpdatedCount;
        /// <summary>
        /// Current copy: the values being edited, compared field by field with the persisted copy
        /// for IsDirty and for building the UPDATE column set.
        /// </summary>
        protected  Int32 _currentStakeholderRoleId;
        protected  String _currentName = String.Empty;
        protected  Int16 _currentRank;
        protected  String _currentTooltip = String.Empty;
        protected  Int16 _currentDeleted;
        protected  DateTime _currentRegistered = DateTime.MinValue;
        protected  Int32 _currentRegisteredAssociateId;
        protected  DateTime _currentUpdated = DateTime.MinValue;
        protected  Int32 _currentUpdatedAssociateId;
        protected  Int16 _currentUpdatedCount;
        /// <summary>
        /// Chooses how Key behaves; Key throws unless this is Item, Heading or HeadingLink.
        /// </summary>
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Reads or writes a column by name; the name is lowercased and stripped of underscores, so
        /// "Stakeholder_Role_Id", "STAKEHOLDERROLEID" and "stakeholderRoleId" all reach the same
        /// case.
        /// </summary>
        public override object this[string fieldName]
        {
        get
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
            case "stakeholderroleid" : return StakeholderRoleId;
            case "name" : return Name;
            case "rank" : return Rank;
            case "tooltip" : return Tooltip;
            case "deleted" : return Deleted;
            case "registered" : return Registered;
            case "registeredassociateid" : return RegisteredAssociateId;
            case "updated" : return Updated;
            case "updatedassociateid" : return UpdatedAssociateId;
            case "updatedcount" : return UpdatedCount;
            // An unknown name throws instead of returning null, so a misspelled column fails at
            // once.
            default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        // Each case casts value to the exact column type; since value is object this is an
        // unboxing cast, so a boxed Int32 passed for Rank or Deleted throws InvalidCastException
        // rather than being narrowed.
        set
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
            // The key can't be set by name; only SetPrimaryKey and the index UpdateRow change the
            // current id.
            case "stakeholderroleid" : throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name" : Name = (String) value;
                break;
            case "rank" : Rank = (Int16) value;
                break;
            case "tooltip" : Tooltip = (String) value;
                break;
            case "deleted" : Deleted = (Int16) value;
                break;
            case "registered" : Registered = (DateTime) value;
                break;
            case "registeredassociateid" : RegisteredAssociateId = (Int32) value;
                break;
            case "updated" : Updated = (DateTime) value;
                break;
            case "updatedassociateid" : UpdatedAssociateId = (Int32) value;
                break;
            case "updatedcount" : UpdatedCount = (Int16) value;
                break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        }

    /// <summary>
    /// Sets a value in the row
    /// </summary>
    /// <param name="fieldName">Fieldname - case insesitive</param>
    /// <param name="value">Value</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name normalisation and casts as the indexer setter, so both paths accept the
            // same names and value types.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
            case "stakeholderroleid" : throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name" : Name = (String) value;
                break;
            case "rank" : Rank = (Int16) value;
                break;
            case "tooltip" : Tooltip = (String) value;
                break;
            case "deleted" : Deleted = (Int16) value;
                break;
            case "registered" : Registered = (DateTime) value;
                break;
            case "registeredassociateid" : RegisteredAssociateId = (Int32) value;
                break;
            case "updated" : Updated = (DateTime) value;
                break;
            case "updatedassociateid" : UpdatedAssociateId = (Int32) value;
                break;
            case "updatedcount" : UpdatedCount = (Int16) value;
                break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Returns the persisted value of a column, or null when the field does not belong to this
        /// row's table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row needs the field's parent to equal this row's own table info, while a
            // new row only needs it to be the same table, so for example a field from another
            // table info of this table is accepted only before the row is saved.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {         
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                // Without read right the column's empty value is returned (0, empty string or
                // DateTime.MinValue), never the stored one, so callers can't tell it from a real
                // zero; IsPersistedFieldValueKnown answers that.
                case "stakeholderroleid": return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read) ? _persistedStakeholderRoleId : 0;
                case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (Int16) 0;
                case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;
                case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (Int16) 0;
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16) 0;
                default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null here means the field belongs to another table, unlike the empty values above,
            // which mean no read right.
            return null;
        }


        /// <summary>
        /// Mirrors the checks of GetPersistedFieldValue and tells whether its answer is the real
        /// stored value.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                case "stakeholderroleid": return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read);
                case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                // Unlike the getters, an unknown column name falls out of the switch and yields
                // false instead of throwing.
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }


        /// <summary>
        /// idx is the query object that creates the row; when it is null the row takes the
        /// registered table info for StakeholderRole.
        /// </summary>
        protected internal StakeholderRoleRow(StakeholderRoleRowIdxBase idx): base(idx)
        {
            if (idx != null) 
            {
                _tableInfo = idx.TableInfo;
            }
            else 
            {
                _tableInfo = TablesInfo.GetStakeholderRoleTableInfo();
            }
        }

        /// <summary>
        /// Factory Method for creating an initializing an empty instance of row
        /// </summary>
        public static StakeholderRoleRow CreateNew()
        {
            // The class factory builds the instance, so the result is cast back to this type.
            return (StakeholderRoleRow)Factory.ClassFactory.Create(typeof(StakeholderRoleRow));
        }

        /// <summary>
        /// Factory Method for creating and initializing a row instance loaded from a given SoDataReader
        /// </summary>
        public static StakeholderRoleRow GetFromReader(SoDataReader reader, StakeholderRoleTableInfo tableInfo)
        {
            // The row starts in its initial state with a persisted id of 0, so IsNew is true.
            StakeholderRoleRow row = CreateNew();
            // Loads only when the reader holds a value for the id column; when that value is null,
            // as an outer join with no matching role might give, the caller gets an empty new row
            // rather than an exception.
            if(reader[tableInfo.StakeholderRoleId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Executes a CustomSearch selecting StakeholderRoleRow objects and loads the first result.
        /// </summary>
        /// <param name="query">An object containing all information about the query to perform</param>
        /// <returns>A new StakeholderRoleRow instance or <code>null</code> if no result</returns>
        public static async Task<StakeholderRoleRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The search object builds the query from its restriction and order, then creates and
            // loads the row.
            return await query.ToStakeholderRoleRowAsync(cancellationToken);
        }

        /// <summary>
        /// Executes a IdxStakeholderRoleId selecting StakeholderRoleRow objects and loads the single result.
        /// </summary>
        /// <returns>A new StakeholderRoleRow instance or <code>null</code> if no result</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StakeholderRoleRow> GetFromIdxStakeholderRoleIdAsync(Int32 stakeholderRoleId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a query restricted to StakeholderRoleId equal to the given value; the index
            // object then creates the row and loads it.
            IdxStakeholderRoleId query = new IdxStakeholderRoleId(stakeholderRoleId);
            return await query.ToStakeholderRoleRowAsync(cancellationToken);
        }

        /// <summary>
        /// Executes a IdxName selecting StakeholderRoleRow objects and loads the single result.
        /// </summary>
        /// <returns>A new StakeholderRoleRow instance or <code>null</code> if no result</returns>
        public static async Task<StakeholderRoleRow> GetFromIdxNameAsync(String name, System.Threading.CancellationToken cancellationToken = default)
        {
            // Same path as the key lookup, restricted on the Name column instead.
            IdxName query = new IdxName(name);
            return await query.ToStakeholderRoleRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                // Same object as StakeholderRoleTableInfo, typed as the base TableInfo for code
                // that works on any table.
                return _tableInfo;
            }
        }

        public StakeholderRoleTableInfo StakeholderRoleTableInfo
        {
            get
            {
                // Typed accessor for the same field, giving direct access to this table's column
                // fields.
                return _tableInfo;
            }
        }

        /// <summary>
        ///  Sets default values
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaulting is delegated with this row and the strategy; nothing here sets a default
            // itself.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a 'ToString' representation for this object.
        /// </summary>
        /// <returns>A 'ToString' for this object</returns>
        public override string ToString()
        {
            // Example: after SetRowAsNew with Name "Owner" and an empty tooltip this gives
            // "StakeholderRole [New] [Dirty] (-1) Owner, ", with the trailing comma kept.
            string ret = "StakeholderRole ";
            if (IsNew) ret += "[New] ";
            if (IsDirty) ret += "[Dirty] ";
            ret += "(" + StakeholderRoleId.ToString() + ") ";
            // Only the current values are shown, so unsaved edits appear in the text.
            if (_currentName != string.Empty)
                ret += _currentName + ", ";
            if (_currentTooltip != string.Empty)
                ret += _currentTooltip + ", ";
            return ret;
        }

        /// <summary>
        ///  Gets/sets the type of this object in the MDOList coding convention.
        /// </summary>
        public MDOListElementType ElementType
        {
            get
            {
                return _nodeType;
            }
            set
            {
                _nodeType = value;
            }
        }

        /// <summary>
        ///  Gets the key used when this object is referenced in the MDOList coding convention.
        /// </summary>
        public Int32 Key
        {
            get
            {
                // All three accepted node types use the row id as key; any other node type throws.
                switch (_nodeType)
                {
                case MDOListElementType.Item:
                    return this.StakeholderRoleId;
                case MDOListElementType.Heading:
                    return this.StakeholderRoleId;
                case MDOListElementType.HeadingLink:
                    return this.StakeholderRoleId;
                default:
                    throw new SoException("The nodetype was of the wrong type! Source: "
                        + this.GetType().FullName, true);
                }
            }
        }

        /// <summary>
        ///  Gets the value of this object in the MDOList coding convention.
        /// </summary>
        public object Value
        {
            get
            {
                // The row itself serves as the list value.
                return this;
            }
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Built from the current id, not the persisted one, so the key assigned through
                // SetPrimaryKey before a save is the one used.
                return S.Parameter(Convert.ToInt32(_currentStakeholderRoleId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.StakeholderRoleId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted id being 0; no other field plays a part.
                return (_persistedStakeholderRoleId == 0);
            }
        }

        public override void SetRowAsNew()
        {
            // A persisted id of 0 makes IsNew true, so the next save builds the full insert column
            // set.
            _persistedStakeholderRoleId = 0;
            // The current id is set apart from the persisted 0 so the row also reads as dirty.
            _currentStakeholderRoleId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // True when any of the ten column pairs differ; strings compare by value and
                // DateTime by ticks, so setting a field back to its persisted value makes that
                // field clean again.
                return     _currentStakeholderRoleId != _persistedStakeholderRoleId
                            || _currentName != _persistedName
                            || _currentRank != _persistedRank
                            || _currentTooltip != _persistedTooltip
                            || _currentDeleted != _persistedDeleted
                            || _currentRegistered != _persistedRegistered
                            || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                            || _currentUpdated != _persistedUpdated
                            || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                            || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Builds the column-to-parameter map used for the SQL statement of a save.
                ArgumentParameterCollection values = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // A new row sends all ten columns, including the current id, whatever their
                    // values.
                    values[_tableInfo.StakeholderRoleId] = S.Parameter(this._currentStakeholderRoleId);
                    values[_tableInfo.Name] = S.Parameter(this._currentName);
                    values[_tableInfo.Rank] = S.Parameter(this._currentRank, true);
                    values[_tableInfo.Tooltip] = S.Parameter(this._currentTooltip);
                    values[_tableInfo.Deleted] = S.Parameter(this._currentDeleted, true);
                    values[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    values[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    values[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    values[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    values[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
                else
                {
                    // An update needs an unchanged key; a loaded row whose current id was changed
                    // by SetPrimaryKey or an index UpdateRow throws here instead of updating
                    // another record.
                    if (this._currentStakeholderRoleId != this._persistedStakeholderRoleId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. StakeholderRole.StakeholderRoleId) should be the same for an SQL UPDATE command!", true);       
                    }
                    // Only changed columns go into the map; for example if only Rank went from 1
                    // to 2, the map holds that one entry, and an unchanged row gives an empty map.
                    if (_currentName != _persistedName)
                        values[_tableInfo.Name] = S.Parameter(this._currentName);
                    if (_currentRank != _persistedRank)
                        values[_tableInfo.Rank] = S.Parameter(this._currentRank, true);
                    if (_currentTooltip != _persistedTooltip)
                        values[_tableInfo.Tooltip] = S.Parameter(this._currentTooltip);
                    if (_currentDeleted != _persistedDeleted)
                        values[_tableInfo.Deleted] = S.Parameter(this._currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered)
                        values[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        values[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        values[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        values[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        values[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                }
                return values;
            }
        }

        /// <summary>
        /// Read-only here; the current id changes only through SetPrimaryKey, the key index
        /// UpdateRow, SetRowAsNew, Reset and OnLoad.
        /// </summary>
        public virtual Int32 StakeholderRoleId
        {
            get
            {
                return _currentStakeholderRoleId;
            }

        }

        /// <summary>
        /// Gets/sets the Name field.
        /// </summary>
        public virtual String Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                // Each setter writes only the current copy; dirtiness is never flagged, it comes
                // from comparing against the persisted copy in IsDirty.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Gets/sets the Rank field.
        /// </summary>
        public virtual Int16 Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                // Rank is a 16-bit column, so callers holding an Int32 must convert before
                // assigning.
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }
        /// <summary>
        /// Gets/sets the Tooltip field.
        /// </summary>
        public virtual String Tooltip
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
        /// <summary>
        /// Gets/sets the Deleted field.
        /// </summary>
        public virtual Int16 Deleted
        {
            get
            {
                return _currentDeleted;
            }
            set
            {
                // Deleted is a plain Int16 column; setting it only changes the stored value and
                // does not remove the row.
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }
        /// <summary>
        /// Gets/sets the Registered field.
        /// </summary>
        public virtual DateTime Registered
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
        /// <summary>
        /// Gets/sets the RegisteredAssociateId field.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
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
        /// <summary>
        /// Gets/sets the Updated field.
        /// </summary>
        public virtual DateTime Updated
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
        /// <summary>
        /// Gets/sets the UpdatedAssociateId field.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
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
        /// <summary>
        /// Gets/sets the UpdatedCount field.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                // Like the other audit columns, the count is stored only as set; nothing in this
                // class raises it on save.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards every edit by copying the persisted values back, after which IsDirty is false.
        /// </summary>
        protected override void Reset()
        { 
            _currentStakeholderRoleId = _persistedStakeholderRoleId;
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
        /// Adopts the reader's table info so later column lookups use the same column references
        /// the reader was filled with.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (StakeholderRoleTableInfo) tableInfo;
            // Each cast must match the column type exactly; a value of another type throws
            // InvalidCastException and stops the load part way.
            _persistedStakeholderRoleId = (Int32) reader[_tableInfo.StakeholderRoleId];
            _persistedName = (String) reader[_tableInfo.Name];
            _persistedRank = (Int16) reader[_tableInfo.Rank];
            _persistedTooltip = (String) reader[_tableInfo.Tooltip];
            _persistedDeleted = (Int16) reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
            // Reset copies the freshly read values into the current copy, so the loaded row is
            // neither dirty nor new unless its id is 0.
            Reset();
        }

        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            // Sets only the current id; the persisted id catches up in OnSavedAsync after a
            // successful insert.
            _currentStakeholderRoleId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save; kept as the place where this row hooks into a batch
            // save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so the edits stay and the row remains new or dirty for
            // a retry.
            if (bSucceeded)
            {
                // Only inserts and updates accept the current copy; after any other kind of
                // statement the persisted values stay as they were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the id makes IsNew false once the insert's key is nonzero, and
                    // copying all fields makes IsDirty false.
                    _persistedStakeholderRoleId = _currentStakeholderRoleId;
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
            // The base handler runs after the copy, so it already sees the row in its saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Performs validation of all fields in this row
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {         
            // Fields are passed by ref, so the validator can change the current values in place,
            // in column order, before they are saved.
            rowValidator.ValidateField(ref this._currentStakeholderRoleId, _tableInfo.StakeholderRoleId);
            rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref this._currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref this._currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref this._currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public static StakeholderRoleRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync, loading through the blocking row path.
            return query.ToStakeholderRoleRow();
        }

        /// <summary>
        /// Index class used by CustomSearch
        /// </summary>
        /// <remarks>
        /// Do not reference this class outside this class, use the CustomSearch instead. This class may be removed at later time.
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class StakeholderRoleRowIdxBase : IdxBase<StakeholderRoleTableInfo>
        {
            /// <summary>
            /// Assigning an index object to a row variable runs a synchronous load at that point,
            /// not just a type change.
            /// </summary>
            public static implicit operator StakeholderRoleRow(StakeholderRoleRowIdxBase pThis)
            {
                return pThis.ToStakeholderRoleRow();
            }

            /// <summary>
            /// The same for a row collection: the conversion runs the query and loads all matching
            /// rows.
            /// </summary>
            public static implicit operator StakeholderRoleRows(StakeholderRoleRowIdxBase pThis)
            {
                return pThis.ToStakeholderRoleRows();
            }

            /// <summary>
            /// Every index object is bound to the registered StakeholderRole table info.
            /// </summary>
            protected StakeholderRoleRowIdxBase() : base(TablesInfo.GetStakeholderRoleTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public StakeholderRoleTableInfo StakeholderRoleTableInfo
            {
                get
                {
                    // Same value as the inherited TableInfo; kept so older callers still compile.
                    return TableInfo;
                }
            }

            public async Task<StakeholderRoleRow> ToStakeholderRoleRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler means the row is loaded with no load handler attached.
                return await ToStakeholderRoleRowAsync(null, cancellationToken);
            }

            public async Task<StakeholderRoleRow> ToStakeholderRoleRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index object is passed to the factory so the new row's constructor receives
                // it as idx and takes its table info from it.
                StakeholderRoleRow row = (StakeholderRoleRow) Factory.ClassFactory.Create(typeof(StakeholderRoleRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<StakeholderRoleRows> ToStakeholderRoleRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToStakeholderRoleRowsAsync(null, cancellationToken);
            }

            public async Task<StakeholderRoleRows> ToStakeholderRoleRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index object as its query and loads every matching
                // row.
                StakeholderRoleRows rows = new StakeholderRoleRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public StakeholderRoleRow ToStakeholderRoleRow()
            {
                return ToStakeholderRoleRow(null);
            }

            public StakeholderRoleRow ToStakeholderRoleRow(ITableRowLoadHandler handler)
            {
                // Blocking twin of ToStakeholderRoleRowAsync: the same creation, followed by
                // RowLoad.
                StakeholderRoleRow row = (StakeholderRoleRow) Factory.ClassFactory.Create(typeof(StakeholderRoleRow), this);
                row.RowLoad(handler);
                return row;
            }

            public StakeholderRoleRows ToStakeholderRoleRows()
            {
                return ToStakeholderRoleRows(null);
            }

            public StakeholderRoleRows ToStakeholderRoleRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                StakeholderRoleRows rows = new StakeholderRoleRows(this);
                // Blocking twin of the async collection load, using the same handler factory
                // argument.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        /// <summary>
        /// Index class used by CustomSearch
        /// </summary>
        /// <remarks>
        /// Do not use this class outside this class, use the CustomSearch instead. This class may be removed at later time.
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class StakeholderRoleRowIdx : StakeholderRoleRowIdxBase
        {
            /// <summary>
            /// Adds no members; the concrete index classes and CustomSearch derive from it.
            /// </summary>
            protected StakeholderRoleRowIdx() : base() { }
        }
        /// <summary>
        /// Index class used by CustomSearch for index "IdxStakeholderRoleId"
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxStakeholderRoleId : StakeholderRoleRowIdx
        {
            /// <summary>
            /// Key value used both for the query restriction and for UpdateRow.
            /// </summary>
            private Int32 _stakeholderRoleId;

            public IdxStakeholderRoleId(Int32 stakeholderRoleId) : base()
            {
                _stakeholderRoleId = stakeholderRoleId;
            }

            /// <summary>
            /// Writes the key straight into the row's protected current field, which the nested
            /// class may reach, so the indexer's ban on setting the key does not apply.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            { 
                StakeholderRoleRow row = (StakeholderRoleRow) baseRow;
                row._currentStakeholderRoleId = _stakeholderRoleId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one id; the value goes in as a parameter, not as SQL text.
                    return TableInfo.StakeholderRoleId.Equal(S.Parameter(_stakeholderRoleId));
                }
            }
        }
        /// <summary>
        /// Index class used by CustomSearch for index "IdxName"
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : StakeholderRoleRowIdx
        {
            private String _name;

            public IdxName(String name) : base()
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            { 
                StakeholderRoleRow row = (StakeholderRoleRow) baseRow;
                // Copies the searched name into the current copy only; the persisted name is left
                // alone.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Equality on Name; a null name is still passed as a parameter.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }
        /// <summary>
        /// Special purpose index class used by the CustomSearch class.
        /// </summary>
        /// <remarks>
        /// Do not reference this class directly. May be removed at later time.
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StakeholderRoleRowIdx
        {
            /// <summary>
            /// Null until a caller sets it or adds to it; the first RestrictionAnd or RestrictionOr
            /// call uses the given value as it is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
                
            public CustomSearch () : base()
            {
                // The order is created once here and OrderBy has no setter, so callers add sort
                // terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search has no single column value to copy, so the row is left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row){}

            protected override Restriction InnerRestriction
            {
                get
                {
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
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            /// <summary>
            /// Example: starting from null, RestrictionAnd(a) gives a, then RestrictionAnd(b) gives
            /// a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Calls combine left to right: And(a), Or(b), And(c) gives (a Or b) And c, so callers
            /// needing other grouping must build it before passing it in.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain data holder with the same ten columns and the same empty defaults as the row's fields;
    /// nothing in this class keeps it in step with a row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class StakeholderRoleRecordData
    {
        //Record id
        public Int32 StakeholderRoleId = 0;

        /// <summary>
        /// Defaults are empty strings, zeros and DateTime.MinValue, matching the initial values of
        /// the row's persisted and current fields.
        /// </summary>
        public String Name = string.Empty;
        public Int16 Rank = 0;
        public String Tooltip = string.Empty;
        public Int16 Deleted = 0;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId = 0;
        public Int16 UpdatedCount = 0;
    }

} // namespace ZenreTix.CRM.Rows
#pragma warning restore 1591
