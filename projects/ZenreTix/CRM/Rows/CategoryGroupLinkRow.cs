/*
 * Keeps two copies of every column of one link row: the persisted values last read from or written
 * to the database, and the current values that callers edit. OnLoad fills the persisted set from a
 * reader and copies it into the current set through Reset. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns them into insert or update parameters. OnSavedAsync copies the
 * current set back to the persisted set after a successful insert or update. A persisted key of
 * zero marks the row as new, and the nested index classes describe which rows to load and build
 * rows or row collections from that description.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///   Contains the values for a row from the CategoryGroupLink table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class CategoryGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Column descriptors used to read, write and check rights on each field; set by the
		/// constructor and replaced by the table info passed to every OnLoad.
		/// </summary>
		private CategoryGroupLinkTableInfo _tableInfo;

		#region Row Contents

		/// <summary>
		/// Values as last loaded from or saved to the database; a zero key here is what makes IsNew
		/// true.
		/// </summary>
		protected int _persistedCategorygrouplinkId;
		protected int _persistedCategoryId;
		protected int _persistedGroupId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Extra variables to hold the new values.
		protected int _currentCategorygrouplinkId;
		protected int _currentCategoryId;
		protected int _currentGroupId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		///   Gets/sets a named field.
		/// </summary>
		/// <param name="fieldName">A string containing the field name (not case-sensitive, underscores ignored).</param>
		/// <value>The object containing the referenced field.</value>
		/// <exception cref="ArgumentException">Thrown if <paramref name="fieldName"/> is not a valid field name.</exception>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lowercasing and removing underscores, so "Category_Id"
				// and "CATEGORYID" both reach the categoryid case; any other name falls through to
				// the ArgumentException, and a null name fails in ToLowerInvariant before the
				// switch.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "categorygrouplinkid":
						return CategorygrouplinkId;
					case "categoryid":
						return CategoryId;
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
				}

				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key cannot be assigned by name; the current key changes only through
					// SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an IdxCategorygrouplinkId's
					// UpdateRow.
					case "categorygrouplinkid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "categoryid":
						// These casts unbox, so the value must be boxed as exactly the column's
						// type: a boxed long or string throws InvalidCastException, and null
						// throws NullReferenceException.
						CategoryId = (int) value;
						return;
					case "groupid":
						GroupId = (int) value;
						return;
					case "registered":
						Registered = (DateTime) value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						return;
					case "updated":
						Updated = (DateTime) value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						return;
					case "updatedcount":
						// UpdatedCount needs a boxed short; a boxed int such as 1 fails the cast
						// even though it fits.
						UpdatedCount = (short) value;
						return;
				}

				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		///   Internal function, when you want to modify a read-only field.
		/// </summary>
		/// <param name="fieldName">The field you want to change.</param>
		/// <param name="value">The new value.</param>
		/// <exception cref="ArgumentException">Thrown if <paramref name="fieldName"/> is not a valid field name.</exception>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name mapping and unboxing casts as the indexer setter, including the
			// exception for the primary key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "categorygrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "categoryid":
					CategoryId = (int) value;
					return;
				case "groupid":
					GroupId = (int) value;
					return;
				case "registered":
					Registered = (DateTime) value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					return;
				case "updated":
					Updated = (DateTime) value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					return;
				case "updatedcount":
					UpdatedCount = (short) value;
					return;
			}

			throw new ArgumentException("Unknown field: " + fieldName);
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for a field of this row's table: for a saved row the field's parent
			// must be this very TableInfo object, while for a new row any TableInfo describing the
			// same table is accepted; a field of any other table gives null rather than an
			// exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "categorygrouplinkid":
						// Each persisted value is returned only when the field rights allow
						// reading; otherwise a default of the column's own type is returned (0,
						// DateTime.MinValue or a short 0), so callers can unbox the result the
						// same way either way.
						return _sentries.FieldRight(_tableInfo.CategorygrouplinkId).CanDo(EFieldRight.Read)
							? _persistedCategorygrouplinkId
							: 0;
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read)
							? _persistedCategoryId
							: 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)
							? _persistedGroupId
							: 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
							? _persistedRegistered
							: DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
							? _persistedRegisteredAssociateId
							: 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
							? _persistedUpdated
							: DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
							? _persistedUpdatedAssociateId
							: 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
							? _persistedUpdatedCount
							: (short) 0;
				}

				// Reached when the field belongs to this table but its name matches none of the
				// eight columns.
				throw new ArgumentException("Unknown field: " + field.Name);
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Repeats the read-right checks of GetPersistedFieldValue, so true means that method
			// returns the stored value and not a substitute default.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "categorygrouplinkid":
						return _sentries.FieldRight(_tableInfo.CategorygrouplinkId).CanDo(EFieldRight.Read);
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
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
				}
			}

			// An unknown column name or a field of another table gives false here, where
			// GetPersistedFieldValue would throw or return null.
			return false;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// A supplied index provides the table info it was built with; with a null index the table
		/// info comes from TablesInfo.
		/// </summary>
		protected internal CategoryGroupLinkRow(CategoryGroupLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCategoryGroupLinkTableInfo();
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Rows are obtained through ClassFactory because the constructor is protected internal.
		/// </summary>
		public static CategoryGroupLinkRow CreateNew()
		{
			return (CategoryGroupLinkRow)ClassFactory.Create(typeof(CategoryGroupLinkRow));
		}

		public static CategoryGroupLinkRow GetFromReader(SoDataReader reader, CategoryGroupLinkTableInfo tableInfo)
		{
			CategoryGroupLinkRow row = CreateNew();
			// When the key column reads null the row is returned without loading, so its fields
			// keep the values it was created with.
			if (reader[tableInfo.CategorygrouplinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Runs the search's restriction and ordering and returns the resulting row; the attribute
		/// has the generator emit a synchronous counterpart.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CategoryGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCategoryGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks a row up by key by building an IdxCategorygrouplinkId and loading through it.
		/// </summary>
		public static async Task<CategoryGroupLinkRow> GetFromIdxCategorygrouplinkIdAsync(int categorygrouplinkId, CancellationToken cancellationToken = default)
		{
			var query = new IdxCategorygrouplinkId(categorygrouplinkId);
			return await query.ToCategoryGroupLinkRowAsync(cancellationToken);
		}
		#endregion

		#region Public Properties
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Returns the same object as TableInfo, typed so callers can reach the table's column
		/// descriptors without a cast.
		/// </summary>
		public CategoryGroupLinkTableInfo CategoryGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Default values are chosen by RowDefaulter according to the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// For a row after SetRowAsNew, IsNew and IsDirty are both true and the key is -1,
			// giving "CategoryGroupLink [New] [Dirty] (-1) ".
			String text = "CategoryGroupLink ";
			if (IsNew) text += "[New] ";
			if (IsDirty) text += "[Dirty] ";
			text += "(" + CategorygrouplinkId + ") ";
			return text;
		}
		#endregion

		#region Internal Methods
		protected override Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so an update targets the key held in memory;
			// InnerFieldValuePairs refuses an update when that key differs from the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentCategorygrouplinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.CategorygrouplinkId; }
		}

		public override bool IsNew
		{
			// A successful insert or update makes OnSavedAsync copy the current key over this
			// value, which ends the new state once the key is non-zero.
			get { return _persistedCategorygrouplinkId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Only the key pair is touched: persisted 0 makes IsNew true and current -1 differs
			// from it, so IsDirty is true even when no other field changed, and all other fields
			// keep their values for the next insert.
			_persistedCategorygrouplinkId = 0;
			_currentCategorygrouplinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares each current value with its persisted value on every call, so setting
				// CategoryId from 5 back to 5 after a load leaves the row clean.
				return
					_currentCategorygrouplinkId != _persistedCategorygrouplinkId ||
					_currentCategoryId != _persistedCategoryId ||
					_currentGroupId != _persistedGroupId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// For a new row every column is listed, the key included with whatever current value it
		/// holds; for a saved row only changed columns are listed, so an update with no change
		/// gives an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var result = new ArgumentParameterCollection();

				if (IsNew)
				{
					result[_tableInfo.CategorygrouplinkId] = S.Parameter(_currentCategorygrouplinkId);
					result[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount alone is passed with the extra true flag, in both the insert
					// and the update branch.
					result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// The update is targeted through InnerPrimaryKeyValue, which reads the current
					// key, so a changed key in memory throws here before any column is added.
					if (_currentCategorygrouplinkId != _persistedCategorygrouplinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CategoryGroupLink.CategorygrouplinkId) should be the same for an SQL UPDATE command!",true);
					if (_currentCategoryId != _persistedCategoryId)
						result[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					if (_currentGroupId != _persistedGroupId)
						result[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return result;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// 	<para>Gets/sets the value for the CategorygrouplinkId field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be an int.</para>
		/// </value>
		public virtual int CategorygrouplinkId
		{
			// Read-only; see the indexer setter for the ways the current key can change.
			get { return _currentCategorygrouplinkId; }
		}

		/// <summary>
		/// 	<para>Gets/sets the value for the CategoryId field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be an int.</para>
		/// </value>
		public virtual int CategoryId
		{
			get { return _currentCategoryId; }
			set
			{
				// The equality test only skips a redundant write; no change flag is kept, since
				// IsDirty compares the two value sets each time.
				if (_currentCategoryId != value)
				{
					_currentCategoryId = value;
				}
			}
		}

		/// <summary>
		/// 	<para>Gets/sets the value for the GroupId field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be an int.</para>
		/// </value>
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

		/// <summary>
		/// 	<para>Gets/sets the value for the Registered field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be in the range <c>SqlDateTime.MinValue</c> to <c>SqlDateTime.MaxValue</c>&#160;(inclusive).</para>
		/// </value>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				// Nothing here checks the SqlDateTime range named above; any DateTime, including
				// DateTime.MinValue, is stored as given.
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// 	<para>Gets/sets the value for the RegisteredAssociateId field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be an int.</para>
		/// </value>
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

		/// <summary>
		/// 	<para>Gets/sets the value for the Updated field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be in the range <c>SqlDateTime.MinValue</c> to <c>SqlDateTime.MaxValue</c>&#160;(inclusive).</para>
		/// </value>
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

		/// <summary>
		/// 	<para>Gets/sets the value for the UpdatedAssociateId field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be an int.</para>
		/// </value>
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

		/// <summary>
		/// 	<para>Gets/sets the value for the UpdatedCount field.</para>
		/// </summary>
		/// <value>
		/// 	<para>The value must be a short.</para>
		/// </value>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				// Like the other setters, this only changes the current value; the persisted count
				// stays until a successful save.
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion

		#region Protected Methods
		protected override void Reset()
		{
			// Discards edits by copying every persisted value into the current set, which makes
			// IsDirty false.
			_currentCategorygrouplinkId = _persistedCategorygrouplinkId;
			_currentCategoryId = _persistedCategoryId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if table info of another table type is passed.
			_tableInfo = (CategoryGroupLinkTableInfo) tableInfo;

			// Each column is unboxed to its exact type, so a null or differently typed column
			// value throws here.
			_persistedCategorygrouplinkId = (int) reader[_tableInfo.CategorygrouplinkId];
			_persistedCategoryId = (int) reader[_tableInfo.CategoryId];
			_persistedGroupId = (int) reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

			// Copying into the current set leaves the loaded row clean, and not new unless the key
			// read was 0.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key, and so IsNew, follows only when
			// OnSavedAsync copies it after a successful save.
			_currentCategorygrouplinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a successful insert or update the current values become the persisted ones, so
			// IsDirty turns false; on failure or any other statement kind both sets stay as they
			// were, and the base handler runs afterwards in every case.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedCategorygrouplinkId = _currentCategorygrouplinkId;
				_persistedCategoryId = _currentCategoryId;
				_persistedGroupId = _currentGroupId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by reference so the validator can replace it in place;
			// persisted values are not touched.
			rowValidator.ValidateField(ref _currentCategorygrouplinkId, _tableInfo.CategorygrouplinkId);
			rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion

		#region Identities
		/// <summary>
		/// Base of the ways to select rows of this table; the implicit conversions let an index be
		/// assigned straight to a row or row-collection variable, which runs the synchronous load
		/// at that moment.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CategoryGroupLinkRowIdxBase : IdxBase<CategoryGroupLinkTableInfo>
		{
			public static implicit operator CategoryGroupLinkRow(CategoryGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCategoryGroupLinkRow();
			}

			public static implicit operator CategoryGroupLinkRows(CategoryGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCategoryGroupLinkRows();
			}

			/// <summary>
			/// Every index is bound to the shared table info from TablesInfo.
			/// </summary>
			protected CategoryGroupLinkRowIdxBase() : base(TablesInfo.GetCategoryGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public CategoryGroupLinkTableInfo CategoryGroupLinkTableInfo => TableInfo;


			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryGroupLinkRow> ToCategoryGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCategoryGroupLinkRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryGroupLinkRow> ToCategoryGroupLinkRowAsync(ITableRowLoadHandler handler,
				CancellationToken cancellationToken = default)
			{
				// The index itself is handed to the factory along with the type, so the created
				// row is tied to this query before RowLoadAsync loads it.
				var row = (CategoryGroupLinkRow)ClassFactory.Create(typeof(CategoryGroupLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryGroupLinkRows> ToCategoryGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				// The cast on null selects the overload that takes a handler factory instead of
				// recursing into this one.
				return await ToCategoryGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CategoryGroupLinkRows>
				ToCategoryGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built from this index and loads every row matching its
				// restriction.
				var rows = new CategoryGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			public CategoryGroupLinkRow ToCategoryGroupLinkRow()
			{
				return ToCategoryGroupLinkRow(null);
			}

			public CategoryGroupLinkRow ToCategoryGroupLinkRow(ITableRowLoadHandler handler)
			{
				// Synchronous counterpart of the async builder above, with the same factory call
				// and load handler.
				var row = (CategoryGroupLinkRow)ClassFactory.Create(typeof(CategoryGroupLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public CategoryGroupLinkRows ToCategoryGroupLinkRows()
			{
				// The cast on null selects the handler-factory overload, as in the async version.
				return ToCategoryGroupLinkRows((ITableRowLoadHandlerFactory) null);
			}

			public CategoryGroupLinkRows ToCategoryGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new CategoryGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class CategoryGroupLinkRowIdx : CategoryGroupLinkRowIdxBase
		{
			protected CategoryGroupLinkRowIdx()
			{
			}
		}

		/// <summary>
		///   Specifies which row to open in a CategoryGroupLinkRow object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCategorygrouplinkId : CategoryGroupLinkRowIdx
		{
			private int _categorygrouplinkId;

			public IdxCategorygrouplinkId(int categorygrouplinkId)
			{
				_categorygrouplinkId = categorygrouplinkId;
			}

			/// <summary>
			/// Writes this index's key into the row's current key, while CustomSearch's UpdateRow
			/// does nothing.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				(((CategoryGroupLinkRow)(baseRow)))._currentCategorygrouplinkId = _categorygrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				// Selects by key equality; new IdxCategorygrouplinkId(42) restricts the query to
				// CategorygrouplinkId = 42.
				get { return TableInfo.CategorygrouplinkId.Equal(S.Parameter(_categorygrouplinkId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CategoryGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering object is created once here and exposed only for reading, so
				// callers add sort terms to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty: a search has no single key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null until a restriction is assigned or combined in through RestrictionAnd or
				// RestrictionOr.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the given restriction as it is; later calls combine with
				// And, so RestrictionAnd(a) then RestrictionAnd(b) gives a And b.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combines left to right like RestrictionAnd, so RestrictionAnd(a),
				// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
