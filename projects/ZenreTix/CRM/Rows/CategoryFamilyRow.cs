/*
 * Holds one row of a category family table as two parallel copies of its ten columns: the
 * persisted copy, from the last load or successful save, and the current copy, which holds edits.
 * IsDirty compares the two copies field by field. When the row is saved, InnerFieldValuePairs
 * supplies every column for an insert, or only the changed columns for an update. OnSavedAsync
 * then copies the current values into the persisted ones. The nested index classes describe
 * lookups by id, by name or by a custom restriction; each one builds the row with itself as the
 * constructor argument, so the row takes its table info from the index, and then loads it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

using ZenreTix.Batches;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Templates;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Handlers;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Ole;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Globalization;

using ZenreTix.Exceptions;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class CategoryFamilyRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor, and replaced by OnLoad with the table info the reader was
        /// queried with; every column lookup in this class goes through it.
        /// </summary>
        private CategoryFamilyTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or written to the database; a zero id here is what makes IsNew
        /// true.
        /// </summary>
        protected int _persistedCategoryFamilyId;
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Editable values exposed by the properties; they differ from the persisted set only while
        /// the row has unsaved changes.
        /// </summary>
        protected int _currentCategoryFamilyId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        public override object this[string fieldName]
        {
            get
            {
                // Lower-casing and dropping underscores lets "Category_Family_Id",
                // "CATEGORYFAMILYID" and "categoryFamilyId" hit the same case; values come back
                // boxed, and an unmatched name throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "categoryfamilyid": return this.CategoryFamilyId;
                    case "name": return this.Name;
                    case "rank": return this.Rank;
                    case "tooltip": return this.Tooltip;
                    case "deleted": return this.Deleted;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The casts below are unboxing conversions, so the value must be boxed as exactly the
            // column's type: a boxed int 3 for "rank" throws InvalidCastException and must be
            // passed as (short)3, and null for a numeric or date column fails as well.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is read-only here; it only changes through SetPrimaryKey, OnLoad,
                    // SetRowAsNew or an id index writing into the row.
                    case "categoryfamilyid": throw new SoException("It is not possible assign a value to the primary key.");
                    case "name": this.Name = (string)value; break;
                    case "rank": this.Rank = (short)value; break;
                    case "tooltip": this.Tooltip = (string)value; break;
                    case "deleted": this.Deleted = (short)value; break;
                    case "registered": this.Registered = (DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, casts and primary key refusal as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "categoryfamilyid": throw new SoException("It is not possible assign a value to the primary key.");
                case "name": this.Name = (string)value; break;
                case "rank": this.Rank = (short)value; break;
                case "tooltip": this.Tooltip = (string)value; break;
                case "deleted": this.Deleted = (short)value; break;
                case "registered": this.Registered = (DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Without Read right on a column this returns the type's default (0, empty string or
        /// DateTime.MinValue) instead of the stored value, so callers cannot tell a hidden value
        /// from a real zero; IsPersistedFieldValueKnown answers that.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row only answers for fields of its own table info instance, while a new row
            // accepts any table info that IsSameTable matches.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "categoryfamilyid": return _sentries.FieldRight(_tableInfo.CategoryFamilyId).CanDo(EFieldRight.Read) ? _persistedCategoryFamilyId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields of any other table yield null rather than an exception.
            return null;
        }
        
        /// <summary>
        /// Mirrors GetPersistedFieldValue, but with no default case, so an unknown field name falls
        /// through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "categoryfamilyid": return _sentries.FieldRight(_tableInfo.CategoryFamilyId).CanDo(EFieldRight.Read);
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
            // Reached for foreign fields and for unrecognised names alike.
            return false;
        }

        /// <summary>
        /// A null index falls back to the shared table info, so CreateNew and the factory path
        /// without arguments still get usable column metadata.
        /// </summary>
        protected internal CategoryFamilyRow(CategoryFamilyRowIdxBase idx) :
            base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetCategoryFamilyTableInfo();
            }
        }


        /// <summary>
        /// Goes through ClassFactory rather than the constructor, so the created instance may be a
        /// registered subclass; the cast assumes it derives from this class.
        /// </summary>
        public static CategoryFamilyRow CreateNew()
        {
            return (CategoryFamilyRow)ClassFactory.Create(typeof(CategoryFamilyRow));
        }

        /// <summary>
        /// When the reader's id column value is null the row is returned unloaded, so it stays
        /// IsNew with default values instead of failing on the casts in OnLoad.
        /// </summary>
        public static CategoryFamilyRow GetFromReader(SoDataReader reader, CategoryFamilyTableInfo tableInfo)
        {
            CategoryFamilyRow row = CategoryFamilyRow.CreateNew();
            if (reader[tableInfo.CategoryFamilyId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The Zomp.SyncMethodGenerator attribute asks for a synchronous twin of this method to be
        /// generated.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CategoryFamilyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCategoryFamilyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds an id index and loads through it; the returned row's contents depend on what
        /// RowLoadAsync finds for that key.
        /// </summary>
        public static async Task<CategoryFamilyRow> GetFromIdxCategoryFamilyIdAsync(int categoryFamilyId, CancellationToken cancellationToken = default)
        {
            CategoryFamilyRow.IdxCategoryFamilyId idx = new CategoryFamilyRow.IdxCategoryFamilyId(categoryFamilyId);
            return await idx.ToCategoryFamilyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Same path as the id lookup, but restricts on the Name column.
        /// </summary>
        public static async Task<CategoryFamilyRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            CategoryFamilyRow.IdxName idx = new CategoryFamilyRow.IdxName(name);
            return await idx.ToCategoryFamilyRowAsync(cancellationToken);
        }


        /// <summary>
        /// Both table info properties return the same field, one typed as the base TableInfo and
        /// one as the specific table class.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public CategoryFamilyTableInfo CategoryFamilyTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Delegates to RowDefaulter with this row, so default values come from there and not from
        /// this class.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a new row with Name "Tools" and an empty Tooltip gives "CategoryFamily [New]
        /// [Dirty] (0) Tools, "; the empty checks skip blank fields, but the trailing ", " stays.
        /// </summary>
        public override string ToString()
        {
            string result;
            result = "CategoryFamily ";
            if (this.IsNew)
            {
                result += "[New] ";
            }
            if (this.IsDirty)
            {
                result += "[Dirty] ";
            }
            result += "(" + CategoryFamilyId.ToString() + ") ";
            if (_currentName != string.Empty)
            {
            	result += _currentName + ", ";
            }
            if (_currentTooltip != string.Empty)
            {
            	result += _currentTooltip + ", ";
            }
            return result;
        }

        /// <summary>
        /// Wraps the current id, not the persisted one, so after SetRowAsNew it yields -1.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentCategoryFamilyId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.CategoryFamilyId;
            }
        }

        /// <summary>
        /// Derived only from the persisted id, so a row counts as new until a load or successful
        /// save puts a non-zero key there.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedCategoryFamilyId == 0;
            }
        }

        /// <summary>
        /// Setting current to -1 while persisted is 0 makes IsDirty true even with no other edits,
        /// and InnerFieldValuePairs then sends -1 as the id for the insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedCategoryFamilyId = 0;
            _currentCategoryFamilyId = -1;
        }

        /// <summary>
        /// Dirtiness is computed, not flagged: if a property is set back to its persisted value,
        /// the row counts as clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentCategoryFamilyId != _persistedCategoryFamilyId ||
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

        /// <summary>
        /// For a new row every column is sent, the id included; for an existing row only the
        /// columns whose current value differs from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection values = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    values[_tableInfo.CategoryFamilyId] = S.Parameter(_currentCategoryFamilyId);
                    values[_tableInfo.Name] = S.Parameter(_currentName);
                    values[_tableInfo.Rank] = S.Parameter(_currentRank);
                    values[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    values[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
                    values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update is keyed by the persisted id, so a changed current id would target
                    // the wrong row; it is refused with SoIllegalOperationException instead.
                    if (_currentCategoryFamilyId != _persistedCategoryFamilyId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. CategoryFamily.CategoryFamilyId) should be the same for an SQL UPDATE command!");
                    }

                    if (_currentName != _persistedName)
                    {
                        values[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        values[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        values[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        values[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }
                // For an unchanged existing row the collection comes back empty.
                return values;
            }
        }

        /// <summary>
        /// Has no setter; the key is assigned through SetPrimaryKey, OnLoad or an index's
        /// UpdateRow.
        /// </summary>
        public virtual int CategoryFamilyId
        {
            get
            {
                return _currentCategoryFamilyId;
            }
        }

        /// <summary>
        /// Like the other setters below, it only stores the value; the equality guard triggers
        /// nothing else, and change tracking comes from IsDirty comparing against the persisted
        /// copy.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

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

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over the current one, id
        /// included.
        /// </summary>
        protected override void Reset()
        {
            _currentCategoryFamilyId = _persistedCategoryFamilyId;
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
        /// The table info is stored first because the reads that follow use its field objects. Each
        /// cast requires the reader to return exactly that CLR type. Reset at the end makes current
        /// equal persisted, so a freshly loaded row is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (CategoryFamilyTableInfo)tableInfo;
            _persistedCategoryFamilyId = (int)reader[_tableInfo.CategoryFamilyId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Touches only the current id; the persisted id catches up in OnSavedAsync after a
        /// successful insert, which is when IsNew turns false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentCategoryFamilyId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// On success the current values become the persisted ones before the base handler runs, so
        /// by then the row reads as clean and, with a non-zero id, as not new; on failure the
        /// persisted copy is left alone and the row stays dirty.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Other statement kinds, such as a delete, leave the persisted copy as it was.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedCategoryFamilyId = _currentCategoryFamilyId;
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
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by ref, so the validator can replace values in place; the
        /// persisted copy is left untouched.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentCategoryFamilyId, _tableInfo.CategoryFamilyId);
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

        [ExcludeFromCodeCoverage]
        public abstract partial class CategoryFamilyRowIdxBase : IdxBase<CategoryFamilyTableInfo>
        {
            /// <summary>
            /// Implicit conversion runs a full load through the synchronous ToCategoryFamilyRow, so
            /// `CategoryFamilyRow r = new IdxName("x");` queries the database.
            /// </summary>
            public static implicit operator CategoryFamilyRow(CategoryFamilyRowIdxBase pThis)
            {
                return pThis.ToCategoryFamilyRow();
            }

            /// <summary>
            /// Same as the single-row conversion, but loads a CategoryFamilyRows collection.
            /// </summary>
            public static implicit operator CategoryFamilyRows(CategoryFamilyRowIdxBase pThis)
            {
                return pThis.ToCategoryFamilyRows();
            }

            /// <summary>
            /// Every index shares the table info from TablesInfo, which the row constructor then
            /// adopts.
            /// </summary>
            protected CategoryFamilyRowIdxBase() : base(TablesInfo.GetCategoryFamilyTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public CategoryFamilyTableInfo CategoryFamilyTableInfo
            {
                get { return base.TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CategoryFamilyRow> ToCategoryFamilyRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads without a row load handler.
                return await ToCategoryFamilyRowAsync(null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CategoryFamilyRow> ToCategoryFamilyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this as the argument routes construction through the row constructor
                // that takes an index, so the row adopts this index's table info before loading.
                CategoryFamilyRow row = (CategoryFamilyRow)ClassFactory.Create(typeof(CategoryFamilyRow), [this]);

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CategoryFamilyRows> ToCategoryFamilyRowsAsync(CancellationToken cancellationToken = default)
            {
                // Loads the collection without a handler factory.
                return await ToCategoryFamilyRowsAsync(null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CategoryFamilyRows> ToCategoryFamilyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection gets this index, which defines what RowsLoadAsync selects.
                CategoryFamilyRows rows = new CategoryFamilyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class CategoryFamilyRowIdx : CategoryFamilyRowIdxBase
        {
            /// <summary>
            /// Adds no members; the concrete lookups derive from it.
            /// </summary>
            protected CategoryFamilyRowIdx() : base() { }
        }

        [ExcludeFromCodeCoverage]
        public class IdxCategoryFamilyId : CategoryFamilyRowIdx
        {
            /// <summary>
            /// The key value searched for, bound as a query parameter by InnerRestriction.
            /// </summary>
            private int _categoryFamilyId;

            public IdxCategoryFamilyId(int categoryFamilyId)
            {
                _categoryFamilyId = categoryFamilyId;
            }

            /// <summary>
            /// Writes the key straight into the row's current id field, since the CategoryFamilyId
            /// property has no setter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CategoryFamilyRow)baseRow)._currentCategoryFamilyId = _categoryFamilyId;
            }
            /// <summary>
            /// Builds "CategoryFamilyId equals parameter" against the index's own table info.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.CategoryFamilyId.Equal(S.Parameter(_categoryFamilyId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxName : CategoryFamilyRowIdx
        {
            /// <summary>
            /// Name searched for; it is compared by equality, with no pattern matching.
            /// </summary>
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Sets the current name field directly, so the persisted name keeps its old value and
            /// IsDirty compares against it.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CategoryFamilyRow)baseRow)._currentName = _name;
            }
            /// <summary>
            /// Equality restriction on the Name column with the name as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.Name.Equal(S.Parameter(_name)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CategoryFamilyRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction until one is set or combined in.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by comes from PrivateSelect.CreateOrderBy; callers change it through the
            /// OrderBy property rather than replacing it.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search carries no single column value to copy into the row, so nothing
            /// is written.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
            }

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

            /// <summary>
            /// Replaces whatever restriction was built up so far, including combinations made by
            /// RestrictionAnd and RestrictionOr.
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
            /// Has no setter; callers add sort terms to the returned instance.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Hides the inherited member of the same name. The first call simply stores the
            /// argument, and later calls wrap it: And(a), And(b), then RestrictionOr(c) yields (a
            /// AND b) OR c, grouped left to right.
            /// </summary>
            public new void RestrictionAnd(Restriction rightHandSide)
            {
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
            /// Same accumulation as RestrictionAnd but joined with Or; mixing both gives
            /// left-to-right grouping, not operator precedence.
            /// </summary>
            public new void RestrictionOr(Restriction rightHandSide)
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
    }

    /// <summary>
    /// Plain field holder mirroring the row's ten columns, with the same defaults as the row
    /// fields: empty strings and DateTime.MinValue.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CategoryFamilyRecordData
    {
        public int CategoryFamilyId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
