/*
 * Maps one database row of the ProductFamilyHeadingLink table onto paired persisted and current
 * field sets, so the row can tell whether it is new, what changed, and which column values to send
 * on save. Loading from a SoDataReader fills the persisted fields and copies them to the current
 * ones. Setters and the name-based indexer change only current values, and a successful insert or
 * update copies current back to persisted. Nested index classes find rows by primary key or by a
 * caller-built restriction and order, and load one row or a collection through the class factory.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{

	/// <summary>
	/// Row representation of the 'ProductFamilyHeadingLink' table.
	/// </summary>

	[ExcludeFromCodeCoverage]
	public partial class ProductFamilyHeadingLinkRow : TableRowBase
	{
		#region Protected reference to table info
		/// <summary>
		/// Column metadata used by every field lookup, rights check and parameter pair below; set
		/// in the constructor and replaced by whatever table info OnLoad receives.
		/// </summary>
		private ProductFamilyHeadingLinkTableInfo _tableInfo;
		#endregion

		#region Protected fields
		/// <summary>
		/// Values as last read from or written to the database; comparing them with the matching
		/// current fields drives IsNew, IsDirty, Reset and the UPDATE column list.
		/// </summary>
		protected Int32 _persistedProductFamilyHeadingLinkId;
		protected Int32 _persistedProductFamilyId;
		protected Int32 _persistedHeadingId;
		protected Int32 _persistedRegisteredAssociateId;
		protected Int32 _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;

		/// <summary>
		/// Values as the caller sees and edits them; the public properties read and write only
		/// these.
		/// </summary>
		protected Int32 _currentProductFamilyHeadingLinkId;
		protected Int32 _currentProductFamilyId;
		protected Int32 _currentHeadingId;
		protected Int32 _currentRegisteredAssociateId;
		protected Int32 _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		#endregion

		#region Get Field Value
		/// <summary>
		/// Name-based access for generic callers, such as code that walks columns by name; the
		/// setter casts the boxed value, so passing a boxed Int64 for an Int32 column throws
		/// InvalidCastException rather than converting.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores ignored, so
				// "Product_Family_Id" and "PRODUCTFAMILYID" both become "productfamilyid".
				var fieldNameLower = fieldName.ToLowerInvariant().Replace("_", "");
				switch(fieldNameLower)
				{
					case "productfamilyheadinglinkid": return ProductFamilyHeadingLinkId;
					case "productfamilyid": return ProductFamilyId;
					case "headingid": return HeadingId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				var fieldNameLower = fieldName.ToLowerInvariant().Replace("_", "");
				switch(fieldNameLower)
				{
					// The key is read-only here; it changes only through SetPrimaryKey,
					// SetRowAsNew, an index's UpdateRow or loading.
					case "productfamilyheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "productfamilyid": ProductFamilyId = (Int32)value; return;
					case "headingid": HeadingId = (Int32)value; return;
					case "registered": Registered = (DateTime)value; return;
					case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
					case "updated": Updated = (DateTime)value; return;
					case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
					case "updatedcount": UpdatedCount = (Int16)value; return;

					default:
						throw new ArgumentException($"Unknown field: {fieldName}");
				}
			}
		}
		/// <summary>
		/// Applies the same name mapping and casts as the indexer setter, including rejecting the
		/// primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			var fieldNameLower = fieldName.ToLowerInvariant().Replace("_", "");
			switch(fieldNameLower)
			{
				case "productfamilyheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "productfamilyid": ProductFamilyId = (Int32)value; return;
				case "headingid": HeadingId = (Int32)value; return;
				case "registered": Registered = (DateTime)value; return;
				case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
				case "updated": Updated = (DateTime)value; return;
				case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
				case "updatedcount": UpdatedCount = (Int16)value; return;

				default:
					throw new ArgumentException($"Unknown field: {fieldName}");
			}
		}

		/// <summary>
		/// Returns the stored value of a column as last loaded or saved, not the edited one, or
		/// null when the field belongs to another table.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row accepts only this exact table info instance, while a new row accepts
			// any table info IsSameTable reports as matching, for example a second alias of the
			// same table.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{

				var fieldNameLower = field.Name.ToLowerInvariant().Replace("_", "");
				switch(fieldNameLower)
				{
					// Without read rights on the column the type's default is returned instead of
					// the stored value, so 0 or DateTime.MinValue may mean either a real value or
					// a hidden one; IsPersistedFieldValueKnown tells the two apart.
					case "productfamilyheadinglinkid": return _sentries.FieldRight(_tableInfo.ProductFamilyHeadingLinkId).CanDo( EFieldRight.Read ) ? _persistedProductFamilyHeadingLinkId : 0;
					case "productfamilyid": return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo( EFieldRight.Read ) ? _persistedProductFamilyId : 0;
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo( EFieldRight.Read ) ? _persistedHeadingId : 0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (Int16)0;

					default:
						throw new ArgumentException($"Unknown field: {field.Name}");
				}
			}
			return null;
		}

		/// <summary>
		/// Reports whether GetPersistedFieldValue would return a real value, which here depends
		/// only on the table match and the read right of the column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{

				var fieldNameLower = field.Name.ToLowerInvariant().Replace("_", "");
				switch(fieldNameLower)
				{
					case "productfamilyheadinglinkid": return _sentries.FieldRight(_tableInfo.ProductFamilyHeadingLinkId).CanDo( EFieldRight.Read );
					case "productfamilyid": return _sentries.FieldRight(_tableInfo.ProductFamilyId).CanDo( EFieldRight.Read );
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo( EFieldRight.Read );
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo( EFieldRight.Read );
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo( EFieldRight.Read );
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo( EFieldRight.Read );
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo( EFieldRight.Read );
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo( EFieldRight.Read );
				}
			}
			// Reached for a foreign table and also for an unknown column name, which returns false
			// here instead of throwing as GetPersistedFieldValue does.
			return false;
		}
		#endregion

		#region Remaining protected fields
		/// <summary>
		/// Starting both timestamp pairs at MinValue keeps a freshly created row not dirty, since
		/// current and persisted match.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion

		#region Constructors

		/// <summary>
		/// With no index the table info comes from the shared TablesInfo lookup; with an index the
		/// row uses the index's own table info so field references match the query that loads it.
		/// </summary>
		protected internal ProductFamilyHeadingLinkRow( ProductFamilyHeadingLinkRowIdxBase idx )
			: base( idx )
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetProductFamilyHeadingLinkTableInfo();
		}
		#endregion
		#region CreateNew/GetFromReader/GetFromCustomSearch/GetFromIdx<INDEX-ID>

		/// <summary>
		/// Builds the row through ClassFactory so any type registered in its place is returned; the
		/// result has a zero persisted key and therefore counts as new.
		/// </summary>
		public static ProductFamilyHeadingLinkRow CreateNew()
		{
			return (ProductFamilyHeadingLinkRow) ClassFactory.Create(typeof(ProductFamilyHeadingLinkRow));
		}
		/// <summary>
		/// When the reader holds null for the key column the row is returned blank and new, so a
		/// left-joined miss yields an empty row rather than an exception.
		/// </summary>
		public static ProductFamilyHeadingLinkRow GetFromReader( SoDataReader reader, ProductFamilyHeadingLinkTableInfo tableInfo )
		{
			var row = CreateNew();
			if (reader[tableInfo.ProductFamilyHeadingLinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		/// <summary>
		/// Runs the caller's restriction and order and returns the single resulting row.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ProductFamilyHeadingLinkRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToProductFamilyHeadingLinkRowAsync(cancellationToken);
		}
		#endregion

		#region Extra GetFromIdx's that comes from the column "ProductFamilyHeadingLinkId" being used in many indexes
		#region IdxProductFamilyHeadingLinkId
		/// <summary>
		/// Looks a row up by key; the index also writes that key into the row's current key through
		/// UpdateRow.
		/// </summary>
		public static async Task<ProductFamilyHeadingLinkRow> GetFromIdxProductFamilyHeadingLinkIdAsync( int productFamilyHeadingLinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			var idx = new IdxProductFamilyHeadingLinkId(productFamilyHeadingLinkId);
			return await idx.ToProductFamilyHeadingLinkRowAsync(cancellationToken);
		}
		#endregion
		#endregion

		#region Instance properties (Readonly)
		public override TableInfo TableInfo
		{
			get{ return _tableInfo; }
		}
		/// <summary>
		/// Typed view of the same table info, so callers can reach the named column fields without
		/// casting.
		/// </summary>
		public ProductFamilyHeadingLinkTableInfo ProductFamilyHeadingLinkTableInfo
		{
			get{ return _tableInfo; }
		}
		#endregion

		#region Defaults
		/// <summary>
		/// Defaulting is handed to RowDefaulter with this row and the chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}
		#endregion
		#region Customization


		#endregion

		#region Misc

		/// <summary>
		/// A fresh unsaved row with no edits prints "ProductFamilyHeadingLink [New] (0) "; after
		/// SetRowAsNew it prints "[New] [Dirty] (-1) " because the current key differs from the
		/// persisted one.
		/// </summary>
		public override string ToString()
		{
			string s = "ProductFamilyHeadingLink ";

			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";

			s += "(" + ProductFamilyHeadingLinkId + ") ";

			return s;
		}
		#endregion

		#region Abstract overrides
		/// <summary>
		/// Uses the current key, so an update or delete targets the key the row holds now.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentProductFamilyHeadingLinkId)); }
		}
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ProductFamilyHeadingLinkId; }
		}

		/// <summary>
		/// Zero in the persisted key is the only marker of a row that was never stored; a key of 0
		/// from a real table row would also read as new.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedProductFamilyHeadingLinkId == 0; }
		}

		/// <summary>
		/// The current key becomes -1 while the persisted one becomes 0, so the row is both new and
		/// dirty and a later save produces a full insert column list.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedProductFamilyHeadingLinkId = 0;
			_currentProductFamilyHeadingLinkId = -1;
		}

		/// <summary>
		/// Every column is compared, including the key and the timestamps, so any single difference
		/// marks the row for saving.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
			return 
					_currentProductFamilyHeadingLinkId != _persistedProductFamilyHeadingLinkId ||
					_currentProductFamilyId != _persistedProductFamilyId ||
					_currentHeadingId != _persistedHeadingId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column and value list for saving: every column for a new row, but only
		/// columns whose current value differs from the persisted one for an existing row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					// The insert list carries the current key as well, which is 0 for a fresh row
					// or -1 after SetRowAsNew.
					fieldValuePairs[_tableInfo.ProductFamilyHeadingLinkId] = S.Parameter(_currentProductFamilyHeadingLinkId);
					fieldValuePairs[_tableInfo.ProductFamilyId] = S.Parameter(_currentProductFamilyId);
					fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An UPDATE is keyed on the persisted row identity, so a changed key here has
					// no meaning and is rejected before any column is listed.
					if (_currentProductFamilyHeadingLinkId != _persistedProductFamilyHeadingLinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductFamilyHeadingLink.ProductFamilyHeadingLinkId) should be the same for an SQL UPDATE command!", true);

					// If nothing differs, the list for an existing row comes back empty.
					if (_currentProductFamilyId != _persistedProductFamilyId)
						fieldValuePairs[_tableInfo.ProductFamilyId] = S.Parameter(_currentProductFamilyId);
					if (_currentHeadingId != _persistedHeadingId)
						fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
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
		#endregion

		#region Field properties

		/// <summary>
		/// No setter; see the indexer and SetPrimaryKey for how the key is changed.
		/// </summary>
		public virtual Int32 ProductFamilyHeadingLinkId
		{
			get{ return _currentProductFamilyHeadingLinkId; }
		}

		/// <summary>
		/// Setters touch only the current value; the persisted value, and with it IsDirty, changes
		/// only through loading or a successful save.
		/// </summary>
		public virtual Int32 ProductFamilyId
		{
			get{ return _currentProductFamilyId; }
			set{ if (_currentProductFamilyId != value){ _currentProductFamilyId = value; } }
		}
		public virtual Int32 HeadingId
		{
			get{ return _currentHeadingId; }
			set{ if (_currentHeadingId != value){ _currentHeadingId = value; } }
		}
		public virtual System.DateTime Registered
		{
			get{ return _currentRegistered; }
			set{ if (_currentRegistered != value) { _currentRegistered = value; } }
		}
		public virtual Int32 RegisteredAssociateId
		{
			get{ return _currentRegisteredAssociateId; }
			set{ if (_currentRegisteredAssociateId != value){ _currentRegisteredAssociateId = value; } }
		}
		public virtual System.DateTime Updated
		{
			get{ return _currentUpdated; }
			set{ if (_currentUpdated != value) { _currentUpdated = value; } }
		}
		public virtual Int32 UpdatedAssociateId
		{
			get{ return _currentUpdatedAssociateId; }
			set{ if (_currentUpdatedAssociateId != value){ _currentUpdatedAssociateId = value; } }
		}
		public virtual Int16 UpdatedCount
		{
			get{ return _currentUpdatedCount; }
			set{ if (_currentUpdatedCount != value){ _currentUpdatedCount = value; } }
		}
		#endregion

		#region Interface methods

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back over the current one, which
		/// also makes IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentProductFamilyHeadingLinkId = _persistedProductFamilyHeadingLinkId;
			_currentProductFamilyId = _persistedProductFamilyId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Fills only the persisted side from the reader and then calls Reset, so a just-loaded row
		/// is never dirty; the casts assume the reader yields values of exactly these CLR types.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Replaces the table info with the one used by the query, so later field lookups use
			// the same instance as the reader.
			_tableInfo = (ProductFamilyHeadingLinkTableInfo) tableInfo;

			_persistedProductFamilyHeadingLinkId = (Int32)reader[_tableInfo.ProductFamilyHeadingLinkId];
			_persistedProductFamilyId = (Int32)reader[_tableInfo.ProductFamilyId];
			_persistedHeadingId = (Int32)reader[_tableInfo.HeadingId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];

			Reset();
		}
		/// <summary>
		/// Only the current key is changed; the persisted key, and so IsNew, follows after a
		/// successful save in OnSavedAsync.
		/// </summary>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			_currentProductFamilyHeadingLinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// On a successful insert or update every current value is copied to persisted, so the row
		/// stops being dirty and, with a nonzero key, stops being new; on failure the edits stay in
		/// the current fields.
		/// </summary>
		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedProductFamilyHeadingLinkId = _currentProductFamilyHeadingLinkId;
					_persistedProductFamilyId = _currentProductFamilyId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base hook runs after the copy and runs whether or not the save succeeded.
			await base.OnSavedAsync( bSucceeded );
		}
		/// <summary>
		/// Fields are passed by reference, so the validator can change the current values in place
		/// and not only report on them.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentProductFamilyHeadingLinkId, _tableInfo.ProductFamilyHeadingLinkId);
			rowValidator.ValidateField(ref _currentProductFamilyId, _tableInfo.ProductFamilyId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		#region Index base classes

		/// <summary>
		/// Shared base for every way of finding these rows; each derived index provides the
		/// restriction, and this class turns it into a loaded row or row collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProductFamilyHeadingLinkRowIdxBase : IdxBase<ProductFamilyHeadingLinkTableInfo>
		{
			/// <summary>
			/// The implicit conversion runs the synchronous load, so assigning an index to a row
			/// variable performs a database read.
			/// </summary>
			public static implicit operator ProductFamilyHeadingLinkRow(ProductFamilyHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToProductFamilyHeadingLinkRow();
			}

			public static implicit operator ProductFamilyHeadingLinkRows(ProductFamilyHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToProductFamilyHeadingLinkRows();
			}

			// A constructor is needed because the abstract base class has a constructor.
			protected ProductFamilyHeadingLinkRowIdxBase() : base(TablesInfo.GetProductFamilyHeadingLinkTableInfo()) {}
			[System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
			public ProductFamilyHeadingLinkTableInfo ProductFamilyHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}
			/// <summary>
			/// Overload without a handler; forwards null as the handler.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductFamilyHeadingLinkRow> ToProductFamilyHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToProductFamilyHeadingLinkRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductFamilyHeadingLinkRow> ToProductFamilyHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passing this index as the constructor argument ties the row to the index's table
				// info, and the index's restriction is then used by the load.
				var row = (ProductFamilyHeadingLinkRow)ClassFactory.Create(typeof(ProductFamilyHeadingLinkRow), new Object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductFamilyHeadingLinkRows> ToProductFamilyHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToProductFamilyHeadingLinkRowsAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductFamilyHeadingLinkRows> ToProductFamilyHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and then loads its rows, with the
				// handler factory passed through.
				var rows = new ProductFamilyHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous counterparts of the async loaders above, built the same way but calling
			/// RowLoad and RowsLoad.
			/// </summary>
			public ProductFamilyHeadingLinkRow ToProductFamilyHeadingLinkRow()
			{
				return ToProductFamilyHeadingLinkRow(null);
			}
			public ProductFamilyHeadingLinkRow ToProductFamilyHeadingLinkRow(ITableRowLoadHandler handler)
			{
				var row = (ProductFamilyHeadingLinkRow)ClassFactory.Create(typeof(ProductFamilyHeadingLinkRow), new Object[] {this});
				row.RowLoad(handler);
				return row;
			}
			public ProductFamilyHeadingLinkRows ToProductFamilyHeadingLinkRows()
			{
				return ToProductFamilyHeadingLinkRows(null);
			}
			public ProductFamilyHeadingLinkRows ToProductFamilyHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new ProductFamilyHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		
		}
		/// <summary>
		/// Common parent of the concrete indexes below.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProductFamilyHeadingLinkRowIdx : ProductFamilyHeadingLinkRowIdxBase
		{
			protected ProductFamilyHeadingLinkRowIdx() {}
		}
		#endregion

		#region Unique indexes

		#region IdxProductFamilyHeadingLinkId
		/// <summary>
		/// Unique lookup of one row by its primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxProductFamilyHeadingLinkId : ProductFamilyHeadingLinkRowIdx
		{
			private int _productFamilyHeadingLinkId;
			public IdxProductFamilyHeadingLinkId( int productFamilyHeadingLinkId )
			{
				_productFamilyHeadingLinkId = productFamilyHeadingLinkId;
			}
			/// <summary>
			/// Writes the searched key into the row's current key, so a row built from this index
			/// carries that key as its current value.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				var row = (ProductFamilyHeadingLinkRow) baseRow;
				row._currentProductFamilyHeadingLinkId = _productFamilyHeadingLinkId;
			}

			/// <summary>
			/// Restricts the query to rows whose key equals the value given to the constructor.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ProductFamilyHeadingLinkId.Equal(S.Parameter(_productFamilyHeadingLinkId)); }
			}
		}
		#endregion
		#endregion

		#region Custom search
		/// <summary>
		/// Caller-built search: the restriction starts empty and is assembled with RestrictionAnd
		/// and RestrictionOr or set directly, and the order is filled in through the OrderBy
		/// property.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProductFamilyHeadingLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The order object is created once and has no setter, so callers add sort columns to
			/// the instance that OrderBy returns.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty, so rows loaded through a custom search keep whatever key the load gives
			/// them.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing by default, a specialized might here add extra columns to get.
			}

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
				set { _restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the given restriction; later calls join it to what is
			/// there, so And(a) then And(b) yields a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Joins to the existing restriction as a whole: And(a), And(b), then Or(c) gives
			/// (a.And(b)).Or(c), not a.And(b.Or(c)).
			/// </summary>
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
}
