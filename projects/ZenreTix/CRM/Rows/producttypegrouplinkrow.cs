using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using SoFactory = ZenreTix.Factory;
using SqlType_ = ZenreTix.Data.SQL.SqlType;
using FieldInfo_ = ZenreTix.Data.SQL.FieldInfo;
using TableInfo_ = ZenreTix.Data.SQL.TableInfo;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	#region ProductTypeGroupLinkRow
	/// <summary>
	/// Row for the ProductTypeGroupLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProductTypeGroupLinkRow : TableRowBase
	{
		private ProductTypeGroupLinkTableInfo _tableInfo;

		#region Previous values
		/// <summary>See interface ProductTypeGroupLink.ProductTypeGroupLinkId for description</summary>
		protected int _persistedProductTypeGroupLinkId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.ProductTypeId for description</summary>
		protected int _persistedProductTypeId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.GroupId for description</summary>
		protected int _persistedGroupId = 0;
		
		
		
		/// <summary>See interface ProductTypeGroupLink.RegisteredAssociateId for description</summary>
		protected int _persistedRegisteredAssociateId = 0;
		
		
		
		/// <summary>See interface ProductTypeGroupLink.UpdatedAssociateId for description</summary>
		protected int _persistedUpdatedAssociateId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.UpdatedCount for description</summary>
		protected short _persistedUpdatedCount = 0;
		#endregion
		
		#region Current values
		/// <summary>See interface ProductTypeGroupLink.ProductTypeGroupLinkId for description</summary>
		protected int _currentProductTypeGroupLinkId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.ProductTypeId for description</summary>
		protected int _currentProductTypeId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.GroupId for description</summary>
		protected int _currentGroupId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.Registered for description</summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		/// <summary>See interface ProductTypeGroupLink.RegisteredAssociateId for description</summary>
		protected int _currentRegisteredAssociateId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.Updated for description</summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		/// <summary>See interface ProductTypeGroupLink.UpdatedAssociateId for description</summary>
		protected int _currentUpdatedAssociateId = 0;
		
		/// <summary>See interface ProductTypeGroupLink.UpdatedCount for description</summary>
		protected short _currentUpdatedCount = 0;
		
		/// <summary>See interface ProductTypeGroupLink.Registered for description</summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		/// <summary>See interface ProductTypeGroupLink.Updated for description</summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion

		#region ProductTypeGroupLink_indexers

		/// <summary>
		/// Gets or sets a <see cref="ZenreTix.CRM.Rows.ProductTypeGroupLinkRow">ProductTypeGroupLinkRow</see>  field, as referenced by the field 
		/// name, which is case insensitive. Try with TableInfo.GetKeyNames() 
		/// for valid field names.  
		/// 
		/// Meta-information from database:
		/// <br/>Table ProductTypeGroupLink
		/// <br/><br/>Field ProductTypeGroupLinkId Int32
		/// <br/>Field ProductTypeId Int32
		/// <br/>Field GroupId Int32
		/// <br/>Field Registered (not null) DateTime
		/// <br/>Field RegisteredAssociateId Int32
		/// <br/>Field Updated (not null) DateTime
		/// <br/>Field UpdatedAssociateId Int32
		/// <br/>Field UpdatedCount Int16
		/// </summary>/// <value cref="System.Object">System.Object</value>/// <exception cref="ZenreTix.Exceptions.SoException">Throws an exception if
		/// the value does not conform to the data type or if the field is not set
		/// as enabled (defaults to enabled).</exception>		/// <exception cref="System.ArgumentException">Throws an exception if the field name is unknown.</exception>
		/// <exception cref="ZenreTix.Exceptions.SoException">Throws an exception if the row is disabled.</exception>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "ZenreTix.Exceptions.SoException.#ctor(System.String,System.Boolean)", Justification = "Strings are in resource table.")]
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched without regard to case or underscores, so "Group_Id",
				// "GROUPID" and "groupid" all pick the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{				case "producttypegrouplinkid":
						return this.ProductTypeGroupLinkId;
					case "producttypeid":
						return this.ProductTypeId;
					case "groupid":
						return this.GroupId;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{				case "producttypegrouplinkid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "producttypeid":
						// A direct cast unboxes exactly, so a boxed long or short throws
						// InvalidCastException even when the number would fit in an int.
						this.ProductTypeId = ((int)value);
						return;
					case "groupid":
						this.GroupId = ((int)value);
						return;
					case "registered":
						this.Registered = ((DateTime)value);
						return;
					case "registeredassociateid":
						this.RegisteredAssociateId = ((int)value);
						return;
					case "updated":
						this.Updated = ((DateTime)value);
						return;
					case "updatedassociateid":
						this.UpdatedAssociateId = ((int)value);
						return;
					case "updatedcount":
						// UpdatedCount needs a boxed short; a boxed int such as the literal 1
						// makes this cast throw.
						this.UpdatedCount = ((short)value);
						return;
	default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		#endregion


		/// <summary>
		/// Assigns value to <see cref="ZenreTix.CRM.Rows.ProductTypeGroupLinkRow">ProductTypeGroupLinkRow</see>  instance, as referenced by the field 
		/// name, which is case insensitive. Try with TableInfo.GetKeyNames
		/// for valid field names.
		/// 
		/// No exceptions should be thrown when using this method. If possible, use this method instead of "set" this[string] property since it
		/// is faster.
		///  
		/// Meta-information from database:
		/// <br/>Table ProductTypeGroupLink
		/// <br/><br/>Field ProductTypeGroupLinkId Int32
		/// <br/>Field ProductTypeId Int32
		/// <br/>Field GroupId Int32
		/// <br/>Field Registered (not null) DateTime
		/// <br/>Field RegisteredAssociateId Int32
		/// <br/>Field Updated (not null) DateTime
		/// <br/>Field UpdatedAssociateId Int32
		/// <br/>Field UpdatedCount Int16
		/// </summary>
		/// <param cref="value">System.Object</param>
		/// <param cref="fieldName">System.String</param>
		/// <exception cref="ZenreTix.Exceptions.SoException">Throws an exception if
		/// the value does not conform to the data type or if the field is not set
		/// as enabled (defaults to enabled).</exception>
		protected override void InternalSetValue(string fieldName, object value)
		{
		// Uses the same name normalisation as the indexer, so both accept the same set of field
		// names.
		switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
					case "producttypegrouplinkid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "producttypeid":
						// The cast throws on a null value or a boxed value of another type,
						// despite the summary saying no exceptions are thrown.
						this.ProductTypeId = (int)value;
						return;
					case "groupid":
						this.GroupId = (int)value;
						return;
					case "registered":
						this.Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						return;
					case "updated":
						this.Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						return;
	default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

		/// <summary>Not to be used.</summary>
		public override object GetPersistedFieldValue(FieldInfo_ field)
		{
			// The exact table instance is required for a loaded row, but only the same table for a
			// new row, so a field reached through an alias or a second join of this table answers
			// only for new rows; any other case returns null.
			if (field.Parent == TableInfo && !this.IsNew || field.Parent.IsSameTable(TableInfo) && this.IsNew)
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "producttypegrouplinkid":
						// Without the retrieve right the type default is returned in place of the
						// stored value, so a caller cannot tell a hidden value from a real 0 or
						// DateTime.MinValue; IsPersistedFieldValueKnown tells the two apart.
						return this._sentries.FieldRight(this._tableInfo.ProductTypeGroupLinkId).CanDo(EFieldRight.Read) ? this._persistedProductTypeGroupLinkId : (int)0;
					case "producttypeid":
						return this._sentries.FieldRight(this._tableInfo.ProductTypeId).CanDo(EFieldRight.Read) ? this._persistedProductTypeId : (int)0;
					case "groupid":
						return this._sentries.FieldRight(this._tableInfo.GroupId).CanDo(EFieldRight.Read) ? this._persistedGroupId : (int)0;
					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : (int)0;
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : (int)0;
					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>Not to be used.</summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo_ field)
		{
			// This check must match the one in GetPersistedFieldValue, so that "known" is reported
			// for exactly the fields whose value that method would return.
			if (field.Parent == TableInfo && !this.IsNew || field.Parent.IsSameTable(TableInfo) && this.IsNew)
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "producttypegrouplinkid":
						return this._sentries.FieldRight(this._tableInfo.ProductTypeGroupLinkId).CanDo(EFieldRight.Read);
					case "producttypeid":
						return this._sentries.FieldRight(this._tableInfo.ProductTypeId).CanDo(EFieldRight.Read);
					case "groupid":
						return this._sentries.FieldRight(this._tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
	}
			}
			// Either this table instance is not applicable, or it does not know about the field.
			return false;
		}

		#region Constructors
		/// <summary>Creates a row bound to the table info of the given index, or to the default table info.</summary>
		protected internal ProductTypeGroupLinkRow(ProductTypeGroupLinkRowIdxBase idx) : base(idx)
		{
			// A null index falls back to the default table info, so a row made through CreateNew
			// is always bound to a table.
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetProductTypeGroupLinkTableInfo();
		}

		/// <summary>Creating new rows should be done using RowFactory.GetNew().</summary>
		public static ProductTypeGroupLinkRow CreateNew()
		{
			return (ProductTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductTypeGroupLinkRow));
		}

		/// <summary>
		/// Creates a row and loads it from the current record of the reader, if the record holds a primary key.
		/// 
		///  
		/// Meta-information from database:
		/// <br/>Table ProductTypeGroupLink
		/// <br/><br/>Field ProductTypeGroupLinkId Int32
		/// <br/>Field ProductTypeId Int32
		/// <br/>Field GroupId Int32
		/// <br/>Field Registered (not null) DateTime
		/// <br/>Field RegisteredAssociateId Int32
		/// <br/>Field Updated (not null) DateTime
		/// <br/>Field UpdatedAssociateId Int32
		/// <br/>Field UpdatedCount Int16
		/// </summary>
		public static ProductTypeGroupLinkRow GetFromReader(SoDataReader reader, ProductTypeGroupLinkTableInfo tableInfo)
		{
			ProductTypeGroupLinkRow newRow = ProductTypeGroupLinkRow.CreateNew();
			// When the key column is null, as with an outer join that found no match, the row is
			// returned unloaded, with IsNew true and all fields at their defaults.
			if (reader[tableInfo.ProductTypeGroupLinkId] != null)
			{
				newRow.Load(reader, tableInfo);
			}
			return newRow;
		}

		
		/// <summary>
		/// Fetches a row using the given custom search.
		/// </summary>
        public static async Task<ProductTypeGroupLinkRow> GetFromCustomSearchAsync(ProductTypeGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
			return await query.ToProductTypeGroupLinkRowAsync(cancellationToken);
        }

		/// <summary>
		/// Fetches a row by its primary key.
		/// </summary>
		public static async Task<ProductTypeGroupLinkRow> GetFromIdxProductTypeGroupLinkIdAsync(int productTypeGroupLinkId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var query = new IdxProductTypeGroupLinkId(productTypeGroupLinkId);
			return await query.ToProductTypeGroupLinkRowAsync(cancellationToken);
		}
		#endregion

		#region Properties
		/// <summary>Typed version of TableInfo</summary>
		public override TableInfo_ TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>See TableInfo</summary>
		public ProductTypeGroupLinkTableInfo ProductTypeGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		#endregion

		/// <summary>
		/// See <see cref="RowDefaulter"/>.
		/// Establishes the criteria by which <see cref="ProductTypeGroupLinkRow"/> fields are assigned.
		/// </summary>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>Typical ToString.</summary>
		public override string ToString()
		{
			var summary = "ProductTypeGroupLink ";
			if (this.IsNew)
				summary += "[New] ";

			if (this.IsDirty)
				summary += "[Dirty] ";
			
			// Example output for a new unsaved row after SetRowAsNew: "ProductTypeGroupLink [New]
			// [Dirty] (-1) ".
			summary += "(" + this.ProductTypeGroupLinkId.ToString() + ") ";
			return summary;
		}

		#region Privates
		/// <summary>See inherited. Instantiates and returns a Data.S.Parameter of the primary key value.</summary>
		protected override Parameter InnerPrimaryKeyValue
		{
		      get
		      {
			        return S.Parameter(_currentProductTypeGroupLinkId);
		      }
		}

		/// <summary>See inherited. Returns the primary key field.</summary>
		protected override FieldInfo_ InnerPrimaryKey
		{
		      get
		      {
			        return _tableInfo.ProductTypeGroupLinkId;
		      }
		}

		/// <summary>See TableRowBase.IsNew</summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while the persisted key is 0; loading or a
				// successful save sets it from the database, so every persisted value that is not
				// 0 is taken as an existing row.
				return (_persistedProductTypeGroupLinkId == 0);
			}
		}

		/// <summary>See inherited.</summary>
		public override void SetRowAsNew()
		{
			_persistedProductTypeGroupLinkId = 0;
			// The current key becomes -1 while the persisted key becomes 0, so the two always
			// differ afterwards and IsDirty reports true even if no other field changed.
			_currentProductTypeGroupLinkId = -1;
		}

		/// <summary>See inherited.</summary>
		public override bool IsDirty
		{
			get
			{
				// Every field must be listed here; a field left out would never count as a change
				// and its edits would only be written by an insert.
				return(
					_currentProductTypeGroupLinkId != _persistedProductTypeGroupLinkId || 
					_currentProductTypeId != _persistedProductTypeId || 
					_currentGroupId != _persistedGroupId || 
					_currentRegistered != _persistedRegistered || 
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
					_currentUpdated != _persistedUpdated || 
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
					_currentUpdatedCount != _persistedUpdatedCount
				);
			}
		}

		/// <summary>
		/// Fetches a container of FieldInfo-Parameter pairs that is
		/// to be used as input for SQL statements.
		/// 
		/// For a new row all fields are included; otherwise only the fields
		/// whose current value differs from the persisted value.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection pa = new ArgumentParameterCollection();
				if(IsNew)
				{					pa[_tableInfo.ProductTypeGroupLinkId] = S.Parameter(_currentProductTypeGroupLinkId);
					pa[_tableInfo.ProductTypeId] = S.Parameter(_currentProductTypeId);
					pa[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					pa[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					pa[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					pa[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					pa[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only field built with the extra true argument, in both
					// the insert and the update branch, so any new field of the same kind must be
					// built the same way in both places.
					pa[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must target the row that was loaded; a changed current key would
					// point the statement at another record, so this throws rather than build the
					// parameters.
					if(_currentProductTypeGroupLinkId != _persistedProductTypeGroupLinkId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ProductTypeGroupLink.ProductTypeGroupLinkId) should be the same for an SQL UPDATE command!", true);
	
					if(_currentProductTypeId != _persistedProductTypeId)
						pa[_tableInfo.ProductTypeId] = S.Parameter(_currentProductTypeId);
						
					if(_currentGroupId != _persistedGroupId)
						pa[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
						

					if(_currentRegistered != _persistedRegistered)
						pa[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						pa[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						

					if(_currentUpdated != _persistedUpdated)
						pa[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						pa[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						
					if(_currentUpdatedCount != _persistedUpdatedCount)
						pa[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
						
					
				}
				return pa;
			}
		}
		#endregion

  #region Accessors
		#region ProductTypeGroupLink
	/// <summary>
	/// See interface ProductTypeGroupLink.ProductTypeGroupLinkId for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual int ProductTypeGroupLinkId
	{
		 get
			{
				return _currentProductTypeGroupLinkId;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.ProductTypeId for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual int ProductTypeId
	{
		 get
			{
				return _currentProductTypeId;
			}

		 set
			{
				// The compare-before-assign leaves the field untouched on an equal value;
				// dirtiness comes only from comparing with the persisted value, so setting a field
				// back to its loaded value makes the row clean again.
				if(_currentProductTypeId != value)
					_currentProductTypeId = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.GroupId for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual int GroupId
	{
		 get
			{
				return _currentGroupId;
			}

		 set
			{
				if(_currentGroupId != value)
					_currentGroupId = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.Registered for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual DateTime Registered
	{
		 get
			{
				return _currentRegistered;
			}

		 set
			{
				if(_currentRegistered != value)
					_currentRegistered = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.RegisteredAssociateId for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual int RegisteredAssociateId
	{
		 get
			{
				return _currentRegisteredAssociateId;
			}

		 set
			{
				if(_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.Updated for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual DateTime Updated
	{
		 get
			{
				return _currentUpdated;
			}

		 set
			{
				if(_currentUpdated != value)
					_currentUpdated = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.UpdatedAssociateId for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual int UpdatedAssociateId
	{
		 get
			{
				return _currentUpdatedAssociateId;
			}

		 set
			{
				if(_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}

	}
	/// <summary>
	/// See interface ProductTypeGroupLink.UpdatedCount for description
	/// Warning! Properties should not throw errors, since it may cause the data to become corrupt!
	/// </summary>
	public virtual short UpdatedCount
	{
		 get
			{
				return _currentUpdatedCount;
			}

		 set
			{
				if(_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}

	}
		#endregion

		#endregion

  /// <summary>Copy the persisted values to this row's current values.</summary>
		protected override void Reset() 
		{
				_currentProductTypeGroupLinkId = _persistedProductTypeGroupLinkId;
				_currentProductTypeId = _persistedProductTypeId;
				_currentGroupId = _persistedGroupId;
				_currentRegistered = _persistedRegistered;
				_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
				_currentUpdated = _persistedUpdated;
				_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
				_currentUpdatedCount = _persistedUpdatedCount;
		}

  /// <summary>Reads the persisted values from the reader and copies them to this row's current values.</summary>
		protected override void OnLoad(SoDataReader reader, TableInfo_ tableInfo)
		{
			// The table info is replaced by the one the reader was queried with, so later field
			// lookups and rights checks use that instance.
			_tableInfo = (ProductTypeGroupLinkTableInfo)tableInfo;
				// Each column is cast straight to its value type, so a database null or a type
				// that does not match throws here and leaves the row partly loaded.
				_persistedProductTypeGroupLinkId = (int)reader[_tableInfo.ProductTypeGroupLinkId];
				_persistedProductTypeId = (int)reader[_tableInfo.ProductTypeId];
				_persistedGroupId = (int)reader[_tableInfo.GroupId];
				_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
				_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
				_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
				_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
				_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset runs last, so current values match persisted ones and a freshly loaded row is
			// never dirty.
			Reset();      
		}

		/// <summary>Sets the primary key. This method is called from the super class when a Save has been completed.</summary>
  protected override void SetPrimaryKey(int primaryKey)
		{
				// Only the current key is set here; the persisted key follows in OnSavedAsync, and
				// until then IsNew still reports true.
				_currentProductTypeGroupLinkId = primaryKey;
		}

		/// <summary>Typical OnSave.</summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>OnSaved</summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// Persisted values are copied from current ones only after a successful insert or
				// update; after a failure both sets are kept, so IsDirty stays true and the same
				// changes can be sent again.
				if(SqlType == SqlType_.IsInsert || SqlType == SqlType_.IsUpdate)
				{
					// The key is copied first in the same block, so IsNew turns false right after
					// the first successful insert, once SetPrimaryKey has stored the new key.
					_persistedProductTypeGroupLinkId = _currentProductTypeGroupLinkId;
					_persistedProductTypeId = _currentProductTypeId;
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
		/// Validates that <see cref="ProductTypeGroupLinkRow">ProductTypeGroupLink</see> fields conform to
		/// field rules in database.
		/// Double dispatch to <see cref="RowValidator.ValidateField(ref Int32,FieldInfo)">RowValidator.ValidateField(ref Int32 value, FieldInfo field)</see>
  /// </summary>
		public override void Validate(RowValidator rowValidator)
		{			rowValidator.ValidateField(ref _currentProductTypeGroupLinkId, _tableInfo.ProductTypeGroupLinkId);
				rowValidator.ValidateField(ref _currentProductTypeId, _tableInfo.ProductTypeId);
				rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
				rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
				rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
				rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
				rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
				rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region generated search methods

		public static ProductTypeGroupLinkRow GetFromCustomSearch(ProductTypeGroupLinkRow.CustomSearch query)
		{
			return query.ToProductTypeGroupLinkRow();
		}

		/// <summary>
		/// Base class for queries against the ProductTypeGroupLink table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		abstract public class ProductTypeGroupLinkRowIdxBase : IdxBase<ProductTypeGroupLinkTableInfo>
		{
			/// <summary>Reflection instantiation constructor</summary>
			protected ProductTypeGroupLinkRowIdxBase() : base(TablesInfo.GetProductTypeGroupLinkTableInfo()) {}
			/// <summary>Typed version of TableInfo</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ProductTypeGroupLinkTableInfo ProductTypeGroupLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>Table to object.</summary>
        	public async Task<ProductTypeGroupLinkRow> ToProductTypeGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
        	{
				return await ToProductTypeGroupLinkRowAsync(null, cancellationToken);
        	}
			/// <summary>Table to object.</summary>
        	public async Task<ProductTypeGroupLinkRow> ToProductTypeGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
        	{
				// The row is built around this query object, so the row takes its table info from
				// the query and not from the default.
				ProductTypeGroupLinkRow row = (ProductTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductTypeGroupLinkRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
        	}

        	public async Task<ProductTypeGroupLinkRows> ToProductTypeGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
        	{
				return await ToProductTypeGroupLinkRowsAsync(null, cancellationToken);
        	}

        	public async Task<ProductTypeGroupLinkRows> ToProductTypeGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
        	{
				// The collection holds on to this query object and runs it during RowsLoad.
				ProductTypeGroupLinkRows rows = new ProductTypeGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
        	}
        /// <summary>Table to object.</summary>
        public ProductTypeGroupLinkRow ToProductTypeGroupLinkRow()
        {
			  return ToProductTypeGroupLinkRow(null);
        }
			/// <summary>Table to object.</summary>
        public ProductTypeGroupLinkRow ToProductTypeGroupLinkRow(ITableRowLoadHandler handler)
        {
				ProductTypeGroupLinkRow row = (ProductTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductTypeGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
        }

        public ProductTypeGroupLinkRows ToProductTypeGroupLinkRows()
        {
			  return ToProductTypeGroupLinkRows(null);
        }

        public ProductTypeGroupLinkRows ToProductTypeGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
				ProductTypeGroupLinkRows rows = new ProductTypeGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
        }
		}
		/// <summary>Try to use a more specific instance of this abstract class, since that will
		/// decrease query impact. This class queries against several fields. Also, this
		/// class is specialized on the given table, and therefore, it does not lock other
		/// rows except during search.</summary>
		[ExcludeFromCodeCoverage]
		abstract public class ProductTypeGroupLinkRowIdx : ProductTypeGroupLinkRowIdxBase
		{
		}
		[ExcludeFromCodeCoverage]
        public class IdxProductTypeGroupLinkId : ProductTypeGroupLinkRowIdx
        {
            private int _productTypeGroupLinkId;
            /// <summary>Instantiation constructor.</summary>
            public IdxProductTypeGroupLinkId(int productTypeGroupLinkId)
            {
                _productTypeGroupLinkId = productTypeGroupLinkId;
            }
			/// <summary>Initialize Row members from the persisted members.</summary>
			public override void UpdateRow(TableRowBase baseRow) { ((ProductTypeGroupLinkRow)baseRow)._currentProductTypeGroupLinkId = _productTypeGroupLinkId; }
			/// <summary>See base.</summary>
            protected override Restriction InnerRestriction { get { return TableInfo.ProductTypeGroupLinkId.Equal(S.Parameter(_productTypeGroupLinkId)); } }
        }
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProductTypeGroupLinkRow.ProductTypeGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>Instantiation constructor.</summary>
			public CustomSearch()
			{
				// The order by is created at construction time, so OrderBy is never null and
				// callers can add columns to it straight away.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
			/// <summary>Initialize Row member from the persisted member.</summary>
			public override void UpdateRow(TableRowBase row)
			{
				// do nothing to the row
			}

			/// <summary>Gets the restriction of the query. This may be null, since in some cases you may not want to specify one.</summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }
			/// <summary>Gets the order by of the query.</summary>
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			/// <summary>This property returns the any restriction the user has specified.
			/// Setting the restriction is optional, you may inherit from this class and add constructor
			/// arguments that put restriction and joins on the table names.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			/// <summary>This property returns the any OrderBy used for the search.
			/// This member is instantiated by default and should not need to be initialized.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }			/// <summary>Add an AND condition to the CustomSearch's Restriction.</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction; later ones are combined with
				// it, so the order of calls decides how mixed AND and OR calls group.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>Add an OR condition to the CustomSearch's Restriction.</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
	#endregion



	#region ProductTypeGroupLinkRecordData
	/// <summary>
	/// Plain record of the ProductTypeGroupLink fields.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProductTypeGroupLinkRecordData
	{
		/// <summary>See interface ProductTypeGroupLink.ProductTypeGroupLinkId for description</summary>
		public int ProductTypeGroupLinkId;
		/// <summary>See interface ProductTypeGroupLink.ProductTypeId for description</summary>
		public int ProductTypeId;
		/// <summary>See interface ProductTypeGroupLink.GroupId for description</summary>
		public int GroupId;
		/// <summary>See interface ProductTypeGroupLink.Registered for description</summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>See interface ProductTypeGroupLink.RegisteredAssociateId for description</summary>
		public int RegisteredAssociateId;
		/// <summary>See interface ProductTypeGroupLink.Updated for description</summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>See interface ProductTypeGroupLink.UpdatedAssociateId for description</summary>
		public int UpdatedAssociateId;
		/// <summary>See interface ProductTypeGroupLink.UpdatedCount for description</summary>
		public short UpdatedCount;
	}
	#endregion


}
