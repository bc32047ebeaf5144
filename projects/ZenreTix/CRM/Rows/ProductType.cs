/*
 * Holds one product-type row as two parallel sets of ten column values: persisted values, as last
 * loaded or saved, and current values, as edited through the properties. Comparing the two sets
 * gives IsNew, IsDirty and the column/value pairs for an INSERT (every column) or an UPDATE (only
 * changed columns). OnLoad fills the persisted set from a reader and then copies it to the current
 * set with Reset. OnSavedAsync copies the current set back to the persisted set after a successful
 * insert or update. Nested index classes describe a lookup (by id, by name, or by a caller-built
 * restriction and ordering) and build and load a row or row collection from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row type for the product-type table; it overrides TableRowBase members for field access,
    /// change tracking and save hooks, and implements IMDOListElement so a row can sit in an MDO
    /// list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProductTypeRow : TableRowBase, IMDOListElement
	{
        /// <summary>
        /// Column metadata for this table. The constructor sets it from the index or the shared
        /// table info, and OnLoad replaces it with the table info the reader was read with.
        /// </summary>
        private ProductTypeTableInfo _tableInfo;

        /// <summary>
        /// Persisted values as last loaded or saved. A persisted id of 0 is what makes IsNew true,
        /// so a freshly constructed row counts as new.
        /// </summary>
        protected int _persistedProductTypeId = 0;
        protected string _persistedName = string.Empty;
        protected short _persistedRank = 0;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;

        /// <summary>
        /// Current, edited values. IsDirty compares each one with its persisted counterpart, and
        /// Reset copies the persisted values back over them.
        /// </summary>
        protected int _currentProductTypeId = 0;
        protected string _currentName = string.Empty;
        protected short _currentRank = 0;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

 		/// <summary>
 		/// Name lookup lowercases the name and removes underscores, so "Product_Type_Id",
 		/// "productTypeId" and "PRODUCTTYPEID" all reach the same case. Unknown names throw
 		/// ArgumentException.
 		/// </summary>
 		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "producttypeid": return ProductTypeId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
            // Each value is unboxed to the column's exact type, so a boxed int given for a short
            // column such as Rank throws InvalidCastException. The primary key is never assignable
            // here and throws SoException.
            set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "producttypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; return;
                    case "rank": Rank = (short)value; return;
                    case "tooltip": Tooltip = (string)value; return;
                    case "deleted": Deleted = (short)value; return;
                    case "registered": Registered = (DateTime)value; return;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; return;
                    case "updated": Updated = (DateTime)value; return;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; return;
                    case "updatedcount": UpdatedCount = (short)value; return;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

        /// <summary>
        /// Uses the same name normalisation, casts and primary-key refusal as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                    case "producttypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; return;
                    case "rank": Rank = (short)value; return;
                    case "tooltip": Tooltip = (string)value; return;
                    case "deleted": Deleted = (short)value; return;
                    case "registered": Registered = (DateTime)value; return;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; return;
                    case "updated": Updated = (DateTime)value; return;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; return;
                    case "updatedcount": UpdatedCount = (short)value; return;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

        /// <summary>
        /// Answers only for fields of this table. For a loaded row, the field's parent must be this
        /// very TableInfo instance; for a new row, any table info that IsSameTable accepts will do.
        /// When the read right is missing, it returns the type's empty value (0, empty string or
        /// DateTime.MinValue) instead of the stored value. Fields of other tables give null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
		{
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
                    case "producttypeid": return _sentries.FieldRight(_tableInfo.ProductTypeId).CanDo(EFieldRight.Read) ? (object)_persistedProductTypeId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : String.Empty;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : (short)0;
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? (object)_persistedTooltip : String.Empty;
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? (object)_persistedDeleted : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
                    default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue. It is true only when the field right
		/// allows reading, and unknown names or foreign fields give false rather than throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
                    case "producttypeid": return _sentries.FieldRight(_tableInfo.ProductTypeId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
						return false;
				}
			}
			return false;
		}

		/// <summary>
		/// The index classes pass themselves in through ClassFactory, so the row shares the index's
		/// table info. When idx is null, the shared product-type table info is used instead.
		/// </summary>
		protected internal ProductTypeRow(ProductTypeRowIdxBase idx) : base(idx)
		{
            if (idx != null)
            {
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = (ProductTypeTableInfo)TablesInfo.GetProductTypeTableInfo();
			}
		}

        /// <summary>
        /// The constructor is protected internal, so outside code gets an empty row through the
        /// class factory.
        /// </summary>
        public static ProductTypeRow CreateNew()
        {
            return (ProductTypeRow)ClassFactory.Create(typeof(ProductTypeRow));
        }

        /// <summary>
        /// Loads only when the reader's id column is not null. Otherwise the empty row comes back
        /// with persisted id 0, so IsNew is true.
        /// </summary>
        public static ProductTypeRow GetFromReader(SoDataReader reader, ProductTypeTableInfo tableInfo)
		{
			ProductTypeRow row = CreateNew();
            if (reader[tableInfo.ProductTypeId] != null)
            {
				row.Load(reader, tableInfo);
			}
			return row;
		}

        /// <summary>
        /// CreateSyncVersion asks Zomp.SyncMethodGenerator to emit a synchronous twin of this
        /// method. The work itself is left to the search's row loader.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<ProductTypeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
            return await query.ToProductTypeRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxProductTypeId and loads through it; the index's restriction is
        /// ProductTypeId equal to the given value.
        /// </summary>
        public async static Task<ProductTypeRow> GetFromIdxProductTypeIdAsync(int productTypeId, CancellationToken cancellationToken = default)
        {
            IdxProductTypeId idx = new IdxProductTypeId(productTypeId);
            return await idx.ToProductTypeRowAsync(cancellationToken);        
		}

        /// <summary>
        /// Same as the id lookup, but the restriction compares the Name column with the given
        /// string.
        /// </summary>
        public async static Task<ProductTypeRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            IdxName idx = new IdxName(name);
            return await idx.ToProductTypeRowAsync(cancellationToken);        
		}

        /// <summary>
        /// Exposes the typed table info as the base TableInfo type; ProductTypeTableInfo below
        /// returns the same object with its concrete type.
        /// </summary>
        public override TableInfo TableInfo
		{
            get
            {
                return _tableInfo;
            }
		}

        public ProductTypeTableInfo ProductTypeTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

        /// <summary>
        /// Defaulting is left entirely to RowDefaulter with the given strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// Reads the raw current fields, with no field-right check. Example: a new row with id 0,
        /// Name "Software" and an empty Tooltip gives "ProductType [New] [Dirty] (0) Software, ".
        /// It is dirty because Name differs from the empty persisted name, and the trailing
        /// separator is kept.
        /// </summary>
        public override string ToString()
        {
            var sb = "ProductType ";
			if (IsNew) sb += "[New] ";
			if (IsDirty) sb += "[Dirty] ";
			sb += "(" + ProductTypeId + ") ";
			if (_currentName != String.Empty) sb += _currentName + ", ";
			if (_currentTooltip != String.Empty) sb += _currentTooltip + ", ";
			
			return sb;
        }

		/// <summary>
		/// Element type given to this row when it is used as an MDO list element; Key depends on
		/// it.
		/// </summary>
		protected MDOListElementType _nodeType;

		public MDOListElementType ElementType { get { return _nodeType; } set { _nodeType = value; } }

		/// <summary>
		/// The id is returned only for Item, Heading and HeadingLink elements; any other element
		/// type throws SoException.
		/// </summary>
		public int Key
		{
			get 
			{
				if (_nodeType == MDOListElementType.Item || _nodeType == MDOListElementType.Heading || _nodeType == MDOListElementType.HeadingLink)
				{
					return ProductTypeId;
				}

				throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
			}
		}

		/// <summary>
		/// The list element's value is the row object itself.
		/// </summary>
		public object Value { get { return this; } }

        /// <summary>
        /// The key parameter comes from the current id, which SetPrimaryKey or an id index can set
        /// before the row is saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentProductTypeId)); } } 
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ProductTypeId; } }
 		/// <summary>
 		/// Depends only on the persisted id; the current id and the other columns do not affect it.
 		/// </summary>
 		public override bool IsNew { get { return _persistedProductTypeId == 0; } }
        /// <summary>
        /// A persisted id of 0 makes IsNew true, so the next save builds the full INSERT column
        /// list. A current id of -1 differs from it, so IsDirty is true even when every other
        /// column matches. The other persisted columns are left untouched.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedProductTypeId = 0;
			_currentProductTypeId = -1;
        }
		/// <summary>
		/// True as soon as any one of the ten current/persisted pairs differs. Strings compare by
		/// value, so setting a column back to its loaded value makes the row clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
            {
                return (
					_currentProductTypeId != _persistedProductTypeId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount 
				);
            }
		}

        /// <summary>
        /// A new row sends every column, including the current id. An existing row sends only the
        /// columns whose current value differs from the persisted one. Example: a loaded row whose
        /// Rank went from 3 to 5, with nothing else changed, yields a collection holding only Rank.
        /// An unchanged existing row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
		{
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();
                if(IsNew)
				{
                    fvp[_tableInfo.ProductTypeId] = S.Parameter(_currentProductTypeId);
                    fvp[_tableInfo.Name] = S.Parameter(_currentName);
                    fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
                else
                {
                    // An update must not change the key, so a changed id throws
                    // SoIllegalOperationException before any column is added.
                    if(_currentProductTypeId != _persistedProductTypeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductType.ProductTypeId) should be the same for an SQL UPDATE command!", true);
                    }
					if(_currentName != _persistedName)
					{
                        fvp[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if(_currentRank != _persistedRank)
					{
                        fvp[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					}
					if(_currentTooltip != _persistedTooltip)
					{
                        fvp[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if(_currentDeleted != _persistedDeleted)
					{
                        fvp[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					}
					if(_currentRegistered != _persistedRegistered)
					{
                        fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
                        fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if(_currentUpdated != _persistedUpdated)
					{
                        fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
                        fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if(_currentUpdatedCount != _persistedUpdatedCount)
					{
                        fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fvp;
			}
		}

        /// <summary>
        /// Read-only. The current id changes only through SetPrimaryKey, OnLoad/Reset, SetRowAsNew
        /// or IdxProductTypeId.UpdateRow; the indexer refuses it.
        /// </summary>
        public virtual int ProductTypeId
		{
            get { return _currentProductTypeId; }
		}

        /// <summary>
        /// The setter only stores the current value; dirtiness is computed later by comparison.
        /// Example: Name loaded as "A", set to "B", is dirty; setting it back to "A" makes it clean
        /// again.
        /// </summary>
        public virtual String Name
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
		/// Discards unsaved edits by copying all ten persisted values over the current ones; OnLoad
		/// also calls it last.
		/// </summary>
		protected override void Reset()
		{
            _currentProductTypeId = _persistedProductTypeId;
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
		/// Takes the given table info first, so the field lookups below and the same-instance check
		/// in GetPersistedFieldValue use the table info the reader was built with. Each column is
		/// unboxed to its exact CLR type, and Reset at the end leaves the row clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
            _tableInfo = (ProductTypeTableInfo)tableInfo;
            _persistedProductTypeId = (Int32)reader[_tableInfo.ProductTypeId];
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedTooltip = (String)reader[_tableInfo.Tooltip];
            _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            Reset();
		}

        /// <summary>
        /// Sets only the current id. The persisted id follows in OnSavedAsync after a successful
        /// insert, so until then IsNew stays true.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
		{
            _currentProductTypeId = primaryKey;
		}

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only after a successful insert or update do the current values become the persisted
        /// ones; this makes IsDirty false, and IsNew false once the id is non-zero. After a failure
        /// both sets stay as they were, so the edits remain pending. The base hook runs in every
        /// case, after the copy.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedProductTypeId = _currentProductTypeId;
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
        /// Each current field is passed by ref, so the validator can replace a value in place
        /// before the field/value pairs are built from it.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentProductTypeId, _tableInfo.ProductTypeId);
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
        /// Synchronous search lookup, handled by the search's synchronous row loader.
        /// </summary>
        public static ProductTypeRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToProductTypeRow();
        }

        // Idx classes
        [ExcludeFromCodeCoverage]
        public abstract class ProductTypeRowIdxBase : IdxBase<ProductTypeTableInfo>
        {
            /// <summary>
            /// Assigning an index to a ProductTypeRow variable runs a synchronous database load
            /// through ToProductTypeRow, with no handler.
            /// </summary>
            public static implicit operator ProductTypeRow(ProductTypeRowIdxBase pThis)
            {
                return pThis.ToProductTypeRow();
            }

            /// <summary>
            /// As above, but the assignment loads a whole ProductTypeRows collection.
            /// </summary>
            public static implicit operator ProductTypeRows(ProductTypeRowIdxBase pThis)
            {
                return pThis.ToProductTypeRows();
            }

            /// <summary>
            /// Every index is bound to the shared product-type table info, which its restriction
            /// and the rows it builds use.
            /// </summary>
            protected ProductTypeRowIdxBase() : base(TablesInfo.GetProductTypeTableInfo())
			{
			}

            /// <summary>
            /// Kept as an alias of the inherited TableInfo, typed as ProductTypeTableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProductTypeTableInfo ProductTypeTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

            /// <summary>
            /// Same as the handler overload with a null handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeRow> ToProductTypeRowAsync(CancellationToken cancellationToken = default)
			{
                return await ToProductTypeRowAsync((ITableRowLoadHandler?)null, cancellationToken);
            }

            /// <summary>
            /// Creates the row through the factory with this index as the constructor argument, so
            /// the row takes the index's table info. It then loads the row using the optional
            /// handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeRow> ToProductTypeRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                ProductTypeRow row = (ProductTypeRow)ClassFactory.Create(typeof(ProductTypeRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Same as the handler-factory overload with a null factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeRows> ToProductTypeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToProductTypeRowsAsync(null, cancellationToken);
			}

            /// <summary>
            /// The collection is built around this index and then loads its rows, passing the
            /// optional handler factory through.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeRows> ToProductTypeRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                ProductTypeRows rows = new ProductTypeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous counterpart with a null handler; the implicit row conversion uses it.
            /// </summary>
            public ProductTypeRow ToProductTypeRow()
			{
                return ToProductTypeRow(null);
            }

            /// <summary>
            /// Follows the same factory-plus-load steps as the async version, but blocking.
            /// </summary>
            public ProductTypeRow ToProductTypeRow(ITableRowLoadHandler? handler)
            {
                ProductTypeRow row = (ProductTypeRow)ClassFactory.Create(typeof(ProductTypeRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous counterpart with a null handler factory; the implicit collection
            /// conversion uses it.
            /// </summary>
            public ProductTypeRows ToProductTypeRows()
            {
                return ToProductTypeRows(null);
			}

            /// <summary>
            /// Blocking version of ToProductTypeRowsAsync.
            /// </summary>
            public ProductTypeRows ToProductTypeRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                ProductTypeRows rows = new ProductTypeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Shared abstract base for the concrete lookups: by id, by name and the custom search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProductTypeRowIdx : ProductTypeRowIdxBase
		{
			protected ProductTypeRowIdx() : base()
			{
			}
        }

        /// <summary>
        /// Lookup by primary key. Its restriction is ProductTypeId equal to the stored id.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxProductTypeId : ProductTypeRowIdx
		{
			private int _productTypeId;

            public IdxProductTypeId(int productTypeId) : base()
			{
				_productTypeId = productTypeId;
			}

            /// <summary>
            /// Writes the looked-up id straight into the row's current id field, bypassing the
            /// read-only ProductTypeId property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((ProductTypeRow)baseRow)._currentProductTypeId = _productTypeId;
			}

            protected override Restriction InnerRestriction { get { return TableInfo.ProductTypeId.Equal(S.Parameter(_productTypeId)); } }
        }

        /// <summary>
        /// Lookup by the Name column. Its restriction is Name equal to the stored string.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : ProductTypeRowIdx
		{
			private string _name;

            public IdxName(string name) : base()
			{
				_name = name;
			}

            /// <summary>
            /// Writes the looked-up name straight into the row's current name field.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((ProductTypeRow)baseRow)._currentName = _name;
			}

            protected override Restriction InnerRestriction { get { return TableInfo.Name.Equal(S.Parameter(_name)); } }
        }

        // Custom Search Class
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductTypeRowIdx
		{
			/// <summary>
			/// Null until the caller assigns a restriction or calls RestrictionAnd or RestrictionOr
			/// for the first time.
			/// </summary>
			private Restriction? _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Starts with an empty ordering from PrivateSelect. Callers reach it through the
			/// OrderBy property, which has no setter.
			/// </summary>
			public CustomSearch() : base()
			{
                _orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A search has no single key value, so it copies nothing into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

            protected override Restriction? InnerRestriction { get { return _restriction; } }

            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the restriction. Later calls use the accumulated
			/// restriction as the left-hand side, so calls apply in order: RestrictionAnd(a),
			/// RestrictionAnd(b), RestrictionOr(c) builds a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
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
			/// Mirrors RestrictionAnd but combines with Or. On an empty search it also just stores
			/// the restriction.
			/// </summary>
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
	}

    /// <summary>
    /// Plain holder for the same ten columns, using the same empty-string and DateTime.MinValue
    /// defaults as the row's fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProductTypeRecordData
	{
		public int ProductTypeId;
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		public ProductTypeRecordData()
		{
		}
	}
}
