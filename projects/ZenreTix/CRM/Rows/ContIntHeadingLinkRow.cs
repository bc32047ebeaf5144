using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic.Caching.Dependencies;
using ZenreTix.CRM.Setup;
using ZenreTix.CRM.ToDo;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Util;
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Configuration;


namespace ZenreTix.CRM.Rows
{
	#region ContIntHeadingLinkRow

	#region Abstract BaseClass instead of Interface

	/// <summary>
	/// Represents a row in the ContIntHeadingLink table. It also serves as a logical grouping of ContIntHeadingLink objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ContIntHeadingLinkRow : TableRowBase
	{
		#region Fields

		private ContIntHeadingLinkTableInfo _tableInfo;

		protected int _persistedContintheadinglinkId;
		protected int _persistedContIntId;
		protected int _persistedHeadingId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected int _currentContintheadinglinkId;
		protected int _currentContIntId;
		protected int _currentHeadingId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		#endregion

		#region Constructors and factory methods

		/// <summary>
		/// Initializes a new instance of the ContIntHeadingLinkRow class.
		/// </summary>
		protected internal ContIntHeadingLinkRow(ContIntHeadingLinkRowIdxBase idx) : base(idx)
		{
			// A row created through an index takes that index's table info so it matches the
			// query; otherwise the shared table info is used.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
				return;
			}
			_tableInfo = TablesInfo.GetContIntHeadingLinkTableInfo();
		}

		/// <summary>
		/// Creates a new, empty <c>ContIntHeadingLinkRow</c>.
		/// </summary>
		public static ContIntHeadingLinkRow CreateNew()
		{
			return (ContIntHeadingLinkRow)ClassFactory.Create(typeof(ContIntHeadingLinkRow));
		}

		/// <summary>
		/// Creates a <c>ContIntHeadingLinkRow</c> from the current record of a reader.
		/// </summary>
		public static ContIntHeadingLinkRow GetFromReader(SoDataReader reader, ContIntHeadingLinkTableInfo tableInfo)
		{
			ContIntHeadingLinkRow row = CreateNew();
			// When the reader holds no primary key for this table, for instance from an outer
			// join, an empty new row is returned instead of throwing on the casts in OnLoad.
			if (reader[tableInfo.ContintheadinglinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Loads a single <c>ContIntHeadingLinkRow</c> using a custom search.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ContIntHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToContIntHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Loads a single <c>ContIntHeadingLinkRow</c> by its primary key.
		/// </summary>
		public static async Task<ContIntHeadingLinkRow> GetFromIdxContintheadinglinkIdAsync(int contintheadinglinkId, CancellationToken cancellationToken = default)
		{
			IdxContintheadinglinkId idx = new IdxContintheadinglinkId(contintheadinglinkId);
			return await idx.ToContIntHeadingLinkRowAsync(cancellationToken);
		}

		#endregion

		#region Field access by name

		/// <summary>
		/// Gets or sets a field value by its name.
		/// </summary>
		public override object this[string fieldName] {
			get {
				// Field names match case-insensitively and ignore underscores, so
				// "Contint_Heading_Link_Id" and "contintheadinglinkid" resolve to the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "contintheadinglinkid":
						return ContintheadinglinkId;
					case "contintid":
						return ContIntId;
					case "headingid":
						return HeadingId;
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
			set {
				InternalSetValue(fieldName, value);
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "contintheadinglinkid":
					// The primary key can only be set by loading, by SetPrimaryKey after a save,
					// or by an index before a load, never by name.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "contintid":
					// The value is unboxed with a direct cast, so it must already be the exact
					// column type; a long or a null throws InvalidCastException or
					// NullReferenceException.
					ContIntId = (int)value;
					return;
				case "headingid":
					HeadingId = (int)value;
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
					// UpdatedCount is a short, so a boxed int such as 5 throws here; pass
					// (short)5.
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value of a field, or its default value when the field may not be read.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Row fields are read only for this exact table instance once the row is loaded; a new
			// row also accepts a field from an equivalent table instance. Any other table's field
			// yields null rather than a value or an exception.
			if ((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "contintheadinglinkid":
						// A field the caller may not read returns its type default (0,
						// DateTime.MinValue or a short 0) instead of the stored value, so callers
						// cannot tell a hidden value from a real zero; use
						// IsPersistedFieldValueKnown to tell them apart.
						return _sentries.FieldRight(_tableInfo.ContintheadinglinkId).CanDo(EFieldRight.Read) ? _persistedContintheadinglinkId : 0;
					case "contintid":
						return _sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read) ? _persistedContIntId : 0;
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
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
			return null;
		}

		/// <summary>
		/// Tells whether the persisted value of a field may be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Mirrors the table check in GetPersistedFieldValue, but an unknown field name returns
			// false here instead of throwing.
			if ((object)field.Parent == (object)TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "contintheadinglinkid":
						return _sentries.FieldRight(_tableInfo.ContintheadinglinkId).CanDo(EFieldRight.Read);
					case "contintid":
						return _sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
			return false;
		}

		#endregion

		#region Table info and state

		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}

		public ContIntHeadingLinkTableInfo ContIntHeadingLinkTableInfo {
			get {
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string text = "ContIntHeadingLink ";
			if (IsNew)
			{
				text += "[New] ";
			}
			if (IsDirty)
			{
				text += "[Dirty] ";
			}
			text = text + "(" + ContintheadinglinkId.ToString() + ") ";
			return text;
		}

		protected override Parameter InnerPrimaryKeyValue {
			get {
				// The key is read from the current value, so for a new row it is -1 until
				// SetPrimaryKey assigns the real key.
				return S.Parameter(Convert.ToInt32(_currentContintheadinglinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.ContintheadinglinkId;
			}
		}

		public override bool IsNew {
			get {
				// A persisted key of 0 is the only marker of a new row, so a loaded record whose
				// key is 0 would be treated as new and inserted again.
				return _persistedContintheadinglinkId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// The current key is set to -1 while the persisted key is 0, so the row also reads as
			// dirty and an insert will be issued; the real key is assigned later through
			// SetPrimaryKey.
			_persistedContintheadinglinkId = 0;
			_currentContintheadinglinkId = -1;
		}

		public override bool IsDirty {
			get {
				// Every column, the primary key included, counts toward dirtiness; a row from
				// SetRowAsNew is dirty even if no other field was touched.
				return _currentContintheadinglinkId != _persistedContintheadinglinkId
					|| _currentContIntId != _persistedContIntId
					|| _currentHeadingId != _persistedHeadingId
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection parameters = new ArgumentParameterCollection();
				// An insert sends every column, changed or not; an update sends only the columns
				// whose current value differs from the persisted one.
				if (IsNew)
				{
					parameters[_tableInfo.ContintheadinglinkId] = S.Parameter(_currentContintheadinglinkId);
					parameters[_tableInfo.ContIntId] = S.Parameter(_currentContIntId);
					parameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the extra true flag, in both
					// the insert and the update branch; keep the two branches in step if this
					// changes.
					parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed by the persisted primary key, so a differing current key
					// would update the wrong record; it is rejected instead of being sent.
					if (_currentContintheadinglinkId != _persistedContintheadinglinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ContIntHeadingLink.ContintheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentContIntId != _persistedContIntId)
					{
						parameters[_tableInfo.ContIntId] = S.Parameter(_currentContIntId);
					}
					if (_currentHeadingId != _persistedHeadingId)
					{
						parameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return parameters;
			}
		}

		#endregion

		#region Properties

		public virtual int ContintheadinglinkId {
			get {
				return _currentContintheadinglinkId;
			}
		}

		public virtual int ContIntId {
			get {
				return _currentContIntId;
			}
			set {
				if (_currentContIntId != value)
				{
					_currentContIntId = value;
				}
			}
		}

		public virtual int HeadingId {
			get {
				return _currentHeadingId;
			}
			set {
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
			}
		}

		public virtual DateTime Registered {
			get {
				return _currentRegistered;
			}
			set {
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId {
			get {
				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated {
			get {
				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId {
			get {
				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount {
			get {
				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		#endregion

		#region Loading, saving and validation

		protected override void Reset()
		{
			_currentContintheadinglinkId = _persistedContintheadinglinkId;
			_currentContIntId = _persistedContIntId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ContIntHeadingLinkTableInfo)tableInfo;
			// The reader must hold non-null values of the exact column types, since every value is
			// unboxed directly.
			_persistedContintheadinglinkId = (int)reader[_tableInfo.ContintheadinglinkId];
			_persistedContIntId = (int)reader[_tableInfo.ContIntId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted values into current ones leaves the row clean right after a load.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentContintheadinglinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are copied only after a successful insert or update, which
				// clears IsDirty; on failure the pending changes stay, so the save can be retried.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// The current key holds the key assigned through SetPrimaryKey, so after an
					// insert IsNew becomes false.
					_persistedContintheadinglinkId = _currentContintheadinglinkId;
					_persistedContIntId = _currentContIntId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change the current values, for
			// instance to clamp or default them.
			rowValidator.ValidateField(ref _currentContintheadinglinkId, _tableInfo.ContintheadinglinkId);
			rowValidator.ValidateField(ref _currentContIntId, _tableInfo.ContIntId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion

		#region search index class containing all posible searches and load methods

		/// <summary>
		/// Base class for all of the ContIntHeadingLinkRowIndex classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ContIntHeadingLinkRowIdxBase : IdxBase<ContIntHeadingLinkTableInfo>
		{
			public static implicit operator ContIntHeadingLinkRow(ContIntHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToContIntHeadingLinkRow();
			}

			public static implicit operator ContIntHeadingLinkRows(ContIntHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToContIntHeadingLinkRows();
			}

			/// <summary>
			/// Initializes a new instance of the ContIntHeadingLinkRowIdxBase class.
			/// </summary>
			protected ContIntHeadingLinkRowIdxBase() : base(TablesInfo.GetContIntHeadingLinkTableInfo())
			{
			}

			#region Obsolete

			/// <summary>
			/// <img src="../images/sp_infoLogo.gif" alt="[Info logo]"> This member provides backwards compatibility with existing code.<BR>
			/// </summary>
			/// <remarks>
			/// <img src="../images/sp_infoLogo.gif" alt="[Info logo]"> <b>IMPLEMENTATION NOTE</b><BR>
			/// <ul><li> This class should not be used anymore.
			/// </ul>
			/// </remarks>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ContIntHeadingLinkTableInfo ContIntHeadingLinkTableInfo {
				get {
					return TableInfo;
				}
			}

			#region ToContIntHeadingLinkRow methods

			/// <summary>
			/// Loads a single <c>ContIntHeadingLinkRow</c> within a given database session.
			/// </summary>
			/// <remarks>
			/// <p>If the query returns more than one <c>ContIntHeadingLinkRow</c>, only the first object will be returned.</p>
			/// This method retrieves a ContIntHeadingLinkRow object with all fields.
			/// Note: Depending on the configurations of your system, you may not
			/// have access to all fields in the ContIntHeadingLinkRow because of the
			/// ZenreTix security model (see ContIntHeadingLinkRow.GetFieldRights() for more details).
			/// </remarks>
			/// <returns>
			/// A <c>ContIntHeadingLinkRow</c> object.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContIntHeadingLinkRow> ToContIntHeadingLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToContIntHeadingLinkRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads a single <c>ContIntHeadingLinkRow</c> within a given database session using a provided handler.
			/// </summary>
			/// <remarks>
			/// <p>If the query returns more than one <c>ContIntHeadingLinkRow</c>, only the first object will be returned.</p>
			/// The caller should provide an <c>ITableRowLoadHandler</c> to further control how the
			/// data is loaded. When a security sentry is provided, the handler must respect the field rights and only include a
			/// subset of the available data (thereby not requiring the consumer to perform a field rights test).
			/// This method retrieves a ContIntHeadingLinkRow object with all fields.
			/// Note: Depending on the configurations of your system, you may not
			/// have access to all fields in the ContIntHeadingLinkRow because of the
			/// ZenreTix security model (see ContIntHeadingLinkRow.GetFieldRights() for more details).
			/// </remarks>
			/// <returns>
			/// A <c>ContIntHeadingLinkRow</c> object.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContIntHeadingLinkRow> ToContIntHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Create a new instance of the ContIntHeadingLinkRow that we can finally return
				ContIntHeadingLinkRow row = (ContIntHeadingLinkRow)ClassFactory.Create(typeof(ContIntHeadingLinkRow), this);

				// Ask the support class to do the loading.  It takes care of database and multi session stuff for
				// a row level load. The supplied row object is used the receive the blob containing the row data (amongst other things).
				await row.RowLoadAsync(handler, cancellationToken);

				// Return the row object.
				return row;
			}

			/// <summary>
			/// Loads the result as a collection of <c>ContIntHeadingLinkRow</c>s.
			/// </summary>
			/// <remarks>
			/// The number of rows returned is controlled by the top parameter of the Do statement.
			/// If your query matches 1 000 000 rows only the number of rows specified by set by the top parameter are returned.
			/// If no top parameter was specified, all rows are returned.<br/>
			/// All rows with all columns will be returned. Notes: Depending on the configurations of your system, you may not
			/// have access to all columns of all rows because of the ZenreTix security model (see ContIntHeadingLinkRow.GetFieldRights()
			/// for more details). Can not work for temporary tables.
			/// </remarks>
			/// <returns> A <c>ContIntHeadingLinkRows</c> containing <c>ContIntHeadingLinkRow</c> object loaded from the database
			/// or an empty <c>ContIntHeadingLinkRows</c> if no <c>ContIntHeadingLinkRow</c> was found.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContIntHeadingLinkRows> ToContIntHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				// Simply call the overloaded method asking for the default implementation of ITableRowLoadHandlerFactory.
				return await ToContIntHeadingLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads the result as a collection of <c>ContIntHeadingLinkRow</c>s.
			/// </summary>
			/// <remarks>
			/// <para>In addition to the simple <c>ToContIntHeadingLinkRows()</c> method that will select all of the columns for the rows, this method allows for the use of
			/// fine grained row handlers to control further which fields are loaded from the database.  This is useful for performance
			/// reasons as some applications will heavily benefit from not loading irrelevant data from the database.</para>
			/// <para>The number of rows returned is controlled by the top parameter of the Do statement.
			/// If your query matches 1 000 000 rows only the number of rows specified by set by the top parameter are returned.
			/// If no top parameter was specified, all rows are returned.<br/>
			/// All rows with all columns will be returned. Notes: Depending on the configurations of your system, you may not
			/// have access to all columns of all rows because of the ZenreTix security model (see ContIntHeadingLinkRow.GetFieldRights()
			/// for more details). Can not work for temporary tables.</para>
			/// </remarks>
			/// <returns> A <c>ContIntHeadingLinkRows</c> containing <c>ContIntHeadingLinkRow</c> object loaded from the database
			/// or an empty <c>ContIntHeadingLinkRows</c> if no <c>ContIntHeadingLinkRow</c> was found.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ContIntHeadingLinkRows> ToContIntHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// Create a new instance of the ContIntHeadingLinkRows that we can extract all rows from. This collection will hold any loaded
				// row including the ones that were loaded in previous calls to this method.
				ContIntHeadingLinkRows rows = new ContIntHeadingLinkRows(this);

				// Ask the support class to do the loading of data from the database.
				// It will for each row that was found create an ContIntHeadingLinkRow object and add it to the collection.
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				// Return the loaded collection
				return rows;
			}

			#endregion
			#endregion

		}

		/// <summary>
		/// Abstract search class to easify manual development of search methods.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContIntHeadingLinkRowIdx : ContIntHeadingLinkRowIdxBase
		{
			/// <summary>
			/// Initializes a new instance of the ContIntHeadingLinkRowIdx class.
			/// </summary>
			protected ContIntHeadingLinkRowIdx() : base()
			{
			}
		}

		/// <summary>
		/// All indexes.
		/// </summary>

		/// <summary>
		/// Search class for searching by Contintheadinglink id using index in field ContintheadinglinkId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxContintheadinglinkId : ContIntHeadingLinkRowIdx
		{
			private int _contintheadinglinkId;

			/// <summary>
			/// Initializes a new instance of the IdxContintheadinglinkId class.
			/// </summary>
			public IdxContintheadinglinkId(int contintheadinglinkId) : base()
			{
				_contintheadinglinkId = contintheadinglinkId;
			}

			/// <summary>
			/// Stuffs the internals of a <c>ContIntHeadingLinkRow</c> to make it complete.
			/// </summary>
			/// <remarks>
			/// This method will then continue the execution and load the row from the database.
			/// </remarks>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ContIntHeadingLinkRow)baseRow)._currentContintheadinglinkId = _contintheadinglinkId;
			}

			/// <summary>
			/// Returns the restriction on the primary key.
			/// </summary>
			protected override Restriction InnerRestriction {
				get {
					return TableInfo.ContintheadinglinkId.Equal(S.Parameter(_contintheadinglinkId));
				}
			}
		}

		/// <summary>
		/// Search class that lets the caller specify a custom restriction and sort order.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContIntHeadingLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the CustomSearch class.
			/// </summary>
			public CustomSearch()
			{
				// The order by starts empty and is never replaced; callers add sort terms to it
				// through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search does not need to be updated before loading because it retrieves
			/// row data and primary key in a single statement.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No updating is really necessary since we are not loading by primary key.
			}

			protected override Restriction InnerRestriction {
				// A null restriction is passed on as it stands, with no restriction added here.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets a complex restriction expression.
			/// </summary>
			/// <remarks>
			/// Use <c>RestrictionAnd</c> or <c>RestrictionOr</c> to append a restriction to the existing one.
			/// </remarks>
			/// <seealso cref="ZenreTix.Data.SQL.Restriction"/>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by part of the search. You can add expressions to the order property to specify how the result rows should be sorted.
			/// </summary>
			/// <seealso cref="ZenreTix.Data.SQL.OrderBy"/>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds a restriction to the existing restriction using an implct AND operator.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the given restriction, so an empty search never
				// starts with a dangling AND or OR.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a restriction to the existing restriction using an implct OR operator.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Calls combine from left to right: a RestrictionAnd of b followed by a
				// RestrictionOr of c gives (a AND b) OR c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion
	}

	#endregion
	#endregion
}
