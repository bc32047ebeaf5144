/*
 * Maps one product version record to an object that keeps two copies of each column. The persisted
 * copy holds what was last loaded or saved, and the current copy holds the edits. Loading fills
 * the persisted copy and then copies it into the current one. Saving uses the difference between
 * the two copies to choose the columns to write, then copies current into persisted once the save
 * succeeds. Nested index classes describe how to find rows, either by key or by a restriction
 * built up by the caller. Each index builds the row object it loads, so that row starts out with
 * the index's table info.
 */
using System;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the <see cref="ZenreTix.CRM.Data.ProductVersionTableInfo"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ProductVersionRow : TableRowBase
	{
		/// <summary>
		/// Column metadata that every field lookup goes through. OnLoad replaces it with the table
		/// info it is given, so it can differ from the one set in the constructor.
		/// </summary>
		private ProductVersionTableInfo _tableInfo;

		#region Non-public persisted fields

		/// <summary>
		/// Snapshot of the column values as last loaded or saved. IsDirty, IsNew, Reset and the
		/// UPDATE column list all compare against or copy from these values, so only load and save
		/// code should write them.
		/// </summary>
		protected string _persistedOwnerName = String.Empty;
		protected string _persistedCodeName = String.Empty;
		protected string _persistedVersion = String.Empty;
		protected string _persistedComment = String.Empty;
		protected string _persistedUpdatePath = String.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedProductVersionId;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		#endregion

		#region Non-public current fields

		/// <summary>
		/// Working copy of the columns that the property setters change. It matches the persisted
		/// snapshot right after OnLoad, Reset or a successful save.
		/// </summary>
		protected string _currentOwnerName = String.Empty;
		protected string _currentCodeName = String.Empty;
		protected string _currentVersion = String.Empty;
		protected string _currentComment = String.Empty;
		protected string _currentUpdatePath = String.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentProductVersionId;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// An index that builds this row passes itself here, and its table info becomes the row's
		/// table info. With a null index, the shared table info from TablesInfo is used instead.
		/// </summary>
		protected internal ProductVersionRow(ProductVersionRowIdxBase idx)
			: base(idx)
		{
			if (idx is not null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetProductVersionTableInfo();
			}
		}

		public static ProductVersionRow CreateNew()
		{
			// Creation goes through ClassFactory with no constructor arguments rather than through
			// new.
			return (ProductVersionRow)ClassFactory.Create(typeof(ProductVersionRow));
		}

		public static ProductVersionRow GetFromReader(SoDataReader reader, ProductVersionTableInfo tableInfo)
		{
			// Starts from a fresh row whose persisted id is 0, so IsNew is true until Load runs.
			ProductVersionRow tableRow = CreateNew();

			// Fills the row only when the reader has a value in the key column. Otherwise the
			// fresh, unloaded row is returned as it is.
			if (reader[tableInfo.ProductVersionId] is not null)
				tableRow.Load(reader, tableInfo);

			return tableRow;
		}

		/// <summary>
		/// The attribute requests a synchronous counterpart of this method. The search itself runs
		/// in the CustomSearch index.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ProductVersionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToProductVersionRowAsync(cancellationToken);
		}

		public static async Task<ProductVersionRow> GetFromIdxProductVersionIdAsync(int productVersionId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a key-equality index for the id and lets that index create and load the row.
			ProductVersionRow.IdxProductVersionId idx = new ProductVersionRow.IdxProductVersionId(productVersionId);

			return await idx.ToProductVersionRowAsync(cancellationToken);
		}

		#endregion

		#region Implementation of abstract members

		#region Public core data

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public ProductVersionTableInfo ProductVersionTableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <summary>
		/// Defaulting is handed over entirely to RowDefaulter, which receives this row and the
		/// chosen strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Builds a one-line text such as "ProductVersion [Dirty] (12) Owner, Code, 1.1, ".
			// Only non-empty string columns are included, and each one is followed by a comma and
			// a space.
			string _currentFieldList = "ProductVersion ";
			if (IsNew)
				_currentFieldList += "[New] ";
			if (IsDirty)
				_currentFieldList += "[Dirty] ";
			_currentFieldList += "(" + ProductVersionId.ToString() + ") ";

			// Only an exact empty string is skipped here. A null value passes the pattern and is
			// appended as nothing.
			if (_currentOwnerName is not "")
				_currentFieldList += _currentOwnerName + ", ";
			if (_currentCodeName is not "")
				_currentFieldList += _currentCodeName + ", ";
			if (_currentVersion is not "")
				_currentFieldList += _currentVersion + ", ";
			if (_currentComment is not "")
				_currentFieldList += _currentComment + ", ";
			if (_currentUpdatePath is not "")
				_currentFieldList += _currentUpdatePath + ", ";

			return _currentFieldList;
		}

		#endregion

		#region Non-public core data

		protected override Parameter InnerPrimaryKeyValue
		{
			// Wraps the current key as an SQL parameter so the base class can address this row by
			// its key.
			get { return S.Parameter(Convert.ToInt32(_currentProductVersionId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ProductVersionId; }
		}

		public override bool IsNew
		{
			// A persisted key of 0 means no stored record backs this row. A loaded or successfully
			// saved row has the key read from or written to storage.
			get { return (_persistedProductVersionId == 0); }
		}

		public override void SetRowAsNew()
		{
			// Setting current to -1 and persisted to 0 leaves the row new and also dirty, because
			// -1 differs from 0. The INSERT column list then carries the -1 key.
			_persistedProductVersionId = 0;
			_currentProductVersionId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Compares every current column with its persisted copy, the key included. A row
				// is dirty as soon as any one of them differs, such as a Version edited from "1.0"
				// to "1.1".
				return
				(
				_currentProductVersionId != _persistedProductVersionId ||
				_currentOwnerName != _persistedOwnerName ||
				_currentCodeName != _persistedCodeName ||
				_currentVersion != _persistedVersion ||
				_currentComment != _persistedComment ||
				_currentUpdatePath != _persistedUpdatePath ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount
				);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValue = new ArgumentParameterCollection();

				// For a new row every column is sent, key included, whether or not it changed.
				// Otherwise only the changed columns are sent.
				if (IsNew)
				{
					fieldValue[_tableInfo.ProductVersionId] = S.Parameter(_currentProductVersionId);
					fieldValue[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
					fieldValue[_tableInfo.CodeName] = S.Parameter(_currentCodeName);
					fieldValue[_tableInfo.Version] = S.Parameter(_currentVersion);
					fieldValue[_tableInfo.Comment] = S.Parameter(_currentComment);
					fieldValue[_tableInfo.UpdatePath] = S.Parameter(_currentUpdatePath);
					fieldValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// The extra true flag is passed only for UpdatedCount, in both the insert and
					// update lists.
					fieldValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update addresses the row by its key, so the key may not differ between
					// the two copies. If it does, the build of the column list stops with an
					// exception before any values are added.
					if (_currentProductVersionId != _persistedProductVersionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductVersion.ProductVersionId) should be the same for an SQL UPDATE command!", true);
					// Each column is added only when its current value differs from the persisted
					// one. For example, a loaded row with only Comment edited yields a collection
					// holding Comment alone.
					if (_currentOwnerName != _persistedOwnerName)
						fieldValue[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
					if (_currentCodeName != _persistedCodeName)
						fieldValue[_tableInfo.CodeName] = S.Parameter(_currentCodeName);
					if (_currentVersion != _persistedVersion)
						fieldValue[_tableInfo.Version] = S.Parameter(_currentVersion);
					if (_currentComment != _persistedComment)
						fieldValue[_tableInfo.Comment] = S.Parameter(_currentComment);
					if (_currentUpdatePath != _persistedUpdatePath)
						fieldValue[_tableInfo.UpdatePath] = S.Parameter(_currentUpdatePath);
					if (_currentRegistered != _persistedRegistered)
						fieldValue[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValue[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValue[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValue[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValue[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return fieldValue;
			}
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Calls generated methods with in turn call multiple switch dispatch functions.")]
		public override object this[string fieldName]
		{
			get
			{
				// Normalizes the name by lowercasing it and removing underscores, so
				// "Product_Version_Id", "PRODUCTVERSIONID" and "productversionid" all match the
				// same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "productversionid": return this.ProductVersionId;
					case "ownername": return this.OwnerName;
					case "codename": return this.CodeName;
					case "version": return this.Version;
					case "comment": return this.Comment;
					case "updatepath": return this.UpdatePath;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
				}
				// Names that match no column fall through the switch to this exception.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "productversionid": 
						// The key can be read through the indexer but never assigned. Only
						// SetPrimaryKey and an index's UpdateRow change it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					// Assignments go through the typed properties, so the cast must match the
					// column type. For example, a long for RegisteredAssociateId fails the
					// unboxing cast to int.
					case "ownername": this.OwnerName = (string)value; return;
					case "codename": this.CodeName = (string)value; return;
					case "version": this.Version = (string)value; return;
					case "comment": this.Comment = (string)value; return;
					case "updatepath": this.UpdatePath = (string)value; return;
					case "registered": this.Registered = (DateTime)value; return;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; return;
					case "updated": this.Updated = (DateTime)value; return;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; return;
					case "updatedcount": this.UpdatedCount = (short)value; return;

				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Uses the same name normalization and the same casts as the indexer setter, and also
		/// rejects the key and any unknown name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "productversionid": 
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "ownername": this.OwnerName = (string)value; return;
				case "codename": this.CodeName = (string)value; return;
				case "version": this.Version = (string)value; return;
				case "comment": this.Comment = (string)value; return;
				case "updatepath": this.UpdatePath = (string)value; return;
				case "registered": this.Registered = (DateTime)value; return;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; return;
				case "updated": this.Updated = (DateTime)value; return;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; return;
				case "updatedcount": this.UpdatedCount = (short)value; return;

			}
			throw new ArgumentException("Unknown field: " + fieldName);
		}
			#endregion

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Calls generated methods with in turn call multiple switch statements.")]
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a stored row the field must belong to this exact table info object. For a new
			// row it only needs to name the same table. Fields from any other table return null
			// without the name being looked at.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew)
				)
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read rights the caller gets the column type's empty value (0,
					// String.Empty or DateTime.MinValue) in place of the stored one.
					case "productversionid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).ProductVersionId).CanDo(EFieldRight.Read) ? _persistedProductVersionId : (int)0;
					case "ownername": if(!(this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).OwnerName).CanDo(EFieldRight.Read))) {return String.Empty;}; return _persistedOwnerName;
					case "codename": if(!(this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).CodeName).CanDo(EFieldRight.Read))) {return String.Empty;}; return _persistedCodeName;
					case "version": if(!(this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Version).CanDo(EFieldRight.Read))) {return String.Empty;}; return _persistedVersion;
					case "comment": if(!(this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Comment).CanDo(EFieldRight.Read))) {return String.Empty;}; return _persistedComment;
					case "updatepath": if(!(this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatePath).CanDo(EFieldRight.Read))) {return String.Empty;}; return _persistedUpdatePath;
					case "registered": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					case "updated": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

				}
			else return null;
			// Reached only when the field belongs to this table but its name matches no column.
			throw new ArgumentException("Unknown field: " + field.Name);
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Calls generated methods with in turn call multiple switch statements.")]
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Applies the same table test as GetPersistedFieldValue. A persisted value counts as
			// known only if the field passes that test and the current sentries allow reading it.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew)
				)
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "productversionid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).ProductVersionId).CanDo(EFieldRight.Read);
					case "ownername": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).OwnerName).CanDo(EFieldRight.Read);
					case "codename": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).CodeName).CanDo(EFieldRight.Read);
					case "version": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Version).CanDo(EFieldRight.Read);
					case "comment": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Comment).CanDo(EFieldRight.Read);
					case "updatepath": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatePath).CanDo(EFieldRight.Read);
					case "registered": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return this._sentries.FieldRight(((ProductVersionTableInfo)_tableInfo).UpdatedCount).CanDo(EFieldRight.Read);

				}
			// Fields from another table and unmatched names both end here as not known.
			return false;
		}
		#endregion

		#region Field methods

		#region Getters

		/// <summary>
		/// The key has a getter only. It changes only through load, SetPrimaryKey, SetRowAsNew,
		/// Reset or an index's UpdateRow.
		/// </summary>
		public virtual int ProductVersionId
		{
			get { return _currentProductVersionId; }
		}

		/// <summary>
		/// The setters write only the current copy. Whether the row is dirty is worked out later by
		/// comparing current with persisted, not by flags set here.
		/// </summary>
		public virtual string OwnerName
		{
			get { return _currentOwnerName; }
			set
			{
				if (_currentOwnerName != value)
				{
					_currentOwnerName = value;
				}
			}
		}

		public virtual string CodeName
		{
			get { return _currentCodeName; }
			set
			{
				if (_currentCodeName != value)
				{
					_currentCodeName = value;
				}
			}
		}

		public virtual string Version
		{
			get { return _currentVersion; }
			set
			{
				if (_currentVersion != value)
				{
					_currentVersion = value;
				}
			}
		}

		public virtual string Comment
		{
			get { return _currentComment; }
			set
			{
				if (_currentComment != value)
				{
					_currentComment = value;
				}
			}
		}

		public virtual string UpdatePath
		{
			get { return _currentUpdatePath; }
			set
			{
				if (_currentUpdatePath != value)
				{
					_currentUpdatePath = value;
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

		#endregion
		#endregion

		#region Non-public methods

		/// <summary>
		/// Discards edits by copying every persisted value back into the current copy, which makes
		/// IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			this._currentProductVersionId = _persistedProductVersionId;
			this._currentOwnerName = _persistedOwnerName;
			this._currentCodeName = _persistedCodeName;
			this._currentVersion = _persistedVersion;
			this._currentComment = _persistedComment;
			this._currentUpdatePath = _persistedUpdatePath;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the caller's table info first, because every following column lookup on the
			// reader goes through it.
			_tableInfo = (ProductVersionTableInfo)tableInfo;

			// Each cast must match the column's stored type exactly, because these are unboxing
			// casts on object.
			this._persistedProductVersionId = (int)reader[_tableInfo.ProductVersionId];
			this._persistedOwnerName = (string)reader[_tableInfo.OwnerName];
			this._persistedCodeName = (string)reader[_tableInfo.CodeName];
			this._persistedVersion = (string)reader[_tableInfo.Version];
			this._persistedComment = (string)reader[_tableInfo.Comment];
			this._persistedUpdatePath = (string)reader[_tableInfo.UpdatePath];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copies the values just read into the current copy, so a freshly loaded row is clean.
			this.Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Writes only the current key. The persisted key stays as it is until a successful
			// save copies current into persisted.
			_currentProductVersionId = primaryKey;
		}
 
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a successful insert or update, the current values become the new persisted
			// snapshot. The row is then clean, and a stored row has a non-zero persisted key.
			// After a failure nothing is copied, so the row stays dirty and can be saved again.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert ||
					SqlType == SqlType.IsUpdate)
				{
					this._persistedProductVersionId = this._currentProductVersionId;
					this._persistedOwnerName = this._currentOwnerName;
					this._persistedCodeName = this._currentCodeName;
					this._persistedVersion = this._currentVersion;
					this._persistedComment = this._currentComment;
					this._persistedUpdatePath = this._currentUpdatePath;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base save callback runs after the snapshot is updated, so it already sees the
			// saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		#region Implementation of virtual methods

		#region Public methods

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can replace the value
			// itself as well as judge it.
			rowValidator.ValidateField(ref _currentProductVersionId, _tableInfo.ProductVersionId);
			rowValidator.ValidateField(ref _currentOwnerName, _tableInfo.OwnerName);
			rowValidator.ValidateField(ref _currentCodeName, _tableInfo.CodeName);
			rowValidator.ValidateField(ref _currentVersion, _tableInfo.Version);
			rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
			rowValidator.ValidateField(ref _currentUpdatePath, _tableInfo.UpdatePath);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	#endregion

		#endregion

		#endregion

		#region Custom idx methods

		[ExcludeFromCodeCoverage]
		public abstract class ProductVersionRowIdxBase: IdxBase<ProductVersionTableInfo>
		{
			/// <summary>
			/// Converting an index to a row, or to a row collection, runs the synchronous load at
			/// the point of conversion.
			/// </summary>
			public static implicit operator ProductVersionRow(ProductVersionRowIdxBase pThis)
			{
			    return pThis.ToProductVersionRow();
			}

			public static implicit operator ProductVersionRows(ProductVersionRowIdxBase pThis)
			{
			    return pThis.ToProductVersionRows();
			}

			/// <summary>
			/// Every index of this family is bound to the shared table info returned by TablesInfo.
			/// </summary>
			protected ProductVersionRowIdxBase()
				: base(TablesInfo.GetProductVersionTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ProductVersionTableInfo ProductVersionTableInfo
			{
				get { return this.TableInfo; }
			}
			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductVersionRow> ToProductVersionRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The cast to ITableRowLoadHandler picks the single-row overload, since null alone
				// would not say which overload is meant.
				return await ToProductVersionRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductVersionRow> ToProductVersionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Passes this index as the row's constructor argument, so the row takes its table
				// info from the index, and then lets the row load itself through the index.
				ProductVersionRow row = (ProductVersionRow)ClassFactory.Create(typeof(ProductVersionRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductVersionRows> ToProductVersionRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToProductVersionRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ProductVersionRows> ToProductVersionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and then loads with the optional
				// per-row handler factory.
				ProductVersionRows rows = new ProductVersionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public ProductVersionRow ToProductVersionRow()
			{
				// Synchronous path that mirrors ToProductVersionRowAsync, with the same creation
				// step and a blocking load.
				return ToProductVersionRow((ITableRowLoadHandler)null);
			}

			public ProductVersionRow ToProductVersionRow(ITableRowLoadHandler handler)
			{
				ProductVersionRow row = (ProductVersionRow)ClassFactory.Create(typeof(ProductVersionRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public ProductVersionRows ToProductVersionRows()
			{
				return ToProductVersionRows(null);
			}

			/// <summary>
			/// Synchronous path that mirrors ToProductVersionRowsAsync: it builds the collection
			/// around this index, then loads it.
			/// </summary>
			public ProductVersionRows ToProductVersionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ProductVersionRows rows = new ProductVersionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class ProductVersionRowIdx: ProductVersionRow.ProductVersionRowIdxBase
		{
			protected ProductVersionRowIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxProductVersionId : ProductVersionRowIdx
		{
			/// <summary>
			/// The key value this index searches for, fixed when the index is constructed.
			/// </summary>
			private int _productVersionId;

			public IdxProductVersionId(int productVersionId)
			{
				_productVersionId = productVersionId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ProductVersionRow row = (ProductVersionRow)baseRow;
				// Copies the searched key into the row's current key only. If the row's persisted
				// key is 0, the row stays new and is dirty whenever this key differs from 0.
				row._currentProductVersionId = _productVersionId;
			}

			protected override Restriction InnerRestriction
			{
				// Restricts the query to rows whose key equals the stored id, sent as an SQL
				// parameter.
				get { return this.TableInfo.ProductVersionId.Equal(S.Parameter(this._productVersionId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProductVersionRowIdx
		{
			/// <summary>
			/// Starts as null and is built up through the property or the And/Or helpers.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Begins with an empty ordering, which callers extend through the OrderBy
				// property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Leaves the row unchanged, because this index holds no single key value to write into
			/// it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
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
			/// The first restriction added becomes the whole restriction. Later ones are combined
			/// with And onto the existing expression.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction is null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines onto whatever has been built so far. For example, RestrictionAnd(a) then
			/// RestrictionOr(b) yields a.Or(b), with a evaluated first as one operand.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction is null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	#endregion
	}

	/// <summary>
	/// Simple immutable data structure that holds all the values of a table row.
	/// </summary>
	/// <remarks>
	/// This data structure is useful for passing multiple return values from a method to another,
	/// or as a return data type of a more complex method.
	/// If you need more specialized behavior and a mix of mutable and immutable fields, please
	/// make a data structure by hand instead.  Don't modify the generated ones!
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ProductVersionRecordData
	{
		/// <summary>
		/// Plain public fields with one per row column, starting from the same empty defaults the
		/// row uses: 0, String.Empty and DateTime.MinValue.
		/// </summary>
		public int ProductVersionId;
		public string OwnerName = String.Empty;
		public string CodeName = String.Empty;
		public string Version = String.Empty;
		public string Comment = String.Empty;
		public string UpdatePath = String.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
