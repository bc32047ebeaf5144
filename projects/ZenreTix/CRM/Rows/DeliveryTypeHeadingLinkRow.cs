/*
 * Maps one row of the DeliveryTypeHeadingLink table onto an object that keeps two copies of every
 * column: the persisted values last read from or saved to the database, and the current values
 * that callers edit. IsDirty, the change list built for INSERT or UPDATE, and Reset all work by
 * comparing or copying between these two sets. OnSavedAsync closes the loop by copying current
 * into persisted after a successful insert or update. Rows are obtained through the index classes
 * nested at the end: an index supplies the table info and the SQL restriction, creates the row
 * through the class factory, and then runs the load. IsNew depends only on the persisted primary
 * key being zero.
 */
namespace ZenreTix.CRM.Rows
{
	using System;

	using Data = ZenreTix.Data;
	using DataSQL = ZenreTix.Data.SQL;
	using Factory = ZenreTix.Factory;
	using CRM = ZenreTix.CRM;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTypeHeadingLinkRow : TableRowBase
	{
		/// <summary>
		/// Column metadata for this table. It is set in the constructor, replaced in OnLoad by the
		/// table info the reader was built with, and used by every column lookup below.
		/// </summary>
		private CRM.Data.DeliveryTypeHeadingLinkTableInfo _tableInfo;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		// Fields in the database itself
		protected int _persistedDeliveryTypeHeadingLinkId;
		protected int _persistedDeliveryTypeId;
		protected int _persistedHeadingId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		// Fields only in the object
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <summary>
		/// The current primary key has no public setter. It changes only through SetPrimaryKey,
		/// SetRowAsNew, Reset, the key index's UpdateRow, and Validate, which passes it by
		/// reference.
		/// </summary>
		protected int _currentDeliveryTypeHeadingLinkId;
		protected int _currentDeliveryTypeId;
		protected int _currentHeadingId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		public override Object this[string fieldName] {
			get {
				// Names are matched after lowercasing with the invariant culture and dropping
				// underscores, so "Delivery_Type_Id", "DELIVERYTYPEID" and "deliveryTypeId" all
				// reach the same case. A null name throws from ToLowerInvariant before the switch.
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					case "deliverytypeheadinglinkid": return DeliveryTypeHeadingLinkId;
					case "deliverytypeid": return DeliveryTypeId;
					case "headingid": return HeadingId;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set {
				switch(fieldName.ToLowerInvariant().Replace("_", "")) {
					// The primary key is read-only through the indexer, and assigning it by name
					// throws whatever the value.
					case "deliverytypeheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// Each value is unboxed with an exact cast, so it must be a boxed value of the
					// column's own type. A boxed long or a null for DeliveryTypeId throws instead
					// of converting.
					case "deliverytypeid": DeliveryTypeId = (int) value; return;
					case "headingid": HeadingId = (int) value; return;
					case "registered": Registered = (DateTime) value; return;
					case "registeredassociateid": RegisteredAssociateId = (int) value; return;
					case "updated": Updated = (DateTime) value; return;
					case "updatedassociateid": UpdatedAssociateId = (int) value; return;
					// UpdatedCount is a short, so a boxed int such as 3 fails here even though it
					// would fit.
					case "updatedcount": UpdatedCount = (short) value; return;
				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Uses the same name matching and casts as the indexer setter, including the refusal to
		/// set the primary key, and routes to the same public properties.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch(fieldName.ToLowerInvariant().Replace("_", "")) {
				case "deliverytypeheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "deliverytypeid": DeliveryTypeId = (int) value; return;
				case "headingid": HeadingId = (int) value; return;
				case "registered": Registered = (DateTime) value; return;
				case "registeredassociateid": RegisteredAssociateId = (int) value; return;
				case "updated": Updated = (DateTime) value; return;
				case "updatedassociateid": UpdatedAssociateId = (int) value; return;
				case "updatedcount": UpdatedCount = (short) value; return;
			}
			throw new ArgumentException("Unknown field: " + fieldName);
		}

		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
			// The field must belong to this row's table. For a loaded row the field's parent must
			// equal TableInfo with ==, while a new row accepts any table info for which
			// IsSameTable holds. Fields of other tables give null rather than an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					// Without Read right on the column, the zero value of its type is returned
					// instead of the stored one, so a caller cannot tell a hidden value from a
					// real zero. IsPersistedFieldValueKnown answers that question.
					case "deliverytypeheadinglinkid": return _sentries.FieldRight(_tableInfo.DeliveryTypeHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDeliveryTypeHeadingLinkId : 0;
					case "deliverytypeid": return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDeliveryTypeId : 0;
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : 0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					// The zero is cast to short so the boxed result has the same type as the
					// stored column value.
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;
				}
				// A field of this table whose name matches no column throws here, whereas
				// IsPersistedFieldValueKnown returns false for the same input.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
			// Applies the same table test as GetPersistedFieldValue, and the answer is simply
			// whether Read right is granted on the column.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "deliverytypeheadinglinkid": return _sentries.FieldRight(_tableInfo.DeliveryTypeHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "deliverytypeid": return _sentries.FieldRight(_tableInfo.DeliveryTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			// Fields of other tables and unrecognised names of this table both end here.
			return false;
		}

		protected internal DeliveryTypeHeadingLinkRow(DeliveryTypeHeadingLinkRowIdxBase idx) : base(idx) {
			// With no index, the table info comes from the global lookup; otherwise the row uses
			// the index's table info.
			_tableInfo = idx == null ? Data.TablesInfo.GetDeliveryTypeHeadingLinkTableInfo() : idx.TableInfo;
		}

		public static DeliveryTypeHeadingLinkRow CreateNew() {
			// The factory's result is cast, so whatever it returns must be this class or a
			// subclass.
			return (DeliveryTypeHeadingLinkRow) Factory.ClassFactory.Create(typeof(DeliveryTypeHeadingLinkRow));
		}

		public static DeliveryTypeHeadingLinkRow GetFromReader(Data.SoDataReader reader, CRM.Data.DeliveryTypeHeadingLinkTableInfo tableInfo) {
			DeliveryTypeHeadingLinkRow row = CreateNew();
			// Load runs only when the primary key column in the reader is non-null. Otherwise the
			// row comes back unloaded, with persisted key 0 and therefore IsNew true.
			if (reader[tableInfo.DeliveryTypeHeadingLinkId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
			return await query.ToDeliveryTypeHeadingLinkRowAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRow?> GetFromIdxDeliveryTypeHeadingLinkIdAsync(int deliveryTypeHeadingLinkId, System.Threading.CancellationToken cancellationToken = default) {
			// Wraps the id in an IdxDeliveryTypeHeadingLinkId, whose restriction is
			// DeliveryTypeHeadingLinkId equal to that id, and loads one row through it.
			IdxDeliveryTypeHeadingLinkId query = new IdxDeliveryTypeHeadingLinkId(deliveryTypeHeadingLinkId);
			return await query.ToDeliveryTypeHeadingLinkRowAsync(cancellationToken);
		}

		public CRM.Data.DeliveryTypeHeadingLinkTableInfo DeliveryTypeHeadingLinkTableInfo {
			get { return _tableInfo; }
		}
		
		/// <summary>
		/// Base-typed view of the same _tableInfo that DeliveryTypeHeadingLinkTableInfo exposes
		/// with its concrete type.
		/// </summary>
		public override DataSQL.TableInfo TableInfo {
			get { return _tableInfo; }
		}

		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default) {
			// Defaults are filled in by RowDefaulter, which receives this row and the chosen
			// strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region Except
		public override string ToString() {
			// After SetRowAsNew the persisted key is 0 and the current key is -1, so the text is
			// "DeliveryTypeHeadingLink [New] [Dirty] (-1) " with a trailing space. A clean loaded
			// row with key 42 gives "DeliveryTypeHeadingLink (42) ".
			string str = "DeliveryTypeHeadingLink ";
			if (IsNew) {
				str = str + "[New] ";
			}
			if (IsDirty) {
				str = str + "[Dirty] ";
			}
			str = str + "(" + DeliveryTypeHeadingLinkId.ToString() + ") ";
			return str;
		}
		#endregion
		#region Primary Key
		protected override DataSQL.Parameter InnerPrimaryKeyValue {
			// Built from the current key, not the persisted one; the UPDATE path in
			// InnerFieldValuePairs insists that the two are equal.
			get { return Data.S.Parameter(Convert.ToInt32(_currentDeliveryTypeHeadingLinkId)); }
		}
		
		protected override DataSQL.FieldInfo InnerPrimaryKey {
			get { return _tableInfo.DeliveryTypeHeadingLinkId; }
		}
		#endregion

		#region Lifetime Methods
		public override bool IsNew {
			// Zero marks a row that has not been loaded or saved. OnLoad and a successful insert
			// or update overwrite it with the key read or written.
			get { return _persistedDeliveryTypeHeadingLinkId == 0; }
		}

		public override void SetRowAsNew() {
			// Persisted key 0 makes IsNew true. Current key -1 differs from it, so IsDirty also
			// becomes true, and InnerFieldValuePairs then lists every column with -1 as the key
			// value.
			_persistedDeliveryTypeHeadingLinkId = 0;
			_currentDeliveryTypeHeadingLinkId = -1;
		}
		#endregion
		#region Properties
		public override bool IsDirty { 		
			// Compares all eight current/persisted pairs, the key included, and any single
			// difference makes the row dirty. No separate flag is kept, so setting a property back
			// to its persisted value makes the row clean again.
			get { return  (_currentDeliveryTypeHeadingLinkId != _persistedDeliveryTypeHeadingLinkId ||  _currentDeliveryTypeId != _persistedDeliveryTypeId ||  _currentHeadingId != _persistedHeadingId ||  _currentRegistered != _persistedRegistered ||  _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||  _currentUpdated != _persistedUpdated ||  _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||  _currentUpdatedCount != _persistedUpdatedCount); }
		}

		protected override DataSQL.ArgumentParameterCollection InnerFieldValuePairs {
			get {
				DataSQL.ArgumentParameterCollection argColl = new DataSQL.ArgumentParameterCollection();

				// A new row sends every column, changed or not, because the database holds no
				// values for it yet.
				if (IsNew) {
					argColl[_tableInfo.DeliveryTypeHeadingLinkId] = Data.S.Parameter(_currentDeliveryTypeHeadingLinkId);
					argColl[_tableInfo.DeliveryTypeId] = Data.S.Parameter(_currentDeliveryTypeId);
					argColl[_tableInfo.HeadingId] = Data.S.Parameter(_currentHeadingId);
					argColl[_tableInfo.Registered] = Data.S.Parameter(_currentRegistered);
					argColl[_tableInfo.RegisteredAssociateId] = Data.S.Parameter(_currentRegisteredAssociateId);
					argColl[_tableInfo.Updated] = Data.S.Parameter(_currentUpdated);
					argColl[_tableInfo.UpdatedAssociateId] = Data.S.Parameter(_currentUpdatedAssociateId);
					argColl[_tableInfo.UpdatedCount] = Data.S.Parameter(_currentUpdatedCount, true);
				} else {
					// An update is addressed by the key, so a current key that has drifted from
					// the persisted one would aim the UPDATE at a different row. This throws
					// instead.
					if (_currentDeliveryTypeHeadingLinkId != _persistedDeliveryTypeHeadingLinkId) {
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. DeliveryTypeHeadingLink.DeliveryTypeHeadingLinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are listed. For example, if only HeadingId went from 5
					// to 7, the collection holds one entry, HeadingId = 7, and an unchanged row
					// yields an empty collection.
					if (_currentDeliveryTypeId != _persistedDeliveryTypeId) argColl[_tableInfo.DeliveryTypeId] = Data.S.Parameter(_currentDeliveryTypeId);
					if (_currentHeadingId != _persistedHeadingId) argColl[_tableInfo.HeadingId] = Data.S.Parameter(_currentHeadingId);
					if (_currentRegistered != _persistedRegistered) argColl[_tableInfo.Registered] = Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) argColl[_tableInfo.RegisteredAssociateId] = Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) argColl[_tableInfo.Updated] = Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) argColl[_tableInfo.UpdatedAssociateId] = Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) argColl[_tableInfo.UpdatedCount] = Data.S.Parameter(_currentUpdatedCount, true);
				}

				return argColl;
			}
		}
		/// <summary>
		/// Read-only; see the current-key field for the ways it can change.
		/// </summary>
		public virtual int DeliveryTypeHeadingLinkId {
			get { return _currentDeliveryTypeHeadingLinkId; }
		}

		public virtual int DeliveryTypeId {
			get { return _currentDeliveryTypeId; }
			// Setters touch only the current copy. The persisted copy changes only on load or
			// after a successful save, and that difference is what IsDirty and the UPDATE column
			// list detect.
			set { if (_currentDeliveryTypeId != value) { _currentDeliveryTypeId = value; } }
		}

		public virtual int HeadingId {
			get { return _currentHeadingId; }
			set { if (_currentHeadingId != value) { _currentHeadingId = value; } }
		}

		public virtual DateTime Registered {
			get { return _currentRegistered; }
			set { if (_currentRegistered != value) { _currentRegistered = value; } }
		}

		public virtual int RegisteredAssociateId {
			get { return _currentRegisteredAssociateId; }
			set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value; } }
		}

		public virtual DateTime Updated {
			get { return _currentUpdated; }
			set { if (_currentUpdated != value) { _currentUpdated = value; } }
		}

		public virtual int UpdatedAssociateId {
			get { return _currentUpdatedAssociateId; }
			set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value; } }
		}

		public virtual short UpdatedCount {
			get { return _currentUpdatedCount; }
			set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value; } }
		}
		#endregion

		// Methods
		protected override void Reset() {
			// Discards unsaved edits by copying every persisted value back, after which IsDirty is
			// false.
			_currentDeliveryTypeHeadingLinkId = _persistedDeliveryTypeHeadingLinkId;
			_currentDeliveryTypeId = _persistedDeliveryTypeId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(Data.SoDataReader reader, DataSQL.TableInfo tableInfo) {
			// The cast requires the reader's table info to be this table's type, and it replaces
			// the table info set at construction.
			_tableInfo = (CRM.Data.DeliveryTypeHeadingLinkTableInfo) tableInfo;
			// Each column is unboxed with an exact cast, so a null or a value of another type in
			// any column throws, and the fields assigned before it keep their new values.
			_persistedDeliveryTypeHeadingLinkId = (int) reader[_tableInfo.DeliveryTypeHeadingLinkId];
			_persistedDeliveryTypeId = (int) reader[_tableInfo.DeliveryTypeId];
			_persistedHeadingId = (int) reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// Copying into the current fields leaves the freshly loaded row clean.
			Reset();
		}

		protected override void SetPrimaryKey(Int32 primaryKey) {
			// Only the current key is set. The persisted key stays until OnSavedAsync copies it,
			// so IsNew remains true up to a successful save.
			_currentDeliveryTypeHeadingLinkId = primaryKey;
		}

		protected async override System.Threading.Tasks.Task OnSaveAsync(DataSQL.BatchSave batchSave) {
			await base.OnSaveAsync(batchSave);
		}

		protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
			// After a successful insert or update, the persisted copy takes the current values, so
			// the row is clean and a later UPDATE lists only newer edits. A failed save, or any
			// other SqlType, leaves both copies as they were, so IsDirty still reports the unsaved
			// changes.
			if (bSucceeded) {
				if (SqlType == DataSQL.SqlType.IsInsert || SqlType == DataSQL.SqlType.IsUpdate) {
					_persistedDeliveryTypeHeadingLinkId = _currentDeliveryTypeHeadingLinkId;
					_persistedDeliveryTypeId = _currentDeliveryTypeId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base hook runs after the copy, so it already sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}
		#region Validation
		public override void Validate(RowValidator rowValidator) {
			// Fields are passed by reference, so the validator can replace a current value, the
			// primary key included, not just report on it.
			rowValidator.ValidateField(ref _currentDeliveryTypeHeadingLinkId, _tableInfo.DeliveryTypeHeadingLinkId);
			rowValidator.ValidateField(ref _currentDeliveryTypeId, _tableInfo.DeliveryTypeId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion

		/// <summary>
		/// Synchronous form that calls the search's ToDeliveryTypeHeadingLinkRow directly.
		/// </summary>
		public static DeliveryTypeHeadingLinkRow? GetFromCustomSearch(CustomSearch query) {
			return query.ToDeliveryTypeHeadingLinkRow();
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DeliveryTypeHeadingLinkRowIdxBase : IdxBase<CRM.Data.DeliveryTypeHeadingLinkTableInfo> {
			/// <summary>
			/// These implicit conversions run a synchronous load, so assigning an index to a row or
			/// rows variable triggers loading at that point.
			/// </summary>
			public static implicit operator DeliveryTypeHeadingLinkRow(DeliveryTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToDeliveryTypeHeadingLinkRow();
			}

			public static implicit operator DeliveryTypeHeadingLinkRows(DeliveryTypeHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToDeliveryTypeHeadingLinkRows();
			}


			/// <summary>
			/// Every index binds to the table info from the global lookup.
			/// </summary>
			protected DeliveryTypeHeadingLinkRowIdxBase() : base(Data.TablesInfo.GetDeliveryTypeHeadingLinkTableInfo()) { }

			[System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
			public CRM.Data.DeliveryTypeHeadingLinkTableInfo DeliveryTypeHeadingLinkTableInfo {
				get { return TableInfo; }
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRow> ToDeliveryTypeHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default) {
				return await ToDeliveryTypeHeadingLinkRowAsync(handler: null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRow> ToDeliveryTypeHeadingLinkRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default) {
				// The index itself is the constructor argument, so the row takes its table info
				// from this index. The row is then loaded in place with the optional handler and
				// returned.
				DeliveryTypeHeadingLinkRow row = (DeliveryTypeHeadingLinkRow) Factory.ClassFactory.Create(typeof(DeliveryTypeHeadingLinkRow), new Object[] { this });

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRows> ToDeliveryTypeHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default) {
				return await ToDeliveryTypeHeadingLinkRowsAsync((ITableRowLoadHandlerFactory?) null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<DeliveryTypeHeadingLinkRows> ToDeliveryTypeHeadingLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default) {
				// The collection receives this index and loads itself with the optional handler
				// factory.
				DeliveryTypeHeadingLinkRows rows = new DeliveryTypeHeadingLinkRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			public DeliveryTypeHeadingLinkRow ToDeliveryTypeHeadingLinkRow() {
				return ToDeliveryTypeHeadingLinkRow(handler: null);
			}

			public DeliveryTypeHeadingLinkRow ToDeliveryTypeHeadingLinkRow(ITableRowLoadHandler? handler) {
				// Follows the same steps as the async version: create the row with this index,
				// then call RowLoad.
				DeliveryTypeHeadingLinkRow row = (DeliveryTypeHeadingLinkRow) Factory.ClassFactory.Create(typeof(DeliveryTypeHeadingLinkRow), new Object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public DeliveryTypeHeadingLinkRows ToDeliveryTypeHeadingLinkRows() {
				return ToDeliveryTypeHeadingLinkRows((ITableRowLoadHandlerFactory?)null);
			}

			public DeliveryTypeHeadingLinkRows ToDeliveryTypeHeadingLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory) {
				DeliveryTypeHeadingLinkRows rows = new DeliveryTypeHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);				
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DeliveryTypeHeadingLinkRowIdx : DeliveryTypeHeadingLinkRowIdxBase {
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxDeliveryTypeHeadingLinkId: DeliveryTypeHeadingLinkRowIdx {
			/// <summary>
			/// The id being searched for, fixed at construction.
			/// </summary>
			private int _deliveryTypeHeadingLinkId;

			public IdxDeliveryTypeHeadingLinkId(int deliveryTypeHeadingLinkId) {
				_deliveryTypeHeadingLinkId = deliveryTypeHeadingLinkId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				// Restricts to rows whose key equals the id, which is sent as a parameter rather
				// than written into the SQL text.
				get { return TableInfo.DeliveryTypeHeadingLinkId.Equal(Data.S.Parameter(_deliveryTypeHeadingLinkId)); }
			}

			/// <summary>
			/// Writes the searched id into the row's current key only. The persisted key, and
			/// therefore IsNew, is left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((DeliveryTypeHeadingLinkRow)baseRow)._currentDeliveryTypeHeadingLinkId = _deliveryTypeHeadingLinkId;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DeliveryTypeHeadingLinkRowIdx {

			/// <summary>
			/// Null until a restriction is set or combined, in which case InnerRestriction also
			/// returns null.
			/// </summary>
			private Data.SQL.Restriction? _restriction;
			private Data.SQL.OrderBy _orderBy;

			public CustomSearch() {
				// The order-by object exists from construction and has no setter, so callers add
				// sort terms to the instance returned by OrderBy.
				_orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
			}

			protected override DataSQL.Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override DataSQL.OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			public DataSQL.Restriction Restriction {
				get { return _restriction; }
				// Assigning replaces anything built by RestrictionAnd or RestrictionOr, and null
				// clears it.
				set { _restriction = value; }
			}

			public DataSQL.OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the argument, and later calls wrap the existing
			/// restriction. So RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds
			/// a.Or(b).And(c), grouped strictly by call order.
			/// </summary>
			public void RestrictionAnd(Data.SQL.Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Data.SQL.Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}

			/// <summary>
			/// Nothing is copied into the row, because a custom search carries no key value.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}
		}
	}
}
