/*
 * Maps one row of the ProductCategoryGroupLink table onto an object that keeps two copies of each
 * of its eight columns: the values last loaded or saved, and the values being edited. A row is
 * loaded through an indexer object, either by primary key or by a CustomSearch restriction. The
 * indexer hands the row its table info and query, OnLoad fills the persisted copy, and Reset
 * mirrors it into the current copy. For saving, InnerFieldValuePairs lists columns from the two
 * copies, and OnSavedAsync copies current into persisted once an insert or update succeeds. IsNew
 * and IsDirty are derived purely from comparing the two copies, with no separate flags.
 */
#pragma warning disable 1591
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;

using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This Class represents the Database table ProductCategoryGroupLink, that is a row by row copy
    /// of the ProductCategoryGroupLink table.
    /// </summary>
    /// <example>
    /// To find a specific ProductCategoryGroupLinkId, use an indexer class:
    /// <code>
    /// ProductCategoryGroupLinkRow row = new ProductCategoryGroupLinkRow.IdxProductCategoryGroupLinkId(11792).ToProductCategoryGroupLinkRow();
    /// row.GroupId = 2;
    /// </code>
    /// </example>
    /// <example>
    /// To create a new ProductCategoryGroupLink, you don't need to specify any indexer:
    /// <code>
    /// ProductCategoryGroupLinkRow row = ProductCategoryGroupLinkRow.CreateNew();
    /// row.ProductCategoryId = 1;
    /// row.GroupId = 2;
    /// </code>
    /// </example>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductCategoryGroupLinkRow : TableRowBase
    {
        // This is a "persisted" variable list, that keeps the persisted row data (db data) as the row is read form the database
        protected int _persistedProductCategoryGroupLinkId = (int)0;
        /// <summary>
        /// Persisted values start at 0 and DateTime.MinValue, so a freshly created row has a
        /// persisted id of 0, which IsNew reads as not yet stored.
        /// </summary>
        protected int _persistedProductCategoryId = (int)0;
        protected int _persistedGroupId = (int)0;
        protected DateTime _persistedRegistered = (DateTime)DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = (int)0;
        protected DateTime _persistedUpdated = (DateTime)DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = (int)0;
        protected Int16 _persistedUpdatedCount = (Int16)0;

        // This is current variablelist, the values are the current set of values, but they haven not been persisted to the db yet.
        protected int _currentProductCategoryGroupLinkId = (int)0;
        /// <summary>
        /// Edits land only in these fields; they become persisted only after a successful save in
        /// OnSavedAsync, or are thrown away by Reset.
        /// </summary>
        protected int _currentProductCategoryId = (int)0;
        protected int _currentGroupId = (int)0;
        protected DateTime _currentRegistered = (DateTime)DateTime.MinValue;
        protected int _currentRegisteredAssociateId = (int)0;
        protected DateTime _currentUpdated = (DateTime)DateTime.MinValue;
        protected int _currentUpdatedAssociateId = (int)0;
        protected Int16 _currentUpdatedCount = (Int16)0;

        /// <summary>
        /// Table metadata used for every column lookup; set from the indexer or the default table
        /// info in the constructor, and replaced in OnLoad by the table info the reader was read
        /// with.
        /// </summary>
        private ProductCategoryGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// Returns table columns from the current row 
        /// </summary>
        /// <param name="fieldName">ProductCategoryGroupLink table columnnames: <br />
        ///ProductCategoryGroupLinkId<br />
        ///ProductCategoryId<br />
        ///GroupId<br />
        ///Registered<br />
        ///RegisteredAssociateId<br />
        ///Updated<br />
        ///UpdatedAssociateId<br />
        ///UpdatedCount<br />
        /// </param>
        public override object this[string fieldName] { 
            get 
            {
                // Matching ignores case and underscores, so "Group_Id", "GROUPID" and "groupId"
                // all reach GroupId; an unknown name throws ArgumentException rather than
                // returning null.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Getters return the current, possibly edited values; the stored values are
                    // read through GetPersistedFieldValue instead.
                    case "productcategorygrouplinkid":
                        return ProductCategoryGroupLinkId;
                    case "productcategoryid":
                        return ProductCategoryId;
                    case "groupid":
                        return GroupId;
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
                // Values are unboxed with a direct cast, so the boxed type must match exactly: a
                // boxed long or a null passed for GroupId throws instead of being converted.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "productcategorygrouplinkid":
                        // The primary key is read-only here; the current id only changes through
                        // SetPrimaryKey, SetRowAsNew or an id indexer's UpdateRow.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "productcategoryid":
                        ProductCategoryId = (Int32)value;       
                        break;
                    case "groupid":
                        GroupId = (Int32)value;       
                        break;
                    case "registered":
                        Registered = (DateTime)value;       
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (Int32)value;       
                        break;
                    case "updated":
                        Updated = (DateTime)value;       
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (Int32)value;       
                        break;
                    case "updatedcount":
                        UpdatedCount = (Int16)value;       
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name matching, cast rules and primary-key refusal as the indexer setter, offered as
        /// an override hook for the base class.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "productcategorygrouplinkid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "productcategoryid":
                    ProductCategoryId = (Int32)value;
                    return;
                case "groupid":
                    GroupId = (Int32)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only answers for a field of this row's table: a loaded row requires the very same
            // TableInfo instance, while a new row accepts any TableInfo that IsSameTable reports
            // as the same table. Any other field yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "productcategorygrouplinkid":
                        // Without read right on the column the caller gets the type's default (0,
                        // or DateTime.MinValue for dates) instead of the stored value, so a 0 here
                        // does not prove the stored value is 0.
                        return _sentries.FieldRight(_tableInfo.ProductCategoryGroupLinkId).CanDo(EFieldRight.Read) ? ((object)_persistedProductCategoryGroupLinkId ?? (object)0) : 0;
                    case "productcategoryid":
                        return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read) ? ((object)_persistedProductCategoryId ?? (object)0) : 0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? ((object)_persistedGroupId ?? (object)0) : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? ((object)_persistedRegistered ?? (object)DateTime.MinValue) : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? ((object)_persistedRegisteredAssociateId ?? (object)0) : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? ((object)_persistedUpdated ?? (object)DateTime.MinValue) : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? ((object)_persistedUpdatedAssociateId ?? (object)0) : 0;
                    case "updatedcount":
                        // The fallback is a short 0 so the boxed type matches the Int16 column in
                        // both branches.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? ((object)_persistedUpdatedCount ?? (short)0) : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check and read-right check as GetPersistedFieldValue, but
            // returns false for an unknown column name instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "productcategorygrouplinkid":
                        return _sentries.FieldRight(_tableInfo.ProductCategoryGroupLinkId).CanDo(EFieldRight.Read);
                    case "productcategoryid":
                        return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// With an indexer the row shares the indexer's table info; a null indexer falls back to
        /// the default ProductCategoryGroupLink table info.
        /// </summary>
        protected internal ProductCategoryGroupLinkRow(  ProductCategoryGroupLinkRowIdxBase idx) : base (idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetProductCategoryGroupLinkTableInfo();
            }
        }

        /// <summary>
        /// Creates a new ProductCategoryGroupLink object which represents a new row in the ProductCategoryGroupLink Table
        /// </summary>
        public static ProductCategoryGroupLinkRow CreateNew()
        {
            // The row comes from the class factory rather than a direct constructor call; with
            // persisted id 0 it starts out new and, since both copies hold the same defaults, not
            // dirty.
            return (ProductCategoryGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductCategoryGroupLinkRow));
        }
        
        /// <summary>
        /// Creates a new ProductCategoryGroupLink object from a Database Reader 
        /// </summary>
        /// <param name="reader">A SoDataReader that contins raw ProductCategoryGroupLink Rows</param>
        public static ProductCategoryGroupLinkRow GetFromReader(SoDataReader reader, ProductCategoryGroupLinkTableInfo tableInfo)
        {
            // A null id in the reader yields a blank new row rather than null, so callers always
            // get an object and must check IsNew to tell the cases apart.
            ProductCategoryGroupLinkRow row = CreateNew();
            if (reader[tableInfo.ProductCategoryGroupLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductCategoryGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            // Delegates to the search object's own loader, so the row takes its table info and
            // restriction from that search.
            return await query.ToProductCategoryGroupLinkRowAsync(cancellationToken);
        }

        public static async Task<ProductCategoryGroupLinkRow> GetFromIdxProductCategoryGroupLinkIdAsync(int productCategoryGroupLinkId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key indexer and loads through it; for example id 42 produces the
            // restriction ProductCategoryGroupLinkId = 42.
            IdxProductCategoryGroupLinkId idx = new ProductCategoryGroupLinkRow.IdxProductCategoryGroupLinkId(productCategoryGroupLinkId);
            return await idx.ToProductCategoryGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the same instance as ProductCategoryGroupLinkTableInfo, typed as the general
        /// TableInfo the base class works with.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Returns the SpecialTableInfo for this row.
        /// </summary>
        public ProductCategoryGroupLinkTableInfo ProductCategoryGroupLinkTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Calculates and assigns default values to the fields of the row.
        /// </summary>
        /// <param name="strategy">The strategy to use when assigning default values.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default calculation is handed entirely to RowDefaulter, which receives this row and
            // the chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // For a created but unsaved row, which is new and not dirty, the result is
            // "ProductCategoryGroupLink [New] (0) ", trailing space included.
            string retval = "ProductCategoryGroupLink ";
            if (IsNew) retval += "[New] ";
            if (IsDirty) retval += "[Dirty] ";
            retval += "(" + ProductCategoryGroupLinkId + ") ";

            return retval;
        }
        
        /// <summary>
        /// Uses the current id, not the persisted one, so a key set by SetPrimaryKey or an id
        /// indexer is the one the row is addressed by.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentProductCategoryGroupLinkId)); } }
        protected override FieldInfo InnerPrimaryKey { get { return (_tableInfo.ProductCategoryGroupLinkId); } }

        public override bool IsNew 
        { 
        	get 
        	{ 
        		// Only the persisted id decides newness: a row stays new after SetPrimaryKey until
        		// OnSavedAsync copies the id across, and a loaded row whose stored id is 0 would
        		// also count as new.
        		return _persistedProductCategoryGroupLinkId == 0; 
        	} 
        } 
		
		public override void SetRowAsNew()
		{
			// Clearing the persisted id makes IsNew true, and setting the current id to -1 makes
			// it differ from 0, so IsDirty is also true and InnerFieldValuePairs takes the new-row
			// branch with id -1.
			_persistedProductCategoryGroupLinkId = 0;
			_currentProductCategoryGroupLinkId = -1;
		}

        public override bool IsDirty
        {
            get
            {
                // Because && binds tighter than ||, the leading true only combines with the id
                // comparison, and the whole expression is true when any one of the eight columns
                // differs. Setting a property back to its loaded value makes the row clean again,
                // since no separate change flag is kept.
                return (true
                    && _currentProductCategoryGroupLinkId != _persistedProductCategoryGroupLinkId
                    || _currentProductCategoryId != _persistedProductCategoryId
                    || _currentGroupId != _persistedGroupId
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
				);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                
				// A new row sends every column, including the current id and unchanged defaults; a
				// stored row sends only the columns whose current value differs from the persisted
				// one.
				if (IsNew)
                {
                    pairs[_tableInfo.ProductCategoryGroupLinkId] = S.Parameter(_currentProductCategoryGroupLinkId);
                    pairs[_tableInfo.ProductCategoryId] = S.Parameter(_currentProductCategoryId);
                    pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
                else
                {
	                // The primary key is never part of the pairs for a stored row; a current id
	                // that differs from the persisted one throws SoIllegalOperationException
	                // instead.
	                if (_currentProductCategoryGroupLinkId != _persistedProductCategoryGroupLinkId) throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ProductCategoryGroupLink.ProductCategoryGroupLinkId) should be the same for an SQL UPDATE command!", true);
                    // Example: a row loaded with GroupId 2 and edited to GroupId 5 yields a
                    // collection holding only GroupId = 5; with no edits the collection is empty.
                    if (_currentProductCategoryId != _persistedProductCategoryId)
                    {
                        pairs[_tableInfo.ProductCategoryId] = S.Parameter(_currentProductCategoryId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        pairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
					if(_currentRegistered != _persistedRegistered)
					{
						pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
					if(_currentUpdated != _persistedUpdated)
					{
						pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
				}

                return pairs;
            }
        }
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: ProductCategoryGroupLinkId
        /// </summary>
        public virtual int ProductCategoryGroupLinkId { get { return _currentProductCategoryGroupLinkId; } }
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: ProductCategoryId
        /// </summary>
        public virtual int ProductCategoryId 
        { 
            get 
            { 
                return _currentProductCategoryId; 
            } 
            set 
            { 
                // Only the current value is assigned; dirtiness follows from comparing it with the
                // persisted copy, so there is no notification or flag to maintain.
                if (_currentProductCategoryId != value)
                {
                    _currentProductCategoryId = value;
                }
            } 
        }
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: GroupId
        /// </summary>
        public virtual int GroupId 
        { 
            get 
            { 
                return _currentGroupId; 
            } 
            set 
            { 
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            } 
        }
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: Registered
        /// </summary>
        public virtual DateTime Registered 
        { 
            get 
            { 
                return _currentRegistered; 
            } 
            set 
            { 
                // This class does not fill Registered itself; any defaulting goes through
                // SetDefaultsAsync and RowDefaulter.
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            } 
        }
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: RegisteredAssociateId
        /// </summary>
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
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: Updated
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
        /// This property represents the ProductCategoryGroupLink column: UpdatedAssociateId
        /// </summary>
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
        
        /// <summary>
        /// This property represents the ProductCategoryGroupLink column: UpdatedCount
        /// </summary>
        public virtual Int16 UpdatedCount 
        { 
            get 
            { 
                return _currentUpdatedCount; 
            } 
            set 
            { 
                // Int16 holds at most 32767; an unchecked increment past that wraps to -32768
                // before it ever reaches this setter.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            } 
        }
        
        protected override void Reset()
        {
            // Discards all edits, including a current id set by SetPrimaryKey, so afterwards
            // IsDirty is false.
            _currentProductCategoryGroupLinkId = _persistedProductCategoryGroupLinkId;
            _currentProductCategoryId = _persistedProductCategoryId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires the specialised table info; the row adopts it so later column
            // lookups use the table info the reader was built with.
            _tableInfo = (ProductCategoryGroupLinkTableInfo) tableInfo;
            // Each column is cast straight from the reader value, so its boxed type must match the
            // column type exactly.
            _persistedProductCategoryGroupLinkId = (int) reader[_tableInfo.ProductCategoryGroupLinkId];
            _persistedProductCategoryId = (int) reader[_tableInfo.ProductCategoryId];
            _persistedGroupId = (int) reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
            // Copying the loaded values into the current set leaves the row clean and, for a
            // nonzero id, not new.
            Reset();
        }
        
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes; IsNew stays true until OnSavedAsync copies it into the
            // persisted id.
            _currentProductCategoryGroupLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After a successful insert or update the current values become the persisted
                // ones, which clears IsDirty and, once the id is nonzero, IsNew. Other SQL types
                // and failed saves leave both copies as they were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedProductCategoryGroupLinkId = _currentProductCategoryGroupLinkId;
                    _persistedProductCategoryId = _currentProductCategoryId;
                    _persistedGroupId = _currentGroupId;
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
        /// Populates the rowValidator object t contain all invalid values of the row.
        /// </summary>
        /// <param name="rowValidator">The validator object used to validate this row.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can both inspect and replace the
            // current value in place.
            rowValidator.ValidateField( ref _currentProductCategoryGroupLinkId, _tableInfo.ProductCategoryGroupLinkId);
            rowValidator.ValidateField( ref _currentProductCategoryId, _tableInfo.ProductCategoryId);
            rowValidator.ValidateField( ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, going through the search's own loader.
        /// </summary>
        public static ProductCategoryGroupLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToProductCategoryGroupLinkRow();
        }

#region Class ProductCategoryGroupLinkRowIdxBase

        /// <summary>
        /// Base for every way of locating rows: subclasses supply the restriction, and the methods
        /// here create a row or a row collection bound to this indexer and load it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductCategoryGroupLinkRowIdxBase : IdxBase<ProductCategoryGroupLinkTableInfo>
        {
            /// <summary>
            /// The implicit conversion runs a database load, so simply assigning an indexer to a
            /// row variable queries the database.
            /// </summary>
            public static implicit operator ProductCategoryGroupLinkRow(ProductCategoryGroupLinkRowIdxBase pThis)
            {
                return pThis.ToProductCategoryGroupLinkRow();
            }

            public static implicit operator ProductCategoryGroupLinkRows(ProductCategoryGroupLinkRowIdxBase pThis)
            {
                return pThis.ToProductCategoryGroupLinkRows();
            }

            /// <summary>
            /// Every indexer is built on the default ProductCategoryGroupLink table info, which the
            /// rows it loads then share.
            /// </summary>
            protected ProductCategoryGroupLinkRowIdxBase()
                : base (TablesInfo.GetProductCategoryGroupLinkTableInfo())
            {}

            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.ProductCategoryGroupLinkTableInfo ProductCategoryGroupLinkTableInfo { get { return base.TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryGroupLinkRow> ToProductCategoryGroupLinkRowAsync(
                CancellationToken cancellationToken = default)
            {
                // Passes no load handler; the null-forgiving operator only silences the nullable
                // warning.
                return await ToProductCategoryGroupLinkRowAsync(null!, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryGroupLinkRow> ToProductCategoryGroupLinkRowAsync(
                ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this indexer as the construction argument gives the row the indexer's
                // table info before RowLoadAsync queries it.
                ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductCategoryGroupLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryGroupLinkRows> ToProductCategoryGroupLinkRowsAsync(
                CancellationToken cancellationToken = default)
            {
                return await ToProductCategoryGroupLinkRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryGroupLinkRows> ToProductCategoryGroupLinkRowsAsync(
                ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this indexer, and RowsLoadAsync fills it using the
                // optional handler factory.
                ProductCategoryGroupLinkRows rows = new ProductCategoryGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public ProductCategoryGroupLinkRow ToProductCategoryGroupLinkRow()
            {
                return ToProductCategoryGroupLinkRow((ITableRowLoadHandler?)null);
            }

            /// <summary>
            /// Creates a ProductCategoryGroupLinkRow, loads it from this indexer instance and 
            /// returns it. 
            /// </summary>
            /// <param name="handler">An optional <c>ITableRowLoadHandler</c>.</param>
            /// <returns>The loaded row.</returns>
            public ProductCategoryGroupLinkRow ToProductCategoryGroupLinkRow(ITableRowLoadHandler? handler)
            {
                // Synchronous counterpart of the async loader: the row gets this indexer as its
                // construction argument, then RowLoad fills it.
                ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductCategoryGroupLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Loads the rows that this indexer instance represents into a row collection.
            /// </summary>        
            public ProductCategoryGroupLinkRows ToProductCategoryGroupLinkRows()
            {
                return ToProductCategoryGroupLinkRows((ITableRowLoadHandlerFactory?)null);
            }

            public ProductCategoryGroupLinkRows ToProductCategoryGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                ProductCategoryGroupLinkRows rows = new ProductCategoryGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

#endregion Class ProductCategoryGroupLinkRowIdxBase

#region Class ProductCategoryGroupLinkRowIdx

        /// <summary>
        /// Adds no members; a shared abstract parent for the id indexer and CustomSearch.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductCategoryGroupLinkRowIdx : ProductCategoryGroupLinkRowIdxBase
        {}

#endregion Class ProductCategoryGroupLinkRowIdx
    
#region Class IdxProductCategoryGroupLinkId

        /// <summary>
        /// Locates a row by its primary key value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxProductCategoryGroupLinkId : ProductCategoryGroupLinkRowIdx
        {
            private int _productCategoryGroupLinkId;

            public IdxProductCategoryGroupLinkId(int productCategoryGroupLinkId)
            {
                _productCategoryGroupLinkId = productCategoryGroupLinkId;
            }

            /// <summary>
            /// Writes the sought id into the row's current id; the persisted id is untouched, so
            /// this call alone does not change IsNew.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
               	ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)baseRow;
               	row._currentProductCategoryGroupLinkId = _productCategoryGroupLinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id goes in as a parameter rather than as SQL text; for example 42 yields
                    // a restriction binding the value 42.
                    return TableInfo.ProductCategoryGroupLinkId.Equal(S.Parameter(_productCategoryGroupLinkId));
                }
            }
        }

#endregion Class IdxProductCategoryGroupLinkId

#region Class CustomSearch

        /// <summary>
        /// Free-form query over the table; until a restriction is set InnerRestriction returns
        /// null, and the ordering is the OrderBy created in the constructor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductCategoryGroupLinkRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Does nothing, since a search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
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

            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built so far by RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                // No setter: the OrderBy created in the constructor is the one InnerOrderBy always
                // returns.
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction as is; later calls extend it left to
                // right, so And(a), Or(b), And(c) gives a.Or(b).And(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same build-up as RestrictionAnd, but joined with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    
#endregion Class CustomSearch
    }

    /// <summary>
    /// Plain data holder for the fields of one ProductCategoryGroupLink row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductCategoryGroupLinkRecordData
    {
        /// <summary>
        /// Defaults match the row's own: 0 for numbers and DateTime.MinValue for dates, with no
        /// persisted/current split and no change tracking.
        /// </summary>
        public int ProductCategoryGroupLinkId;
        public int ProductCategoryId;
        public int GroupId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public Int16 UpdatedCount;
    }
}
