using Zomp.SyncMethodGenerator;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.CRM.Classes;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.Data;	// TablesInfo
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Licensing;
using ZenreTix.Licensing.Products;
using ZenreTix.Util; 
using ZenreTix.Plugins;
using ZenreTix.Text;
using ZenreTix.Web.Services;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A strongly typed ZenreTix TableRow (e.g. AttachmentLocationRow) which allows you to respectively read and / or insert, 
	/// update or delete a row into / from the AttachmentLocationData (e.g. AttachmentLocation) table.
	/// 
	/// The table stores information about an Attachment folder 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AttachmentLocationRow : TableRowBase
	{
		private AttachmentLocationTableInfo _tableInfo;
		protected int _persistedAttachmentLocationId;
		protected string _persistedPath = string.Empty;
		/// <summary>
		/// Every column has a persisted and a current copy. Defaults (0, empty string,
		/// DateTime.MinValue) match those in the current fields, so a new row starts with equal
		/// pairs apart from the key handling.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected int _currentAttachmentLocationId;
		protected string _currentPath = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Gets or sets the field in this row via its field name.
		/// </summary>
		/// <param name="fieldName">The field name of the field (e.g. CountryId).</param>
		/// <returns>The field's object value (e.g. an Int32).</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Field names match case-insensitively with underscores removed, so
				// "ATTACHMENT_LOCATION_ID" and "AttachmentLocationId" reach the same case. Any new
				// column needs the same lower-case, underscore-free label in every switch of this
				// class.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) // ToLowerInvariant is culture-insensitive.
				{
					case "attachmentlocationid":
						return AttachmentLocationId;
					case "path":
						return Path;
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
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) // ToLowerInvariant is culture-insensitive.
				{
					case "attachmentlocationid":
						// The primary key can never be set by name. It changes only through
						// SetPrimaryKey, an index's UpdateRow, loading, or SetRowAsNew.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "path":
						// These are direct casts, so a value of the wrong type throws
						// InvalidCastException. Passing null to the int, DateTime or short cases
						// throws when unboxing, while null is accepted for Path.
						Path = (string)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This mirrors the indexer setter case by case, including the refusal of the primary key.
		/// Keep both in step.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) // ToLowerInvariant is culture-insensitive.
			{
				case "attachmentlocationid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "path":
					Path = (string)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the value of a field as it was already persisted when the current instance was created.
		/// Note that its value doesn't necessarily have to be the same as the current value because the current value could be unsaved / unpersisted.
		/// </summary>
		/// <param name="field">The field info describing the field for which the persisted value is being requested.</param>
		/// <returns>The (already persisted) value of the field; or null if no value was ever persisted for that field when the current instance was created, which is typically the case for a field which contained a NULL-value the first time that the current instance was loaded.</returns>
		/// <seealso cref="TableRow"/>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are returned only for a field of this row's own table. A loaded row
			// needs the very same TableInfo instance. A new row accepts any TableInfo that
			// describes the same table. Any other field gets null rather than an exception.
			if ((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) // ToLowerInvariant is culture-insensitive.
				{
					case "attachmentlocationid":
						// Without read rights the stored value is hidden and the type default is
						// returned (0, empty string, DateTime.MinValue). A caller cannot tell this
						// from a real zero, so check IsPersistedFieldValueKnown first.
						return _sentries.FieldRight(_tableInfo.AttachmentLocationId).CanDo(EFieldRight.Read) ? _persistedAttachmentLocationId : 0;
					case "path":
						return !(_sentries.FieldRight(_tableInfo.Path)).CanDo(EFieldRight.Read) ? string.Empty : _persistedPath;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Determines whether the specified field already had a persisted value when the current instance was created.
		/// </summary>
		/// <param name="field">The field info describing the field that needs to be checked.</param>
		/// <returns>
		/// true when the specified field already had a persisted value when the current instance was created; otherwise false.
		/// </returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue, so "known" here means the
			// same thing as a real value there.
			if ((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) // ToLowerInvariant is culture-insensitive.
				{
					case "attachmentlocationid":
						return _sentries.FieldRight(_tableInfo.AttachmentLocationId).CanDo(EFieldRight.Read);
					case "path":
						return _sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read);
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
						// An unknown field name answers false here, while the getter throws
						// ArgumentException for it.
						return false;
				}
			}
			else
				return false;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="AttachmentLocationRow"/> class.
		/// </summary>
		/// <remarks>
		/// You cannot directly create instances of this class because it doesn't have a public constructor.
		/// Instead use the static Create...() and Get...()/Find...() methods provided by this DataAccessLayer.
		/// </remarks>
		protected internal AttachmentLocationRow(AttachmentLocationRowIdxBase idx)
			: base(idx)
		{
			// With no index, the shared table info for AttachmentLocation is used; otherwise the
			// index's own instance is used. This instance is the one the reference-equality test
			// in GetPersistedFieldValue compares against.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetAttachmentLocationTableInfo();
		}

		/// <summary>
		/// Creates a new (i.e. not yet persisted) row which is prepopulated with default values.
		/// </summary>
		/// <returns>A new (not yet persisted) AttachmentLocationRow.</returns>
		public static AttachmentLocationRow CreateNew()
		{
			// Creation goes through ClassFactory rather than the protected constructor. The result
			// is cast, so the factory must yield an AttachmentLocationRow or a subtype.
			AttachmentLocationRow row =
				(AttachmentLocationRow)ClassFactory.Create(typeof(AttachmentLocationRow));

			return row;
		}

		/// <summary>
		/// Gets an AttachmentLocationRow instance from an active data reader.
		/// </summary>
		/// <param name="reader">An active data reader which contains an AttachmentLocation record.</param>
		/// <param name="tableInfo">An instance of an AttachmentLocationTableInfo, which holds FieldInfos for the table used in the reader.</param>
		/// <returns>A AttachmentLocationRow instance, if the reader all of the field values of one AttachmentLocation record, with FieldInfos from the tableInfo; null otherwise.</returns>
		public static AttachmentLocationRow GetFromReader(ZenreTix.Data.SoDataReader reader, AttachmentLocationTableInfo tableInfo)
		{
			AttachmentLocationRow row = CreateNew();
			// When the reader has no key value, the row stays unloaded and a new, empty row is
			// returned rather than null.
			if (reader[tableInfo.AttachmentLocationId] != null) row.Load(reader, tableInfo);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AttachmentLocationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			AttachmentLocationRow row = await query.ToAttachmentLocationRowAsync(cancellationToken);
			// The loaded row is returned as the search produced it and may be null.
			return row; // May be null!
		}

		public static async Task<AttachmentLocationRow> GetFromIdxAttachmentLocationIdAsync(int attachmentLocationId, CancellationToken cancellationToken = default)
		{
			IdxAttachmentLocationId idx = new IdxAttachmentLocationId(attachmentLocationId);
			return await idx.ToAttachmentLocationRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public AttachmentLocationTableInfo AttachmentLocationTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string s = "AttachmentLocation ";
			if (IsNew) s += "[New] ";
			if (IsDirty) s += "[Dirty] ";
			// The key appears even for a new row, where it is 0 or -1.
			s += "(" + AttachmentLocationId + ") ";

			// Path is appended only when non-empty, and is followed by ", ". Example:
			// "AttachmentLocation [Dirty] (7) folder, ".
			if (_currentPath != string.Empty) s += (_currentPath + ", ");
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// The current key is sent even before saving, when it may still be 0 or -1.
			get { return S.Parameter(Convert.ToInt32(_currentAttachmentLocationId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.AttachmentLocationId; }
		}

		#region Dirty / New related

		public override bool IsNew
		{
			// "New" means only that the persisted key is 0. A row loaded with key 0 would also
			// count as new and be inserted on save.
			get { return (_persistedAttachmentLocationId == 0); }
		}

		public override void SetRowAsNew()
		{
			this._persistedAttachmentLocationId = 0;

			// The current key is set to -1 and the persisted key to 0, so they differ and IsDirty
			// becomes true even when no other field changed.
			this._currentAttachmentLocationId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirtiness is computed by comparing every current value with its persisted copy,
				// not tracked by a flag. Setting a field back to its loaded value makes the row
				// clean again.
				return (_currentAttachmentLocationId != _persistedAttachmentLocationId)
					   || (_currentPath != _persistedPath)
					   || (_currentRegistered != _persistedRegistered)
					   || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					   || (_currentUpdated != _persistedUpdated)
					   || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					   || (_currentUpdatedCount != _persistedUpdatedCount)
					;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every column, including the current key. An existing row sends
				// only the columns whose current value differs from the persisted one.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.AttachmentLocationId] = S.Parameter(_currentAttachmentLocationId);
					fieldValuePairs[_tableInfo.Path] = S.Parameter(_currentPath);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An existing row whose current key drifted from the persisted key is refused.
					// Without this, the update would target a different record than the one
					// loaded.
					if (_currentAttachmentLocationId != _persistedAttachmentLocationId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + "AttachmentLocation" + ".AttachmentLocationId) should be the same for an SQL UPDATE command!", true);
					if (_currentPath != _persistedPath)
						fieldValuePairs[_tableInfo.Path] = S.Parameter(_currentPath);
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

		#region Database specific properties
		/// <summary>
		/// Gets the current, (possibly unsaved) value of the AttachmentLocationId column; 
		/// Identifies the database table that holds information about Attachment folder 
		/// </summary>
		public virtual int AttachmentLocationId
		{
			get { return _currentAttachmentLocationId; }
		}

		/// <summary>
		/// Gets or sets the current, (possibly unsaved) value of the Path column; 
		/// his field contains the path to the saved attachment
		/// 5 chars
		/// </summary>
		public virtual string Path
		{
			get { return _currentPath; }
			set
			{
				// Assigning only on change leaves dirtiness to the comparison in IsDirty. No flag
				// needs to be set here.
				if (_currentPath != value)
				{
					_currentPath = value;
				}


			}
		}

		/// <summary>
		/// Gets or sets the current, (possibly unsaved) value of the Registered column; 
		/// This field contains the date the record was first registered
		/// </summary>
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

		/// <summary>
		/// Gets or sets the current, (possibly unsaved) value of the RegisteredAssociateId column; 
		/// This field contains the ID of the associate that did the initial register/create of the record
		/// </summary>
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
		/// Gets or sets the current, (possibly unsaved) value of the Updated column; 
		/// This field contains the date of the last update of this record
		/// </summary>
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
		/// Gets or sets the current, (possibly unsaved) value of the UpdatedAssociateId column; 
		/// This field contains the id of the associate that last updatet this record
		/// </summary>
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
		/// Gets or sets the current, (possibly unsaved) value of the UpdatedCount column; 
		/// This field contains the number of times this record has been updated
		/// </summary>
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

		/// <summary>
		/// Copies all fields from persisted to current.
		/// </summary>
		protected override void Reset()
		{
			_currentAttachmentLocationId = _persistedAttachmentLocationId;
			_currentPath = _persistedPath;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Called when the row is about to be loaded; i.e. right before the row is populated by our {TableRowBase.Load}} method.
		/// A derived class should override this method when it wants to be notified of this event.
		/// </summary>
		/// <param name="reader">The reader from which we're going to load.</param>
		/// <param name="tableInfo">The table info that we're going to use to decypher the layout of the reader.</param>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
		{
			// The row adopts the reader's table info, which fixes which FieldInfos the reads below
			// and later saves use. Any TableInfo that is not an AttachmentLocationTableInfo throws
			// InvalidCastException.
			_tableInfo = (AttachmentLocationTableInfo)tableInfo;

			_persistedAttachmentLocationId = (int)reader[_tableInfo.AttachmentLocationId];
			_persistedPath = (string)reader[_tableInfo.Path];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copying persisted into current after the reads leaves a freshly loaded row clean
			// (IsDirty false). This must stay after all the persisted assignments.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentAttachmentLocationId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update promotes current values to persisted. After a
				// failure the row keeps its differences and stays dirty. The base notification
				// runs in every case, after this bookkeeping.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedAttachmentLocationId = _currentAttachmentLocationId;
					_persistedPath = _currentPath;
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
		/// Validates this AttachmentLocationRow via a AttachmentLocationRowValidator.
		/// </summary>
		/// <param name="rowValidator">The AttachmentLocationRow that does the validation.</param>
		public override void Validate(RowValidator rowValidator)
		{

			// Fields are passed by ref, so the validator may rewrite the current values.
			// Validation can therefore make the row dirty.
			rowValidator.ValidateField(ref _currentAttachmentLocationId, _tableInfo.AttachmentLocationId);
			rowValidator.ValidateField(ref _currentPath, _tableInfo.Path);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}
		public static AttachmentLocationRow GetFromCustomSearch(CustomSearch query)
		{
			AttachmentLocationRow row = query.ToAttachmentLocationRow();
			return row; // May be null!
		}

		/// <summary>
		/// Class AttachmentLocationRowIdxBase is used by the generics to split strongly typed ZenreTix data access logic.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AttachmentLocationRowIdxBase : IdxBase<AttachmentLocationTableInfo>
		{
			public static implicit operator AttachmentLocationRow(AttachmentLocationRowIdxBase pThis)
			{
			    return pThis.ToAttachmentLocationRow();
			}

			public static implicit operator AttachmentLocationRows(AttachmentLocationRowIdxBase pThis)
			{
			    return pThis.ToAttachmentLocationRows();
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="AttachmentLocationRowIdxBase"/> class.
			/// </summary>
			protected AttachmentLocationRowIdxBase()
				: base(ZenreTix.Data.TablesInfo.GetAttachmentLocationTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public AttachmentLocationTableInfo AttachmentLocationTableInfo
			{
				get { return TableInfo; }
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentLocationRow> ToAttachmentLocationRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler is passed explicitly; the cast selects this overload.
				return await ToAttachmentLocationRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentLocationRow> ToAttachmentLocationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is the constructor argument, so the row takes its TableInfo
				// from this index and loads by its restriction.
				AttachmentLocationRow row = (AttachmentLocationRow)ClassFactory.Create(typeof(AttachmentLocationRow),
					new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row; // May be null!
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentLocationRows> ToAttachmentLocationRowsAsync(CancellationToken cancellationToken = default)
			{
				// A null factory is passed; the cast picks the ITableRowLoadHandlerFactory
				// overload.
				return await ToAttachmentLocationRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AttachmentLocationRows> ToAttachmentLocationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built over this index, so it loads every row its restriction
				// matches.
				AttachmentLocationRows rows = new AttachmentLocationRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows; // May be null!
			}

			public AttachmentLocationRow ToAttachmentLocationRow()
			{
				return ToAttachmentLocationRow((ITableRowLoadHandler)null);
			}

			public AttachmentLocationRow ToAttachmentLocationRow(ITableRowLoadHandler handler)
			{
				AttachmentLocationRow row = (AttachmentLocationRow)ClassFactory.Create(typeof(AttachmentLocationRow),
					new object[] { this });
				row.RowLoad(handler);

				return row; // May be null!
			}

			public AttachmentLocationRows ToAttachmentLocationRows()
			{
				return ToAttachmentLocationRows((ITableRowLoadHandlerFactory)null);
			}

			public AttachmentLocationRows ToAttachmentLocationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				AttachmentLocationRows rows = new AttachmentLocationRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows; // May be null!
			}
		}

		/// <summary>
		/// Class AttachmentLocationRowIdx is a type safe abstract Idx class in order to construct a fully type safe dataset that can be used by the passed ITableRow Factory Class ( this concept is used when reading untyped DataRows from a DataSet ). 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AttachmentLocationRowIdx : AttachmentLocationRowIdxBase
		{
			protected AttachmentLocationRowIdx()
			{
			}
		}
		/// <summary>
		/// Class IdxAttachmentLocationId is used to make a fairly generic select statement against the data provider.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxAttachmentLocationId : AttachmentLocationRowIdx
		{
			private int _attachmentLocationId;

			/// <summary>
			/// Constructor for initializing a fairly generic select statement on the with a PK, prepared SQL statement that allows to read columns from the AttachmentLocation table.
			/// </summary>
			/// <param name="attachmentLocationId">Maps to PK column; Identifies the database table that holds information about Attachment folder</param>
			public IdxAttachmentLocationId(int attachmentLocationId)
			{
				_attachmentLocationId = attachmentLocationId;
			}

			/// <summary>
			/// After a lookup by id, the searched id is written into the row's current key.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AttachmentLocationRow)baseRow)._currentAttachmentLocationId = _attachmentLocationId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction is a single equality on the primary key, with the id sent as
					// a parameter.
					return TableInfo.AttachmentLocationId.Equal(S.Parameter(_attachmentLocationId));
				}
			}
		}
		/// <summary>
	    /// Class AttachmentLocationRow is used to make a custom / ad hoc SQL statement ( i.e. SELECT TOP 100 SALE.SALE_ID, CONTACT.NAME, SALE.REGISTERED FROM SALE INNER JOIN CONTACT ON SALE.CONTACT_ID = CONTACT.CONTACT_ID ) against the data provider.
	    /// </summary>
	    [ExcludeFromCodeCoverage]
	    public sealed class CustomSearch : AttachmentLocationRowIdx
		{		
			private Restriction _restriction;
		    private readonly OrderBy _orderBy;

		    /// <summary>
			/// Constructor for creating a CustomSearch.
			/// </summary>
			public CustomSearch()
			{
			    // The order-by is created once and never replaced. Callers extend it through the
			    // OrderBy property instead of assigning a new one.
			    _orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no single key to copy into the row, so nothing is set here.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				//No implementation required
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
			/// Gets or sets the current restriction of the current statement.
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
			/// Gets the current order by of the current statement.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Creates a restriction section ( in SQL this would look like "myCondition1 AND myCondition2" ) and ANDs the specified parameter.
			/// </summary>
			/// <param name="rightHandSide">The condition to add via an AND</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
			    // The first condition is stored as given. Later ones are combined with what is
			    // already there, in call order: And(a), Or(b), And(c) builds from (a OR b), then
			    // AND c.
			    if (_restriction == null)
			    {
			        _restriction = rightHandSide;
			        return;
			    }

                _restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Creates a restriction section ( in SQL this would look like "myCondition1 OR myCondition2" ) and ORs the specified parameter .
			/// </summary>
			/// <param name="rightHandSide">The condition to add via an OR</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
			    // The first condition behaves the same whichever of RestrictionAnd or
			    // RestrictionOr adds it.
			    if (_restriction == null)
			    {
			        _restriction = rightHandSide;
			        return;
			    }

                _restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public class AttachmentLocationRecordData
	{
		/// <summary>
		/// This is a plain field copy of the row with the same defaults, without rights, dirtiness
		/// or persistence.
		/// </summary>
		public int AttachmentLocationId;
		public string Path = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
