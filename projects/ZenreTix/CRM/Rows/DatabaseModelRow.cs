/*
 * Represents one record of the DatabaseModel table and keeps every column twice: a persisted copy
 * from the last load or successful save, and a current copy that callers edit. Nested criteria
 * classes describe which records to fetch, either by primary key or by a caller-built restriction
 * and ordering, and turn themselves into a loaded row or row collection, synchronously or
 * asynchronously. Loading fills the persisted fields in OnLoad and then Reset copies them into the
 * current fields. Saving compares current against persisted to decide dirtiness and which columns
 * go into the INSERT or UPDATE. OnSavedAsync copies current back to persisted after a successful
 * write, and a persisted id of 0 marks the row as new.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows {
	#region DatabaseModelRow
	/// <summary>
	/// Represents a record in the 'DatabaseModel' table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DatabaseModelRow : TableRowBase {
		/// <summary>
		/// Table metadata used for every field lookup; taken from the criteria object in the
		/// constructor, and replaced by whatever table info OnLoad receives.
		/// </summary>
		private DatabaseModelTableInfo _tableInfo;

		#region HELPERS

		#region HELPERS: CRITERIA


		/// <summary>
		/// Base of all criteria for this table; the two implicit conversions let a criteria object
		/// be assigned straight to a row or row collection variable.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DatabaseModelRowIdxBase : IdxBase<DatabaseModelTableInfo>
		{
			/// <summary>
			/// The conversion performs a synchronous database load through ToDatabaseModelRow, so a
			/// plain assignment does I/O.
			/// </summary>
			public static implicit operator DatabaseModelRow(DatabaseModelRowIdxBase pThis)
			{
			    return pThis.ToDatabaseModelRow();
			}

			public static implicit operator DatabaseModelRows(DatabaseModelRowIdxBase pThis)
			{
			    return pThis.ToDatabaseModelRows();
			}

			/// <summary>
			/// Every criteria object is bound to the table info returned by
			/// TablesInfo.GetDatabaseModelTableInfo.
			/// </summary>
			protected DatabaseModelRowIdxBase()
				: base(TablesInfo.GetDatabaseModelTableInfo())
			{
			}

			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public DatabaseModelTableInfo DatabaseModelTableInfo
			{
				get { return TableInfo; }
			}

			public async Task<DatabaseModelRow> ToDatabaseModelRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToDatabaseModelRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// The row is built through ClassFactory with this criteria object as the single
			/// constructor argument, so the protected internal constructor receives it as idx;
			/// RowLoadAsync then fills it, and handler may be null as the overload above passes.
			/// </summary>
			public async Task<DatabaseModelRow> ToDatabaseModelRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				DatabaseModelRow row = (DatabaseModelRow)ClassFactory.Create(typeof(DatabaseModelRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			public async Task<DatabaseModelRows> ToDatabaseModelRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToDatabaseModelRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// The collection is constructed on these criteria and filled by RowsLoadAsync; a null
			/// handler factory is what the parameterless overload passes.
			/// </summary>
			public async Task<DatabaseModelRows> ToDatabaseModelRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				DatabaseModelRows rows = new DatabaseModelRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public DatabaseModelRow ToDatabaseModelRow()
			{
				return ToDatabaseModelRow(null);
			}

			/// <summary>
			/// Synchronous counterpart of ToDatabaseModelRowAsync: same ClassFactory creation, then
			/// a blocking RowLoad.
			/// </summary>
			public DatabaseModelRow ToDatabaseModelRow(ITableRowLoadHandler handler)
			{
				DatabaseModelRow row = (DatabaseModelRow)ClassFactory.Create(typeof(DatabaseModelRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}

			public DatabaseModelRows ToDatabaseModelRows()
			{
				return ToDatabaseModelRows(null);
			}

			/// <summary>
			/// Synchronous counterpart of ToDatabaseModelRowsAsync.
			/// </summary>
			public DatabaseModelRows ToDatabaseModelRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				DatabaseModelRows rows = new DatabaseModelRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DatabaseModelRowIdx : DatabaseModelRowIdxBase
		{
			protected DatabaseModelRowIdx()
			{
			}
		}

		/// <summary>
		/// Criteria that match the single record whose DatabaseModelId equals the value given to
		/// the constructor.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxDatabaseModelId : DatabaseModelRowIdx
		{
			private int _databaseModelId;

			public IdxDatabaseModelId( int databaseModelId ) {
				this._databaseModelId = databaseModelId;
			}

			/// <summary>
			/// Copies the searched id into the row's current primary key field, not the persisted
			/// one.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				((DatabaseModelRow)baseRow)._currentDatabaseModelId = _databaseModelId;
			}

			/// <summary>
			/// Produces the restriction DatabaseModelId = parameter, with the id sent as a query
			/// parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.DatabaseModelId.Equal(S.Parameter(this._databaseModelId)); }
			}
		}

		/// <summary>
		/// Criteria whose restriction and ordering the caller assembles.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DatabaseModelRowIdx
		{
			private Restriction _restriction;
			private OrderBy     _orderBy;

			public CustomSearch() {
				// The OrderBy is created once here and has no public setter, so callers add
				// ordering to this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Nothing to copy into the row, since a custom restriction carries no single key
			/// value.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			protected override Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			// -- public section --

			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call with no restriction yet adopts rightHandSide as is; later calls wrap
			/// what exists, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds
			/// a.Or(b).And(c), with grouping set by call order.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}

		#endregion HELPERS: CRITERIA

		#region HELPERS: INDEXER

		/// <summary>
		/// Field names are lowercased and stripped of underscores before matching, so
		/// "Model_Version" and "MODELVERSION" both reach the modelversion case; any other name
		/// throws ArgumentException.
		/// </summary>
		public override object this[string fieldName] {
			get {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {

					case "databasemodelid":
						return DatabaseModelId;

					case "modelversion":
						return ModelVersion;

					case "isdatabaseunicode":
						return IsDatabaseUnicode;

					case "modeldata":
						return ModelData;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are cast directly, so the boxed type must match exactly: IsDatabaseUnicode
			// needs a boxed short, and a boxed int throws InvalidCastException. The primary key
			// cannot be assigned.
			set {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {

					case "databasemodelid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

					case "modelversion":
						ModelVersion = (string)value;
					break;

					case "isdatabaseunicode":
						IsDatabaseUnicode = (short)value;
					break;

					case "modeldata":
						ModelData = (System.IO.Stream)value;
					break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name normalisation, casts and primary key refusal as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {

				case "databasemodelid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "modelversion":
					ModelVersion = (string)value;
				break;

				case "isdatabaseunicode":
					IsDatabaseUnicode = (short)value;
				break;

				case "modeldata":
					ModelData = (System.IO.Stream)value;
				break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		#endregion HELPERS: INDEXER

		#region HELPERS: PERSISTED

		#region HELPERS: PERSISTED FIELDS VALUE
		/// <summary>
		/// Answers only for fields of this table: an existing row needs the identical TableInfo
		/// instance, a new row only needs IsSameTable; any other field yields null. Without read
		/// right a type default (0, empty string, (short)0, null) is returned instead of the value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field) {
			if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {

					case "databasemodelid":
						if (_sentries.FieldRight(this._tableInfo.DatabaseModelId).CanDo(EFieldRight.Read))
							return _persistedDatabaseModelId;
						else
							return 0;

					case "modelversion":
						if (_sentries.FieldRight(this._tableInfo.ModelVersion).CanDo(EFieldRight.Read))
							return _persistedModelVersion;
						else
							return string.Empty;

					case "isdatabaseunicode":
						if (_sentries.FieldRight(this._tableInfo.IsDatabaseUnicode).CanDo(EFieldRight.Read))
							return _persistedIsDatabaseUnicode;
						else
							return (short)0;

					case "modeldata":
						if (_sentries.FieldRight(this._tableInfo.ModelData).CanDo(EFieldRight.Read))
							return _persistedModelData;
						else
							return null;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and reports the read right; unlike
		/// that method, an unknown field name falls through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {

					case "databasemodelid":
						return _sentries.FieldRight(this._tableInfo.DatabaseModelId).CanDo(EFieldRight.Read);

					case "modelversion":
						return _sentries.FieldRight(this._tableInfo.ModelVersion).CanDo(EFieldRight.Read);

					case "isdatabaseunicode":
						return _sentries.FieldRight(this._tableInfo.IsDatabaseUnicode).CanDo(EFieldRight.Read);

					case "modeldata":
						return _sentries.FieldRight(this._tableInfo.ModelData).CanDo(EFieldRight.Read);

				}
			}
			return false;
		}

		#endregion HELPERS: PERSISTED FIELDS VALUE

		/// <summary>
		/// Starts empty, like the current copy, so a fresh row is not dirty on ModelVersion.
		/// </summary>
		protected string _persistedModelVersion = string.Empty;

		#endregion HELPERS: PERSISTED

		#region HELPERS: CURRENT

		protected string _currentModelVersion = string.Empty;

		#endregion HELPERS: CURRENT

		#region HELPERS: CONSTRUCTOR

		/// <summary>
		/// With a null idx the table info falls back to the shared instance from TablesInfo.
		/// </summary>
		protected internal DatabaseModelRow( DatabaseModelRowIdxBase idx )
			: base( idx )
		{
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetDatabaseModelTableInfo();
		}

		#endregion HELPERS: CONSTRUCTOR

		#region HELPERS: FACTORY METHODS

		/// <summary>
		/// Creation goes through ClassFactory so the factory decides the concrete instance.
		/// </summary>
		public static DatabaseModelRow CreateNew()
		{
			return (DatabaseModelRow)ClassFactory.Create(typeof(DatabaseModelRow));
		}

		/// <summary>
		/// When the reader holds null for the id column, the row is returned blank and unloaded
		/// rather than passed to OnLoad.
		/// </summary>
		public static DatabaseModelRow GetFromReader( SoDataReader reader, DatabaseModelTableInfo tableInfo )
		{
			DatabaseModelRow row = DatabaseModelRow.CreateNew();
			if (reader[tableInfo.DatabaseModelId] != null)
				row.Load( reader, tableInfo );
			return row;
		}

		public static async Task<DatabaseModelRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default(CancellationToken) ) {
			return await query.ToDatabaseModelRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds primary key criteria and loads through them; the row comes back regardless of
		/// whether a record matched.
		/// </summary>
		public static async Task<DatabaseModelRow> GetFromIdxDatabaseModelIdAsync(int databaseModelId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxDatabaseModelId idx = new DatabaseModelRow.IdxDatabaseModelId(databaseModelId);
			return await idx.ToDatabaseModelRowAsync(cancellationToken);
		}

		#endregion HELPERS: FACTORY METHODS

		#region HELPERS: TABLE INFO ACCESS

		#region HELPERS: ABSTRACT IMPLEMENTATION DatabaseModel
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}
		#endregion HELPERS: ABSTRACT IMPLEMENTATION DatabaseModel

		#region HELPERS: SPECIFIC IMPLEMENTATION DatabaseModel
		/// <summary>
		/// Returns the same object as TableInfo, typed as DatabaseModelTableInfo.
		/// </summary>
		public DatabaseModelTableInfo DatabaseModelTableInfo
		{
			get { return this._tableInfo; }
		}
		#endregion HELPERS: ABSTRACT IMPLEMENTATION DatabaseModel

		#endregion HELPERS: TABLE INFO ACCESS

		#region HELPERS: OLD-STYLE DEFAULTING

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			#pragma warning disable CS0618
			// The obsolete RowDefaulter call is wrapped so its CS0618 warning is suppressed only
			// here.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
			#pragma warning restore CS0618
		}


		#endregion HELPERS: OLD-STYLE DEFAULTING


		/// <summary>
		/// Example: a new row whose ModelVersion was set to "2" gives "DatabaseModel [New] [Dirty]
		/// (0) 2, ", trailing comma and space included; an empty version is left out.
		/// </summary>
		public override string ToString()
		{
			string strRec = "DatabaseModel ";
			if (IsNew)
				strRec += "[New] ";
			if (this.IsDirty)
				strRec += "[Dirty] ";
			strRec += "(" + this.DatabaseModelId + ") ";
			if (this._currentModelVersion != string.Empty)
				strRec += this._currentModelVersion + ", ";
			return strRec;
		}
		#endregion HELPERS

		#region IMPLEMENTATION: TableRowBase primary key implementation

		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current id, not the persisted one.
			get { return S.Parameter(Convert.ToInt32(this._currentDatabaseModelId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return this._tableInfo.DatabaseModelId; }
		}

		/// <summary>
		/// Newness depends only on the persisted id being 0, so a loaded record whose id is 0 also
		/// counts as new.
		/// </summary>
		public override bool IsNew
		{
			get { return this._persistedDatabaseModelId == 0; }
		}

		/// <summary>
		/// Persisted 0 makes the row new, and current -1 differs from it, so IsDirty becomes true.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedDatabaseModelId = 0;
			this._currentDatabaseModelId = -1;
		}

		#endregion IMPLEMENTATION: TableRowBase primary key implementation

		#region IMPLEMENTATION: TableRowBase SQL INSERT/UPDATE implementation

		public override bool IsDirty
		{
			get
			{
				// ModelData is compared by reference: changing the contents of the same stream
				// object does not make the row dirty, only assigning a different instance does.
				return _currentDatabaseModelId != _persistedDatabaseModelId || _currentModelVersion != _persistedModelVersion || _currentIsDatabaseUnicode != _persistedIsDatabaseUnicode
					 || !(object.ReferenceEquals(_currentModelData, _persistedModelData));
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get {
				ArgumentParameterCollection list = new ArgumentParameterCollection();

				// A new row sends all four columns, including the current id.
				if (IsNew) {
					list[this._tableInfo.DatabaseModelId] = S.Parameter(_currentDatabaseModelId);
					list[this._tableInfo.ModelVersion] = S.Parameter(_currentModelVersion);
					list[this._tableInfo.IsDatabaseUnicode] = S.Parameter(_currentIsDatabaseUnicode, true);
					list[this._tableInfo.ModelData] = S.Parameter(_currentModelData);
					return list;
				} else {
					// An update is keyed on the persisted id, so a changed current id is refused
					// with SoIllegalOperationException.
					if (this._currentDatabaseModelId != this._persistedDatabaseModelId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. DatabaseModel.DatabaseModelId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are added for an update, so an unchanged row yields an
					// empty collection.
					if (_currentModelVersion != this._persistedModelVersion)
						list[this._tableInfo.ModelVersion] = S.Parameter(_currentModelVersion);
					if (_currentIsDatabaseUnicode != this._persistedIsDatabaseUnicode)
						list[this._tableInfo.IsDatabaseUnicode] = S.Parameter(_currentIsDatabaseUnicode, true);
					if (!(object.ReferenceEquals(_currentModelData, this._persistedModelData)))
						list[this._tableInfo.ModelData] = S.Parameter(_currentModelData);
				}

				return list;
			}
		}

		#endregion IMPLEMENTATION: TableRowBase SQL INSERT/UPDATE implementation

		#region IMPLEMENTATION: Accessors DatabaseModel
		public virtual int DatabaseModelId
		{
			get { return _currentDatabaseModelId; }
		}

		public virtual string ModelVersion
		{
			get { return _currentModelVersion; }
			set {
				// The setters only assign on change and raise no other effect; dirtiness is worked
				// out later by comparison in IsDirty.
				if (this._currentModelVersion != value) {
					this._currentModelVersion = value;
				}
			}
		}

		public virtual short IsDatabaseUnicode
		{
			get { return _currentIsDatabaseUnicode; }
			set {
				if (this._currentIsDatabaseUnicode != value) {
					this._currentIsDatabaseUnicode = value;
				}
			}
		}

		public virtual System.IO.Stream ModelData
		{
			get { return _currentModelData; }
			set {
				// Reference comparison, matching IsDirty and InnerFieldValuePairs.
				if (!(object.ReferenceEquals(this._currentModelData, value))) {
					this._currentModelData = value;
				}
			}
		}

		/// <summary>
		/// Persisted fields hold values as last loaded or saved; current fields hold the values
		/// being edited. The two copies of ModelVersion are declared above.
		/// </summary>
		protected int _persistedDatabaseModelId;
		protected short _persistedIsDatabaseUnicode;
		protected System.IO.Stream _persistedModelData;
		protected int _currentDatabaseModelId;
		protected short _currentIsDatabaseUnicode;
		protected System.IO.Stream _currentModelData;

		#endregion IMPLEMENTATION: Accessors DatabaseModel

		#region IMPLEMENTATION: TableRowBase abstract implementation

		/// <summary>
		/// Discards unsaved edits by copying every persisted value over the current one.
		/// </summary>
		protected override void Reset()
		{
			this._currentDatabaseModelId = _persistedDatabaseModelId;
			this._currentModelVersion = _persistedModelVersion;
			this._currentIsDatabaseUnicode = _persistedIsDatabaseUnicode;
			this._currentModelData = _persistedModelData;
		}

		/// <summary>
		/// Fills the persisted fields first and then calls Reset, so a freshly loaded row is clean;
		/// values are cast directly, so the reader must return these exact types.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			this._tableInfo = (DatabaseModelTableInfo)tableInfo;
			this._persistedDatabaseModelId = (int)reader[this._tableInfo.DatabaseModelId];
			this._persistedModelVersion = (string)reader[this._tableInfo.ModelVersion];
			this._persistedIsDatabaseUnicode = (short)reader[this._tableInfo.IsDatabaseUnicode];
			this._persistedModelData = (System.IO.Stream)reader[this._tableInfo.ModelData];
			this.Reset();
		}

		/// <summary>
		/// Only the current id changes; the persisted id catches up in OnSavedAsync after a
		/// successful save.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			this._currentDatabaseModelId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Persisted values are synced only after a successful insert or update; other SQL types
		/// and failures leave them as they were, and the base method is awaited in every case.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded) {
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					this._persistedDatabaseModelId = _currentDatabaseModelId;
					this._persistedModelVersion = _currentModelVersion;
					this._persistedIsDatabaseUnicode = _currentIsDatabaseUnicode;
					this._persistedModelData = _currentModelData;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Fields are passed by ref so the validator can replace the current values; persisted
		/// values are not validated.
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			rowValidator.ValidateField(ref _currentDatabaseModelId, this._tableInfo.DatabaseModelId);
			rowValidator.ValidateField(ref _currentModelVersion, this._tableInfo.ModelVersion);
			rowValidator.ValidateField(ref _currentIsDatabaseUnicode, this._tableInfo.IsDatabaseUnicode);
			rowValidator.ValidateField(ref _currentModelData, this._tableInfo.ModelData);
		}

		#endregion IMPLEMENTATION: TableRowBase abstract implementation

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static DatabaseModelRow GetFromCustomSearch( CustomSearch query )
		{
			return query.ToDatabaseModelRow();
		}
	}

	/// <summary>
	/// Plain holder for the same four columns with public fields; ModelVersion starts empty, like
	/// the row's own fields.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DatabaseModelRecordData
	{
		public int DatabaseModelId;
		public short IsDatabaseUnicode;
		public System.IO.Stream ModelData;
		public string ModelVersion = string.Empty;

		public DatabaseModelRecordData()
		{
		}
	}
	#endregion DatabaseModelRow

}
