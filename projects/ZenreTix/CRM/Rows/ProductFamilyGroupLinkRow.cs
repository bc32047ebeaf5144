/*
 * Wraps one ProductFamilyGroupLink record and tracks its changes for saving. Every column is held
 * twice: a persisted copy, filled by OnLoad and refreshed by OnSavedAsync after a successful
 * insert or update, and a current copy that the properties, the string indexer and
 * InternalSetValue edit. IsNew, IsDirty and InnerFieldValuePairs all work by comparing the two
 * copies, so a save sends either every column or only the changed ones. The nested index classes
 * supply the WHERE restriction and build rows or row lists from it: IdxProductFamilyGroupLinkId
 * matches on the key, and CustomSearch takes a restriction and ordering put together by the
 * caller.
 */
#pragma warning disable

namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Data;

	/// <summary>
	/// Table: ProductFamilyGroupLink
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProductFamilyGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Metadata for the columns of this table. The constructor sets it, and OnLoad replaces it
		/// with the table info passed to it.
		/// </summary>
		private ProductFamilyGroupLinkTableInfo _tableInfo;
		/// <summary>
		/// Values as last read from or written to the database; a persisted key of 0 is what makes
		/// IsNew true.
		/// </summary>
		protected int            _persistedProductFamilyGroupLinkId;
		protected int            _persistedProductFamilyId;
		protected int            _persistedGroupId;
		protected int            _persistedRegisteredAssociateId;
		protected int            _persistedUpdatedAssociateId;
		protected short          _persistedUpdatedCount;
		/// <summary>
		/// Working values that callers edit; when they differ from the persisted copy, the row
		/// counts as dirty.
		/// </summary>
		protected int            _currentProductFamilyGroupLinkId;
		protected int            _currentProductFamilyId;
		protected int            _currentGroupId;
		protected int            _currentRegisteredAssociateId;
		protected int            _currentUpdatedAssociateId;
		protected short          _currentUpdatedCount;

		/// <summary>
		/// Gives access to a column by name: the name is lower-cased and its underscores removed,
		/// so "Product_Family_Id" and "productFamilyId" both reach ProductFamilyId; an unknown name
		/// throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "productfamilygrouplinkid":       return this.ProductFamilyGroupLinkId;
					case "productfamilyid":                return this.ProductFamilyId;
					case "groupid":                        return this.GroupId;
					case "registered":                     return this.Registered;
					case "registeredassociateid":          return this.RegisteredAssociateId;
					case "updated":                        return this.Updated;
					case "updatedassociateid":             return this.UpdatedAssociateId;
					case "updatedcount":                   return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key has no public setter; it changes only through SetPrimaryKey or an
					// index's UpdateRow. The casts below are unboxing casts, so a boxed value of
					// another type (for example a long for an int column) throws
					// InvalidCastException.
					case "productfamilygrouplinkid":       throw new SoException("It is not possible assign a value to the primary key.", true);
					case "productfamilyid":                this.ProductFamilyId = (int)value; break;
					case "groupid":                        this.GroupId = (int)value; break;
					case "registered":                     this.Registered = (DateTime)value; break;
					case "registeredassociateid":          this.RegisteredAssociateId = (int)value; break;
					case "updated":                        this.Updated = (DateTime)value; break;
					case "updatedassociateid":             this.UpdatedAssociateId = (int)value; break;
					case "updatedcount":                   this.UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter, and also rejects the primary
		/// key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "productfamilygrouplinkid":       throw new SoException("It is not possible assign a value to the primary key.", true);
				case "productfamilyid":                this.ProductFamilyId = (int)value; break;
				case "groupid":                        this.GroupId = (int)value; break;
				case "registered":                     this.Registered = (DateTime)value; break;
				case "registeredassociateid":          this.RegisteredAssociateId = (int)value; break;
				case "updated":                        this.Updated = (DateTime)value; break;
				case "updatedassociateid":             this.UpdatedAssociateId = (int)value; break;
				case "updatedcount":                   this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted (not current) value of a column of this table, or null if the
		/// field belongs to another table.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Since && binds tighter than ||, this reads as: the field's parent is this very
			// TableInfo object and the row is loaded, or the parent only needs IsSameTable to
			// match while the row is new.
			if ((object)field.Parent == (object)this.TableInfo && IsNew == false || (field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// A column the caller may not read yields its type's default (0 or
					// DateTime.MinValue) instead of the stored value.
					case "productfamilygrouplinkid":    return _sentries.FieldRight(_tableInfo.ProductFamilyGroupLinkId).CanDo(EFieldRight.Read) ? _persistedProductFamilyGroupLinkId  : default(int);
					case "productfamilyid":             return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo(EFieldRight.Read) ? _persistedProductFamilyId           : default(int);
					case "groupid":                     return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId                   : default(int);
					case "registered":                  return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered             : DateTime.MinValue;
					case "registeredassociateid":       return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId  : default(int);
					case "updated":                     return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated                  : DateTime.MinValue;
					case "updatedassociateid":          return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId     : default(int);
					case "updatedcount":                return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount           : default(short);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns true only when the field belongs to this table and the read right allows it; an
		/// unknown name here falls through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((object)field.Parent == (object)this.TableInfo && IsNew == false || (field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "productfamilygrouplinkid":   return _sentries.FieldRight(_tableInfo.ProductFamilyGroupLinkId).CanDo(EFieldRight.Read);
					case "productfamilyid":            return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo(EFieldRight.Read);
					case "groupid":                    return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered":                 return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":      return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":         return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":               return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		/// The DateTime pairs start at MinValue, the same value the record-data class and the
		/// unreadable case of GetPersistedFieldValue use.
		/// </summary>
		protected DateTime       _persistedRegistered             = System.DateTime.MinValue;
		protected DateTime       _persistedUpdated                = System.DateTime.MinValue;
		protected DateTime       _currentRegistered               = System.DateTime.MinValue;
		protected DateTime       _currentUpdated                  = System.DateTime.MinValue;

		#region body template

		/// <summary>
		/// When an index is given, its table metadata is used, so the row and the index refer to
		/// the same TableInfo; when idx is null, the table-wide metadata is used.
		/// </summary>
		protected internal ProductFamilyGroupLinkRow(ProductFamilyGroupLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = (ProductFamilyGroupLinkTableInfo)idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetProductFamilyGroupLinkTableInfo();
		}

		public static new ProductFamilyGroupLinkRow CreateNew()
		{
			return (ProductFamilyGroupLinkRow)ClassFactory.Create(typeof(ProductFamilyGroupLinkRow));
		}

		/// <summary>
		/// Fills the row only when the reader holds a non-null key value; otherwise the fresh row
		/// from CreateNew is returned without loading anything.
		/// </summary>
		public static ProductFamilyGroupLinkRow GetFromReader(SoDataReader reader, ProductFamilyGroupLinkTableInfo tableInfo)
		{
			var row = CreateNew();
			if (reader[tableInfo.ProductFamilyGroupLinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		public static async Task<ProductFamilyGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToProductFamilyGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a key index for the id and loads through it, so a single row comes back for that
		/// key.
		/// </summary>
		public static async Task<ProductFamilyGroupLinkRow> GetFromIdxProductFamilyGroupLinkIdAsync(int productFamilyGroupLinkId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxProductFamilyGroupLinkId(productFamilyGroupLinkId);
			return await idx.ToProductFamilyGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get read-write access to the table metadata.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Get read-write access to the table metadata.
		/// </summary>
		public ProductFamilyGroupLinkTableInfo ProductFamilyGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}
		
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// For a row after SetRowAsNew this gives "ProductFamilyGroupLink [New] [Dirty] (-1) "; for
		/// a loaded row with id 42 and no edits, "ProductFamilyGroupLink (42) ".
		/// </summary>
		public override string ToString()
		{
			string returnValue = "ProductFamilyGroupLink ";
			if (this.IsNew)
				returnValue += "[New] ";
			if (this.IsDirty)
				returnValue += "[Dirty] ";

			returnValue += "(";
			returnValue += this.ProductFamilyGroupLinkId.ToString();
			returnValue += ") ";

			return returnValue;
		}

		/// <summary>
		/// The key parameter is built from the current id, so a key set by SetPrimaryKey is used
		/// before it has been persisted.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentProductFamilyGroupLinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ProductFamilyGroupLinkId; }
		}
		/// <summary>
		/// A row counts as new exactly while its persisted key is 0; OnLoad and a successful save
		/// are what change that.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedProductFamilyGroupLinkId == default(int); }
		}
		/// <summary>
		/// Zeroes the persisted key so IsNew is true, and sets the current key to -1 so it differs
		/// from 0 and IsDirty is true as well.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedProductFamilyGroupLinkId = default(int);
			_currentProductFamilyGroupLinkId = default(int) - 1;
		}

		/// <summary>
		/// True when any of the eight current/persisted pairs differs; after Reset, or after a
		/// successful insert or update, all eight match and this is false.
		/// </summary>
		public override bool IsDirty
		{
			get { return _currentProductFamilyGroupLinkId != _persistedProductFamilyGroupLinkId ||
			             _currentProductFamilyId != _persistedProductFamilyId ||
			             _currentGroupId != _persistedGroupId ||
			             _currentRegistered != _persistedRegistered ||
			             _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
			             _currentUpdated != _persistedUpdated ||
			             _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
			             _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column-to-parameter pairs for the SQL command: every column for an insert,
		/// only the changed columns for an update.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// A new row sends all eight columns, the key included, whether or not they were
				// edited.
				if (this.IsNew)
				{
					fieldValuePairs[_tableInfo.ProductFamilyGroupLinkId] = S.Parameter(_currentProductFamilyGroupLinkId);
					fieldValuePairs[_tableInfo.ProductFamilyId] = S.Parameter(_currentProductFamilyId);
					fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update locates the row by its key, so a current key that differs from the
					// persisted one stops the update with an exception.
					if (_currentProductFamilyGroupLinkId != _persistedProductFamilyGroupLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductFamilyGroupLink.ProductFamilyGroupLinkId) should be the same for an SQL UPDATE command!", true);

					// Only differing pairs go in: if a loaded row's GroupId goes from 5 to 7 and
					// nothing else changes, only GroupId is sent; with no changes the collection
					// is empty.
					if (_currentProductFamilyId != _persistedProductFamilyId)
						fieldValuePairs[_tableInfo.ProductFamilyId] = S.Parameter(_currentProductFamilyId);
					if (_currentGroupId != _persistedGroupId)
						fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Read-only: the key is written only by SetPrimaryKey, OnLoad, Reset and
		/// IdxProductFamilyGroupLinkId.UpdateRow.
		/// </summary>
		public virtual int ProductFamilyGroupLinkId
		{
			get { return _currentProductFamilyGroupLinkId; }
		}

		public virtual int ProductFamilyId
		{
			get { return _currentProductFamilyId; }
			set
			{
				// The value is stored only when it differs; setting a field back to its persisted
				// value makes that field clean again, because IsDirty compares values, not setter
				// calls.
				if (_currentProductFamilyId != value)
				{
					_currentProductFamilyId = value;
				}
			}
		}

		public virtual int GroupId
		{
			get { return _currentGroupId; }
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
				}
			}
		}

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



		/// <summary>
		/// Copies every persisted value back over the current one, dropping unsaved edits so
		/// IsDirty becomes false.
		/// </summary>
		protected override void Reset()
		{
			_currentProductFamilyGroupLinkId = _persistedProductFamilyGroupLinkId;
			_currentProductFamilyId = _persistedProductFamilyId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Remember, for inheritance, derived tables might sneak in through the class factory.
			// Therefor, set the tableInfo to make sure the access to the right metadata.
			_tableInfo = (ProductFamilyGroupLinkTableInfo)tableInfo;


			// These unboxing casts need the reader to give exactly int, DateTime or short; a
			// DBNull or a value of another type throws InvalidCastException.
			_persistedProductFamilyGroupLinkId = (int)reader[_tableInfo.ProductFamilyGroupLinkId];
			_persistedProductFamilyId = (int)reader[_tableInfo.ProductFamilyId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];


			// Reset runs after the persisted values are read, so the current copy starts equal to
			// the loaded data.
			Reset();
		}

		/// <summary>
		/// Changes only the current key; the persisted key stays 0, so IsNew stays true until
		/// OnSavedAsync copies the values after a successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentProductFamilyGroupLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{



			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update the current values become the persisted ones, so the
		/// row turns clean and, once its key is non-zero, no longer new.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Any other SQL type, or a failed save, leaves the persisted copy as it was, so
				// the row keeps its dirty state.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedProductFamilyGroupLinkId = _currentProductFamilyGroupLinkId;
					_persistedProductFamilyId = _currentProductFamilyId;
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
		/// Each current field is passed by ref, so the validator can replace the working value
		/// before the row is saved; the persisted copy is not touched.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentProductFamilyGroupLinkId, ProductFamilyGroupLinkTableInfo.ProductFamilyGroupLinkId);
			rowValidator.ValidateField(ref _currentProductFamilyId, ProductFamilyGroupLinkTableInfo.ProductFamilyId);
			rowValidator.ValidateField(ref _currentGroupId, ProductFamilyGroupLinkTableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, ProductFamilyGroupLinkTableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, ProductFamilyGroupLinkTableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, ProductFamilyGroupLinkTableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, ProductFamilyGroupLinkTableInfo.UpdatedAssociateId);

			rowValidator.ValidateField(ref _currentUpdatedCount, ProductFamilyGroupLinkTableInfo.UpdatedCount);
		}

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static ProductFamilyGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToProductFamilyGroupLinkRow();
		}

		/// <summary>
		/// Define an idx for ProductFamilyGroupLink used as base class for idx specifications.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProductFamilyGroupLinkRowIdxBase : IdxBase<ProductFamilyGroupLinkTableInfo>
		{
			/// <summary>
			/// The implicit conversions load from the database: assigning an index to a row or
			/// row-list variable runs the query at that point.
			/// </summary>
			public static implicit operator ProductFamilyGroupLinkRow(ProductFamilyGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProductFamilyGroupLinkRow();
			}

			public static implicit operator ProductFamilyGroupLinkRows(ProductFamilyGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToProductFamilyGroupLinkRows();
			}

			/// <summary>
			/// Each index is tied to the table-wide ProductFamilyGroupLink metadata, which the row
			/// constructor then takes over through idx.TableInfo.
			/// </summary>
			protected ProductFamilyGroupLinkRowIdxBase()
				: base(TablesInfo.GetProductFamilyGroupLinkTableInfo())
			{
			}

			/// <summary>
			/// Get read-write access to the table metadata.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ProductFamilyGroupLinkTableInfo ProductFamilyGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Load a row from the database based on this index.
			/// </summary>
			public async Task<ProductFamilyGroupLinkRow> ToProductFamilyGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToProductFamilyGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Load a row from the database based on this index.
			/// </summary>
			public async Task<ProductFamilyGroupLinkRow> ToProductFamilyGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed to the class factory as a constructor argument, so the row
				// gets this index's metadata before RowLoadAsync runs.
				var row = (ProductFamilyGroupLinkRow)ClassFactory.Create(typeof(ProductFamilyGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Load a rowlist from the database based on this index.
			/// </summary>
			public async Task<ProductFamilyGroupLinkRows> ToProductFamilyGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToProductFamilyGroupLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Load a rowlist from the database based on this index.
			/// </summary>
			public async Task<ProductFamilyGroupLinkRows> ToProductFamilyGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The row list is built around this index and then loaded, so the index's
				// restriction is what selects its rows.
				var rows = new ProductFamilyGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Load a row from the database based on this index.
			/// </summary>
			public ProductFamilyGroupLinkRow ToProductFamilyGroupLinkRow()
			{
				return this.ToProductFamilyGroupLinkRow(null);
			}

			/// <summary>
			/// Load a row from the database based on this index.
			/// </summary>
			public ProductFamilyGroupLinkRow ToProductFamilyGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Synchronous path: it builds the row the same way as the async overload but loads
				// it with RowLoad.
				var row = (ProductFamilyGroupLinkRow)ClassFactory.Create(typeof(ProductFamilyGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Load a rowlist from the database based on this index.
			/// </summary>
			public ProductFamilyGroupLinkRows ToProductFamilyGroupLinkRows()
			{
				return this.ToProductFamilyGroupLinkRows(null);
			}

			/// <summary>
			/// Load a rowlist from the database based on this index.
			/// </summary>
			public ProductFamilyGroupLinkRows ToProductFamilyGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new ProductFamilyGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Define an idx for ProductFamilyGroupLink used for idx specifications.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProductFamilyGroupLinkRowIdx : ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdxBase
		{
			protected ProductFamilyGroupLinkRowIdx()
				: base()
			{
			}
		}
		
		/// <summary>
		/// Define an idx for ProductFamilyGroupLink used for a metadata based WHERE clause.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxProductFamilyGroupLinkId : ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdx
		{
			/// <summary>
			/// Key value used both for the WHERE restriction and for the key that UpdateRow writes
			/// onto a row.
			/// </summary>
			private int _productFamilyGroupLinkId;

			public IdxProductFamilyGroupLinkId(int productFamilyGroupLinkId)
			{
				_productFamilyGroupLinkId = productFamilyGroupLinkId;
			}

			/// <summary>
			/// Writes the searched id into the row's current key only; the persisted key is not
			/// changed here.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ProductFamilyGroupLinkRow)baseRow;

				row._currentProductFamilyGroupLinkId = _productFamilyGroupLinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts the query to rows whose key equals the stored id.
				get { return TableInfo.ProductFamilyGroupLinkId.Equal(S.Parameter(_productFamilyGroupLinkId)); }
			}

		}

		/// <summary>
		/// An index whose WHERE clause and ordering the caller supplies, through Restriction,
		/// RestrictionAnd, RestrictionOr and the OrderBy object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The ordering object is made once here and exposed read-only, so callers add sort
			/// terms to it instead of replacing it.
			/// </summary>
			public CustomSearch()
				: base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, because a free-form search has no single key to copy onto the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Null until a restriction is set or added.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set
				{
					_restriction = value;
				}
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the restriction; later calls combine the existing one
			/// with the new one as its right-hand side, so RestrictionAnd(a), RestrictionOr(b),
			/// RestrictionAnd(c) builds a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or; on an empty search the restriction is
			/// simply stored.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}

		#endregion body template
	}
}
#pragma warning restore
