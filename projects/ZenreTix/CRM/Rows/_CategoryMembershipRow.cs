using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Contracts.Core.Impl.SentryEngines;
using ZenreTix.CRM;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.ErrorHandling;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Rows
{

	#region CategoryMembershipRow

	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class CategoryMembershipRow : TableRowBase
	{
		#region Private fields

		private CategoryMembershipTableInfo _tableInfo;
	
		protected Int32 _persistedCategoryMembershipId;
		protected Int32 _persistedCategoryId	 = -1;
		protected Int32 _persistedUserId	 = -1;
		protected Int16 _persistedWeight	 = 1;
		protected Int16 _persistedIsDefinedByUsergroup;

		protected Int32 _currentCategoryMembershipId;
		protected Int32 _currentCategoryId	 = -1;
		protected Int32 _currentUserId	 = -1;
		protected Int16 _currentWeight	 = 1;
		protected Int16 _currentIsDefinedByUsergroup;
		
		#endregion
		#region Internal constructor

		internal protected CategoryMembershipRow(CategoryMembershipRowIdxBase idx)
			: base (idx)
		{
			// A null idx gives a row that is not bound to any query and uses the shared table
			// info.
			if(idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCategoryMembershipTableInfo();
		}

		#endregion
		#region "Factory" Methods
		
		/// <summary>
		/// Creates an empty (new) CategoryMembershipRow row object.
		/// </summary>
		/// <returns>A new row object that represents an empty row.</returns>
		public static CategoryMembershipRow CreateNew()
		{
			return (CategoryMembershipRow)Factory.ClassFactory.Create(typeof(CategoryMembershipRow));
		}

		/// <summary>
		/// Create a new CategoryMembershipRow from the values in a data reader.
		/// </summary>
		/// <param name="reader">The data reader to load the values into the returned row from.</param>
		/// <param name="tableInfo">The table info object that determines which columns to load from the data reader.</param>
		/// <returns>
		/// A row object representing a row on which it is possible to perform changes and/or call UpdateRow
		/// </returns>
		public static CategoryMembershipRow GetFromReader(SoDataReader reader, CategoryMembershipTableInfo tableInfo)
		{
			CategoryMembershipRow row = CreateNew();
			// If the reader has no id value, as when an outer join finds no match, the row is left
			// in its new, default state instead of being loaded.
			if(reader[tableInfo.CategoryMembershipId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Creates a new CategoryMembershipRow from a custom search object.
		/// </summary>
		/// <param name="query">The CategoryMembershipRow.CustomSearch query object to base the new CategoryMembershipRow on.</param>
		/// <returns>A row object representing a row on which it is possible to perform changes and/or call UpdateRow.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CategoryMembershipRow> GetFromCustomSearchAsync(CategoryMembershipRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCategoryMembershipRowAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new CategoryMembershipRow that is associated with a row in the database. It is
		/// not possible to edit and update the values in the returned row.  To do that you should call the method with no parameters.
		/// </summary>
		/// <param name="categoryMembershipId"></param>
		/// <returns>A row object representing a row that it is not possible to update the database with.</returns>
		public static async Task<CategoryMembershipRow> GetFromIdxCategoryMembershipIdAsync(Int32 categoryMembershipId, CancellationToken cancellationToken = default)
		{
			IdxCategoryMembershipId idx = new IdxCategoryMembershipId(categoryMembershipId);
			return await idx.ToCategoryMembershipRowAsync(cancellationToken);
		}
		#endregion
		#region Table info

		public override TableInfo TableInfo { get { return _tableInfo; } }
		public CategoryMembershipTableInfo CategoryMembershipTableInfo { get { return _tableInfo; } }

		#endregion

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string str = "CategoryMembership ";
			if (this.IsNew)
				str += "[New] ";
			if (this.IsDirty)
				str += "[Dirty] ";
			str += "(" + CategoryMembershipId + ") ";
			return str;
		}

		/// <summary>
		/// Get the primary key value for the loaded row. This is a SQL Parameter object and it must
		/// not be changed or used directly in any SQL queries. It is only used in a FieldInfo.EqualTo operation to
		/// find the desired row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// This value identifies the row in the update or delete restriction, so it must stay
			// equal to the persisted key, as InnerFieldValuePairs enforces.
			get { return S.Parameter(Convert.ToInt32(_currentCategoryMembershipId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.CategoryMembershipId; }
		}

		#region Row state methods

		/// <summary>
		/// Gets a value that indicates whether the row object represents a new (non existant in the database) CategoryMembership.
		/// Since CategoryMembership is identity based a row is new if the primary key is 0 (zero)
		/// </summary>
		public override bool IsNew
		{
			// The row is identity based, so a persisted key of 0 is the only mark of a row that
			// has not been stored. A loaded row with id 0 would also count as new.
			get
			{	return _persistedCategoryMembershipId == 0;}
		}

		/// <summary>
		/// Makes the row be in a "new uninitialized" state.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Setting current to -1 while persisted is 0 keeps the row both new and dirty, so the
			// next save is an insert.
			_persistedCategoryMembershipId = 0;
			_currentCategoryMembershipId = -1;
		}

		#endregion

		#region Row values and properties

		/// <summary>
		/// Gets a value that indicates whether the row object is dirty i.e. if its values are
		/// different in memory than they are in the database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Comparing every current field with its persisted copy is the only change
				// tracking; setters do not keep a separate dirty flag.
				return this._currentCategoryMembershipId != _persistedCategoryMembershipId ||
				 this._currentCategoryId != _persistedCategoryId ||
				 this._currentUserId != _persistedUserId ||
				 this._currentWeight != _persistedWeight ||
				 this._currentIsDefinedByUsergroup != _persistedIsDefinedByUsergroup;
			}
		}

		/// <summary>
		/// Get the FieldValue pairs that should be inserted or updated when performing an save action on the row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection newValues = new ArgumentParameterCollection();
				if (this.IsNew)
				{
					// An insert sends every column, including the current id, which is -1 after
					// SetRowAsNew and 0 on a fresh row. The real key comes back through
					// SetPrimaryKey.
					newValues[_tableInfo.CategoryMembershipId] = S.Parameter(_currentCategoryMembershipId);
					newValues[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					newValues[_tableInfo.UserId] = S.Parameter(_currentUserId);
					// Weight and IsDefinedByUsergroup are built with the extra true argument on
					// both the insert and update paths, while the Int32 columns are not.
					newValues[_tableInfo.Weight] = S.Parameter(_currentWeight, true);
					newValues[_tableInfo.IsDefinedByUsergroup] = S.Parameter(_currentIsDefinedByUsergroup, true);
				}
				else
				{
					// An UPDATE identifies the row by the persisted key, so a changed current key
					// would update a different row than the one the values belong to; it is
					// refused here.
					if (_currentCategoryMembershipId != _persistedCategoryMembershipId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CategoryMembership.CategoryMembershipId) should be the same for an SQL UPDATE command!", true);
					// On update only the changed columns are sent. For example, if only Weight
					// went from 1 to 3, the collection holds a single pair for Weight.
					if(this._currentCategoryId != _persistedCategoryId)
						newValues[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					if(this._currentUserId != _persistedUserId)
						newValues[_tableInfo.UserId] = S.Parameter(_currentUserId);
					if(this._currentWeight != _persistedWeight)
						newValues[_tableInfo.Weight] = S.Parameter(_currentWeight, true);
					if(this._currentIsDefinedByUsergroup != _persistedIsDefinedByUsergroup)
						newValues[_tableInfo.IsDefinedByUsergroup] = S.Parameter(_currentIsDefinedByUsergroup, true);
				}

				return newValues;
			}
		}

		#region CategoryMembershipId

			

		/// <summary>
		/// Gets the value of the CategoryMembershipId field.
		/// </summary>
		public virtual Int32 CategoryMembershipId
		{
			get { return _currentCategoryMembershipId; }
		}
		#endregion

		#region CategoryId

		

		/// <summary>
		/// Gets or sets the value of the CategoryId field.
		/// </summary>
		public virtual Int32 CategoryId
		{
			get { return _currentCategoryId; }
			set
			{
		// The setters only store a value; no range check is made here, so out-of-range values are
		// caught only by Validate.
		if(_currentCategoryId != value)
				_currentCategoryId = value;
			}
		}
		#endregion

		#region UserId

		

		/// <summary>
		/// Gets or sets the value of the UserId field.
		/// </summary>
		public virtual Int32 UserId
		{
			get { return _currentUserId; }
			set
			{
		if(_currentUserId != value)
				_currentUserId = value;
			}
		}
		#endregion

		#region Weight

		

		/// <summary>
		/// Gets or sets the value of the Weight field.
		/// </summary>
		public virtual Int16 Weight
		{
			get { return _currentWeight; }
			set
			{
		if(_currentWeight != value)
				_currentWeight = value;
			}
		}
		#endregion

		#region IsDefinedByUsergroup

		

		/// <summary>
		/// Gets or sets the value of the IsDefinedByUsergroup field.
		/// </summary>
		public virtual Int16 IsDefinedByUsergroup
		{
			get { return _currentIsDefinedByUsergroup; }
			set
			{
		if(_currentIsDefinedByUsergroup != value)
				_currentIsDefinedByUsergroup = value;
			}
		}
		#endregion

		#region Field access by name

		/// <summary>
		/// Gets or sets the value of a field by its name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The getter accepts "id" as well as "categorymembershipid" for the key. The
				// setter rejects both, because the key is only set by the database or an index.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "categorymembershipid":
						return CategoryMembershipId;
					case "categoryid":
						return CategoryId;
					case "userid":
						return UserId;
					case "weight":
						return Weight;
					case "isdefinedbyusergroup":
						return IsDefinedByUsergroup;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "categorymembershipid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "categoryid":
						CategoryId = (Int32)value;
						return;
					case "userid":
						UserId = (Int32)value;
						return;
					case "weight":
						Weight = (Int16)value;
						return;
					case "isdefinedbyusergroup":
						IsDefinedByUsergroup = (Int16)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This uses the same mapping as the indexer setter. A value of the wrong boxed type, such
		/// as an Int32 given for Weight, throws InvalidCastException.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "categorymembershipid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "categoryid":
					CategoryId = (Int32)value;
					return;
				case "userid":
					UserId = (Int32)value;
					return;
				case "weight":
					Weight = (Int16)value;
					return;
				case "isdefinedbyusergroup":
					IsDefinedByUsergroup = (Int16)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the persisted value of a field, or its default value when the field may not be read.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The reference check applies to loaded rows, so only a field from this exact
			// TableInfo instance is answered; a new row accepts any TableInfo for the same table.
			// A field from another table returns null rather than throwing.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Field names are matched after lowercasing and removing underscores, so "User_Id"
				// and "USERID" both resolve to "userid". Only the short "id" form matches the
				// primary key here, not "categorymembershipid".
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// When read rights are missing, each case returns the same default the
						// field starts with, so a caller cannot tell a hidden value from an unset
						// one. The id defaults to 0, CategoryId and UserId to -1, and Weight to 1.
						return _sentries.FieldRight(_tableInfo.CategoryMembershipId).CanDo(EFieldRight.Read) ? _persistedCategoryMembershipId : 0;
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : -1;
					case "userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;
					case "weight":
						return _sentries.FieldRight(_tableInfo.Weight).CanDo(EFieldRight.Read) ? _persistedWeight : (Int16)1;
					case "isdefinedbyusergroup":
						return _sentries.FieldRight(_tableInfo.IsDefinedByUsergroup).CanDo(EFieldRight.Read) ? _persistedIsDefinedByUsergroup : (Int16)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Gets a value that indicates whether the persisted value of a field may be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The conditions here are the same as in GetPersistedFieldValue, and the two must stay
			// in step: this method says whether that one returns a real value or a default.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.CategoryMembershipId).CanDo(EFieldRight.Read);
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
					case "userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
					case "weight":
						return _sentries.FieldRight(_tableInfo.Weight).CanDo(EFieldRight.Read);
					case "isdefinedbyusergroup":
						return _sentries.FieldRight(_tableInfo.IsDefinedByUsergroup).CanDo(EFieldRight.Read);
				}
			}
			// An unknown field name falls through to false instead of throwing, unlike
			// GetPersistedFieldValue.
			return false;
		}

		#endregion

		#region Row value helpers

		/// <summary>
		/// Resets the changed values so that they are matching the values from the database.
		/// </summary>
		protected override void Reset()
		{
			_currentCategoryMembershipId = _persistedCategoryMembershipId;
			_currentCategoryId = _persistedCategoryId;
			_currentUserId = _persistedUserId;
			_currentWeight = _persistedWeight;
			_currentIsDefinedByUsergroup = _persistedIsDefinedByUsergroup;
		}

		/// <summary>
		/// Loads a row from the passed data reader.
		/// </summary>
		/// <param name="reader">A data reader which is positioned at the row that should be loaded.</param>
		/// <param name="tableInfo">Determines the list of columns that should be loaded into the object.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The passed TableInfo replaces the one set in the constructor, so it must be a
			// CategoryMembershipTableInfo or the cast throws.
			_tableInfo = (CategoryMembershipTableInfo) tableInfo;
			// The direct casts assume non-null values of the exact column types; a DBNull or a
			// widened type throws InvalidCastException.
			_persistedCategoryMembershipId = (Int32) reader[_tableInfo.CategoryMembershipId];
			_persistedCategoryId = (Int32) reader[_tableInfo.CategoryId];
			_persistedUserId = (Int32) reader[_tableInfo.UserId];
			_persistedWeight = (Int16) reader[_tableInfo.Weight];
			_persistedIsDefinedByUsergroup = (Int16) reader[_tableInfo.IsDefinedByUsergroup];
			// Reset must come after the persisted values are read so that the row starts clean.
			Reset();
		}

		/// <summary>
		/// Sets a primary key after it has been generated by the database.
		/// </summary>
		/// <param name="primaryKey">The new primary key value</param>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current id is set here; the persisted id follows in OnSavedAsync. Until
			// then the row still reports IsNew and IsDirty.
			_currentCategoryMembershipId = primaryKey;
		}

		#endregion

		#region OnSave/OnSaved/OnDeleting/OnDeleted
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
            
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are copied only after a successful insert or update, so a failed
			// save leaves the row dirty and a later retry sends the same values.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				// Copying the id makes IsNew false from here on, and later saves become updates.
				_persistedCategoryMembershipId = _currentCategoryMembershipId;
				_persistedCategoryId = _currentCategoryId;
				_persistedUserId = _currentUserId;
				_persistedWeight = _currentWeight;
				_persistedIsDefinedByUsergroup = _currentIsDefinedByUsergroup;
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion
	
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by reference so the validator can correct or clamp current
			// values in place, which may make the row dirty.
			rowValidator.ValidateField(ref _currentCategoryMembershipId, _tableInfo.CategoryMembershipId);
			rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentWeight, _tableInfo.Weight);
			rowValidator.ValidateField(ref _currentIsDefinedByUsergroup, _tableInfo.IsDefinedByUsergroup);
		}
		#endregion
		
		/// <summary>
		/// Represents "row definition" objects that are allowed to used when
		/// working with CategoryMembership rows.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CategoryMembershipRowIdxBase : IdxBase<CategoryMembershipTableInfo>
		{
			public static implicit operator CategoryMembershipRow(CategoryMembershipRowIdxBase pThis)
			{
			    return pThis.ToCategoryMembershipRow();
			}

			public static implicit operator CategoryMembershipRows(CategoryMembershipRowIdxBase pThis)
			{
			    return pThis.ToCategoryMembershipRows();
			}

			protected CategoryMembershipRowIdxBase()
				: base (TablesInfo.GetCategoryMembershipTableInfo())
			{
			}
			[Obsolete("Use the inherited TableInfo property instead.")]
			public CategoryMembershipTableInfo CategoryMembershipTableInfo { get { return TableInfo; } }
			
			/// <summary>
			/// Performs a database query and returns a row object representing the first row in the result.
			/// </summary>
			/// <returns>A row object representing the "query" on the database.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryMembershipRow> ToCategoryMembershipRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCategoryMembershipRowAsync(handler: null, cancellationToken);
			}
			
			/// <summary>
			/// Performs a database query and returns a row object representing the first row in the result.
			/// </summary>
			/// <param name="handler">A load handler that will be notified when N rows have been loaded.</param>
			/// <returns>A row object representing the "query" on the database.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryMembershipRow> ToCategoryMembershipRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				CategoryMembershipRow row = (CategoryMembershipRow) Factory.ClassFactory.Create(typeof(CategoryMembershipRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Creates query that returns all CategoryMembershipRows rows from the database that meet the CategoryMembershipRow.CategoryMembershipRowIdxBase restrictions.
			/// </summary>
			/// <returns>An CategoryMembershipRows object representing all loaded rows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryMembershipRows> ToCategoryMembershipRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCategoryMembershipRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}

			/// <summary>
			/// Creates query that returns all CategoryMembershipRows rows from the database that meet the CategoryMembershipRow.CategoryMembershipRowIdxBase restrictions.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A load handler that will be notified when N rows have been loaded.</param>
			/// <returns>An CategoryMembershipRows object representing all loaded rows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryMembershipRows> ToCategoryMembershipRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				CategoryMembershipRows rows = new CategoryMembershipRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Performs a database query and returns a row object representing the first row in the result.
			/// </summary>
			/// <returns>A row object representing the "query" on the database.</returns>
			public CategoryMembershipRow ToCategoryMembershipRow()
			{
				return ToCategoryMembershipRow(null);
			}
			
			/// <summary>
			/// Performs a database query and returns a row object representing the first row in the result.
			/// </summary>
			/// <param name="handler">A load handler that will be notified when N rows have been loaded.</param>
			/// <returns>A row object representing the "query" on the database.</returns>
			public CategoryMembershipRow ToCategoryMembershipRow(ITableRowLoadHandler handler)
			{
				CategoryMembershipRow row = (CategoryMembershipRow) Factory.ClassFactory.Create(typeof(CategoryMembershipRow), this);
				row.RowLoad(handler);
				return row;
			}
			
			/// <summary>
			/// Creates query that returns all CategoryMembershipRows rows from the database that meet the CategoryMembershipRow.CategoryMembershipRowIdxBase restrictions.
			/// </summary>
			/// <returns>An CategoryMembershipRows object representing all loaded rows.</returns>
			public CategoryMembershipRows ToCategoryMembershipRows()
			{
				return ToCategoryMembershipRows(null);
			}

			/// <summary>
			/// Creates query that returns all CategoryMembershipRows rows from the database that meet the CategoryMembershipRow.CategoryMembershipRowIdxBase restrictions.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A load handler that will be notified when N rows have been loaded.</param>
			/// <returns>An CategoryMembershipRows object representing all loaded rows.</returns>
			public CategoryMembershipRows ToCategoryMembershipRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CategoryMembershipRows rows = new CategoryMembershipRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Represents "row definition" objects based on CategoryMembershipRow.
		/// From an CategoryMembershipRowIdx it is possible to load exactly one row in the database.
		/// The ToCategoryMembershipRow method executes "SELECT * FROM [CategoryMembership] WHERE
		/// [CategoryMembershipId] = @CategoryMembershipId". The CategoryMembershipRow.CategoryMembershipRowIdxBase class
		/// does not put any restriction on the executed query.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CategoryMembershipRowIdx : CategoryMembershipRowIdxBase
		{
			protected CategoryMembershipRowIdx()
			{}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxCategoryMembershipId : CategoryMembershipRowIdx
		{
			private Int32 _categoryMembershipId;

			public IdxCategoryMembershipId(Int32 categoryMembershipId)
			{
				_categoryMembershipId = categoryMembershipId;
			}

			/// <summary>
			/// Copying the lookup key into the row means a row that is not found still reports the
			/// requested id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((CategoryMembershipRow) baseRow)._currentCategoryMembershipId = _categoryMembershipId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.CategoryMembershipId.Equal(S.Parameter(_categoryMembershipId)); }
			}
		}
		/// <summary>
		/// Represents "row definition" objects based on CategoryMembershipRow objects that make it possible to take more control over how the query is done.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CategoryMembershipRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key to copy into the row, so it leaves the row
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Gets or sets a value that represents the SQL WHERE clause that is used on the database.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>
			/// Gets a value that represents the SQL ORDER BY clause that is used on the database.
			/// </summary>
			/// <remarks>
			/// OrderBy should be done before any RestrictionAdd
			/// </remarks>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds a restrictions to the current restriction using the logical operator AND.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add with AND.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first added restriction becomes the whole clause. Without any,
				// InnerRestriction is null and the query is not restricted.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps the existing clause, so mixing And and Or groups from the left:
				// a, then Or b, then And c gives (a OR b) AND c.
				_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds a restrictions to the current restriction using the logical operator OR.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add with OR.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CategoryMembershipRecordData
	{
		public int CategoryMembershipId;
		/// <summary>
		/// These defaults match the row's field defaults: -1 for the ids, 1 for Weight, and 0 for
		/// the key and the flag.
		/// </summary>
		public int CategoryId			 = -1;
		public int UserId			 = -1;
		public short Weight			 = 1;
		public short IsDefinedByUsergroup;
		public CategoryMembershipRecordData()
		{}
	}
	#endregion
}
