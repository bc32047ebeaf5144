using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a single business row.
    /// The row holds propertyes that maps to the columns of the Business table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class BusinessRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Set by the constructor from the index, or from the shared Business table info when no
        /// index is given, and replaced by OnLoad with the table info the reader was built against.
        /// Every field lookup in this row goes through it.
        /// </summary>
        private BusinessTableInfo _tableInfo;
        /// <summary>
        /// Each column is kept twice. The persisted copy holds what was last loaded or saved, and
        /// the current copy holds what the caller has set. IsDirty, the UPDATE column list and
        /// Reset all work by comparing or copying the two sets.
        /// </summary>
        protected string _persistedName = String.Empty;
        protected string _persistedTooltip = String.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedBusinessId;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected string _currentName = String.Empty;
        protected string _currentTooltip = String.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentBusinessId;
        protected short _currentRank;
        protected short _currentDeleted;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected MDOListElementType _nodeType;

        /// <summary>
        /// Get a column in Business by column name.
        /// </summary>
        /// <param name="fieldName">One of the values in the enum.</param>
        /// <returns>The value is null if not set.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Lookup ignores case and underscores, so "Business_Id", "BUSINESSID" and
                // "businessId" all find the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "businessid": return BusinessId;
                    case "name": return Name;
                    case "rank": return Rank;
                    case "tooltip": return Tooltip;
                    case "deleted": return Deleted;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;

                    // An unknown name throws here instead of returning null, even though the
                    // summary speaks of null.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values go through direct casts, so a boxed value of the wrong type throws
                // InvalidCastException. For example, an int passed for a short column such as Rank
                // fails, and so does null passed for a value-type column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only through the indexer. It only changes through
                    // loading, SetPrimaryKey, SetRowAsNew or an IdxBusinessId index.
                    case "businessid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; break;
                    case "rank": Rank = (short)value; break;
                    case "tooltip": Tooltip = (string)value; break;
                    case "deleted": Deleted = (short)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;

                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Set a column in Business by column name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This follows the same rules as the indexer setter: names ignore case and
            // underscores, casts are exact, and the primary key is refused.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "businessid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value; break;
                case "rank": Rank = (short)value; break;
                case "tooltip": Tooltip = (string)value; break;
                case "deleted": Deleted = (short)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;

                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// Get the persisted value of a field.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The && operators bind tighter than ||. A loaded row needs the very same table info
            // instance, while a new row accepts any table info that IsSameTable matches. Any other
            // table gives null, not an exception.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read right, a field reports its type's empty value (0, empty string
                    // or DateTime.MinValue) in place of the stored one. Callers cannot tell a
                    // hidden value from a real zero, so they should check
                    // IsPersistedFieldValueKnown first.
                    case "businessid": return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(EFieldRight.Read) ? _persistedBusinessId : 0;
                    case "name": return !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? String.Empty : _persistedName;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip": return !_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? String.Empty : _persistedTooltip;
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // unknown table...
            return null;
        }


        /// <summary>
        /// Determine if the value of the field is known, that it if it readable and loaded.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table match as GetPersistedFieldValue. Here, though, an unknown
            // field name falls through to false instead of throwing.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "businessid": return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
           
            // This covers both a field from another table and an unmatched field name.
            return false;
        }


        /// <summary>
        /// With a null index the row uses the shared Business table info, so rows from CreateNew
        /// work before any load.
        /// </summary>
        protected internal BusinessRow(BusinessRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetBusinessTableInfo();
            }
        }


        /// <summary>
        /// Creates a new Business row
        /// </summary>
        public static BusinessRow CreateNew()
        {
            // Creation goes through ClassFactory, so a registered subclass of BusinessRow may be
            // returned.
            return (BusinessRow)ClassFactory.Create(typeof(BusinessRow));
        }


        /// <summary>
        /// This always returns a row. When the key column is null in the reader, as for an
        /// unmatched outer join, the row stays new with default values.
        /// </summary>
        public static BusinessRow GetFromReader(SoDataReader reader, BusinessTableInfo tableInfo)
        {
            BusinessRow row = BusinessRow.CreateNew();
            // Row exist?
            if (reader[tableInfo.BusinessId] != null)
                row.Load(reader, tableInfo);
            // Callers tell a missing row apart by checking IsNew.
            return row;
        }


        /// <summary>
        /// Returns the single row you usually can get from a query.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<BusinessRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The sync version of this method is generated from this one by the CreateSyncVersion
            // attribute.
            return await query.ToBusinessRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the single row you usually can get from a query.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<BusinessRow> GetFromIdxBusinessIdAsync(int businessId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxBusinessId query = new IdxBusinessId(businessId);
            // If no row matches, this is expected to give a row that is still new, not null.
            // Callers should check IsNew.
            return await query.ToBusinessRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the single row you usually can get from a query.
        /// </summary>
        public static async Task<BusinessRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxName query = new IdxName(name);
            // Name is not unique, so when several rows match, only one of them is returned.
            return await query.ToBusinessRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets an object representing the database table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets information about the Business table that is unique for the Business row compared to rows from other tables.
        /// </summary>
        public BusinessTableInfo BusinessTableInfo
        {
            get { return _tableInfo; }
        }


        /// <summary>
        /// Set default values for the column data of the row.
        /// </summary>
        /// <param name="strategy">What defaulter strategy to use.</param>
        public override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            return RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }



        /// <summary>
        /// Returns the single row you usually can get from a query.
        /// </summary>
        public new static BusinessRow GetFromCustomSearch(CustomSearch query)
        {
            // The new modifier hides an inherited member of the same name. This one returns a
            // BusinessRow.
            return query.ToBusinessRow();
        }


        /// <summary>
        /// Returns information about this row, useful for error messages etc.
        /// </summary>
        public override string ToString()
        {
            string ret = "Business ";
            if (IsNew)
                ret += "[New] ";
            if (IsDirty)
                ret += "[Dirty] ";
            ret += "(" + BusinessId.ToString() + ") ";
            // Empty name and tooltip are left out. A trailing ", " remains whenever either one is
            // shown.
            if (_currentName != String.Empty)
                ret += _currentName + ", ";
            if (_currentTooltip != String.Empty)
                ret += _currentTooltip + ", ";
            return ret;
        }


        /// <summary>
        /// Impl. of IMDOListElement.
        /// </summary>
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }


        /// <summary>
        /// Impl. of IMDOListElement.
        /// </summary>
        /// <exception cref="SoException">Throws exception if the key is not a proper int type.</exception>
        public int Key
        {
            get
            {
                // Any node type other than New, Existing or Deleted has no key, so Key throws for
                // it.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return BusinessId;

                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
                }
            }
        }


        /// <summary>
        /// Impl. of IMDOListElement.
        /// </summary>
        public object Value
        {
            get { return this; }
        }

        /// <summary>
        /// This property should only be called by infrastructural code.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is sent as an int parameter. For a new row this is the current value,
                // which is -1 after SetRowAsNew.
                return S.Parameter(Convert.ToInt32(_currentBusinessId));
            }
        }


        /// <summary>
        /// This property should only be called by infrastructural code.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.BusinessId; }
        }

        /// <summary>
        /// Determine if the row is new.
        /// </summary>
        public override bool IsNew
        {
            // A persisted id of 0 means the row has never been loaded or saved. Zero must
            // therefore never be a real key in the table.
            get { return _persistedBusinessId == 0; }
        }


        /// <summary>
        /// This method should not be called by user code.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Current differs from persisted (-1 against 0), so the row counts as both new and
            // dirty. The next save therefore inserts it.
            _persistedBusinessId = 0;
            _currentBusinessId = -1;
        }
       

        /// <summary>
        /// Determine if any of the values has be changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Strings are compared by value. Setting a field back to its loaded value clears
                // its dirty state.
                return _currentBusinessId != _persistedBusinessId ||
                _currentName != _persistedName ||
                _currentRank != _persistedRank ||
                _currentTooltip != _persistedTooltip ||
                _currentDeleted != _persistedDeleted ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount;
            }
        }


        /// <summary>
        /// An insert sends every column. An update sends only the columns whose current value
        /// differs from the persisted one, so an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection apc = new ArgumentParameterCollection();

                // is it an insert or an update?
                if (IsNew)
                {
                    // The current key is sent as is. It is 0 for a fresh row and -1 after
                    // SetRowAsNew, which is presumably resolved by the save pipeline through
                    // SetPrimaryKey.
                    apc[_tableInfo.BusinessId] = S.Parameter(_currentBusinessId);
                    apc[_tableInfo.Name] = S.Parameter(_currentName);
                    // The extra true is used only for the short columns: Rank, Deleted and
                    // UpdatedCount.
                    apc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    apc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    apc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update must address the row by its loaded key. A changed key is refused
                    // rather than written.
                    if (_currentBusinessId != _persistedBusinessId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Business.BusinessId) should be the same for an SQL UPDATE command!", true);
                    if (_currentName != _persistedName)
                        apc[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank)
                        apc[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip)
                        apc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted)
                        apc[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered)
                        apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return apc;
            }
        }


        /// <summary>
        /// Gets the unique identifier for the business. This is the primary key in the Business table.
        /// </summary>
        public virtual int BusinessId
        {
            get { return _currentBusinessId; }
        }


        /// <summary>
        /// Gets or sets the name of the business.
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // Assigning the same value is a no-op. Dirty state comes only from comparing
                // current against persisted values, not from setters.
                if (_currentName == value)
                    return;
                else
                    _currentName = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank == value)
                    return;
                else
                    _currentRank = value;
            }
        }


        /// <summary>
        /// Gets or sets the text used when hovering over the link for the business in the UI.
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip == value)
                    return;
                else
                    _currentTooltip = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted == value)
                    return;
                else
                    _currentDeleted = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered == value)
                    return;
                else
                    _currentRegistered = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId == value)
                    return;
                else
                    _currentRegisteredAssociateId = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated == value)
                    return;
                else
                    _currentUpdated = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId == value)
                    return;
                else
                    _currentUpdatedAssociateId = value;
            }
        }


        /// <summary>
        /// Gets or sets
        /// </summary>
        /// <remarks>This value should not be null.</remarks>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount == value)
                    return;
                else
                    _currentUpdatedCount = value;
            }
        }


        /// <summary>
        /// Override if you need to do more work.
        /// </summary>
        protected override void Reset()
        {
            // This discards unsaved edits, including a changed key. The row is then clean again.
            _currentBusinessId = _persistedBusinessId;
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


        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is swapped for the reader's one, which may be an alias in a join.
            // Afterwards GetPersistedFieldValue only matches fields of that instance.
            _tableInfo = (BusinessTableInfo)tableInfo;
            // These are direct casts, so a database null in any column throws. The reader is
            // expected to give non-null values of exactly these types.
            _persistedBusinessId = (int)reader[_tableInfo.BusinessId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Current values must follow the persisted ones, or a freshly loaded row would show as
            // dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key catches up in OnSavedAsync after a
            // successful insert, which ends IsNew.
            _currentBusinessId = primaryKey;
        }


        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Autogenerated save logic.
            await base.OnSaveAsync(batchSave);
        }


        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only a successful insert or update makes the current values the persisted
                // baseline. After a failure the row stays dirty and can be saved again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedBusinessId = _currentBusinessId;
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

            // Autogenerated save logic.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may change current values in place, for
            // example to clip or default them. Such changes can make the row dirty.
            rowValidator.ValidateField(ref _currentBusinessId, _tableInfo.BusinessId);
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

        /// <summary>
        /// An abstract acceptable argument to the GetFromIdx(...) methods on the <see cref="ZenreTix.CRM.Rows.BusinessRow"/> and derived classes. There are several overloads to the various implementations of the this base type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class BusinessRowIdxBase : IdxBase<BusinessTableInfo>
        {
            public static implicit operator BusinessRow(BusinessRowIdxBase pThis)
            {
                return pThis.ToBusinessRow();
            }

            public static implicit operator BusinessRows(BusinessRowIdxBase pThis)
            {
                return pThis.ToBusinessRows();
            }

            /// <summary>
            /// Create a new index.
            /// </summary>
            protected BusinessRowIdxBase() : base(TablesInfo.GetBusinessTableInfo()) { }


            /// <summary>
            /// Get the specialized table for this row.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public BusinessTableInfo BusinessTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Returns a row matching the index without parsing the entire resultset.
            /// </summary>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<BusinessRow> ToBusinessRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToBusinessRowAsync(null, cancellationToken);
            }


            /// <summary>
            /// Returns a row matching the index with a callback executed right after the row is loaded from the database exactly one matching row (provided the index design doesn't allow for more rows to be returned).
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<BusinessRow> ToBusinessRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed to the factory so the row uses the index's table info.
                // UpdateRow can then preset the searched value.
                BusinessRow row = (BusinessRow)ClassFactory.Create(typeof(BusinessRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Returns a set of rows matching the index.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<BusinessRows> ToBusinessRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToBusinessRowsAsync(null, cancellationToken);
            }


            /// <summary>
            /// Returns a set of rows matching the index with a global callback.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<BusinessRows> ToBusinessRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Unlike the single-row loaders, this builds the collection directly rather than
                // through ClassFactory.
                BusinessRows rows = new BusinessRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            /// <summary>
            /// Returns a row matching the index without parsing the entire resultset.
            /// </summary>
            /// <returns></returns>
            public BusinessRow ToBusinessRow()
            {
                return ToBusinessRow(null);
            }


            /// <summary>
            /// Returns a row matching the index with a callback executed right after the row is loaded from the database exactly one matching row (provided the index design doesn't allow for more rows to be returned).
            /// </summary>
            public BusinessRow ToBusinessRow(ITableRowLoadHandler handler)
            {
                BusinessRow row = (BusinessRow)ClassFactory.Create(typeof(BusinessRow), this);
                row.RowLoad(handler);
                return row;
            }


            /// <summary>
            /// Returns a set of rows matching the index.
            /// </summary>
            public BusinessRows ToBusinessRows()
            {
                return ToBusinessRows(null);
            }


            /// <summary>
            /// Returns a set of rows matching the index with a global callback.
            /// </summary>
            public BusinessRows ToBusinessRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                BusinessRows rows = new BusinessRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// Base type for generated indexes against the Business table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class BusinessRowIdx : BusinessRowIdxBase
        {
            /// <summary>
            /// Create a new index.
            /// </summary>
            protected BusinessRowIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// Index that produces a UNIQUE HINT by default based on the primary key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxBusinessId : BusinessRowIdx
        {
            private int _businessId;

            /// <summary>
            /// Create a new IdxBusinessId index.
            /// </summary>
            public IdxBusinessId(int businessId)
            {
                _businessId = businessId;
            }

            /// <summary>
            /// For infrastructural purposes, don't use it directly.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (BusinessRow)baseRow;
                // This presets the searched key on the row, apparently so the row keeps that key
                // even when nothing is loaded.
                row._currentBusinessId = _businessId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.BusinessId.Equal(S.Parameter(_businessId)); }
            }
        }

        /// <summary>
        /// Non-unique index on the Name column.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : BusinessRowIdx
        {
            private string _name;

            /// <summary>
            /// Create a new Name index.
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// For infrastructural purposes, don't use it directly.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (BusinessRow)baseRow;
                // This presets the searched name on the row.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.Name.Equal(S.Parameter(_name)); }
            }
        }

        /// <summary>
        /// CustomSearch that can be configured and passed to a method that performs the database search or to a method that joins this TableRow with another TableRow into a Rows object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BusinessRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Create a new CustomSearch.
            /// </summary>
            public CustomSearch() : base()
            {
                // The ORDER BY is created once and only exposed for changing. The restriction
                // starts out null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no single searched value, so it presets nothing on the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing.
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }


            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The WHERE-clause in SQL for the search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The ORDER BY clause
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Convinence method used to do custom searches. Join to the sql infix operator form "AND" and set the result as the new custom search expression.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call sets the restriction. Later calls wrap it, so A, B and C give (A
                // AND B) AND C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Convinence method used to do custom searches. Join to the sql infix operator form "OR" and set the result as the new custom search expression.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // AND and OR calls can be mixed and apply left to right. A then OR B then AND C
                // gives (A OR B) AND C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
