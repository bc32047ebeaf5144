namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Data;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using Microsoft.Extensions.Logging;
	using ZenreTix.Util.Logging;
	using ZenreTix.Diagnostics;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Diagnostics.CodeAnalysis;


	#pragma warning disable CS0660 // Type defines operator == or operator != but does not override Object.Equals(object o)
	#pragma warning disable CS0661 // Type defines operator == or operator != but does not override Object.GetHashCode()
	#pragma warning disable CS3021 // Do not need CLSCompliant, assembly has no public types.
	[ExcludeFromCodeCoverage]
	public class AccessScriptRow : TableRowBase
    {

		#region Class implementation

		private AccessScriptTableInfo _tableInfo;

		/// <summary>
		/// The persisted value of AccessScriptId, used for internal reference.
		/// </summary>
		protected int _persistedAccessScriptId;

		/// <summary>
		/// The current value of AccessScriptId, used for internal reference.
		/// </summary>
		protected int _currentAccessScriptId;

		/// <summary>
		/// Gets or sets the value of a field.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		public override Object this[string fieldName]
		{
			get
			{
				// Field names match case-insensitively and ignore underscores, so
				// "Access_Table_Name" and "accesstablename" select the same field, and "id" is an
				// alias for the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "accessscriptid":
						return AccessScriptId;

					case "accesstablename":
						return AccessTableName;

					case "body":
						return Body;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "accessscriptid":
						// The primary key is read-only through the indexer; it is set only by
						// loading, SetPrimaryKey or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "accesstablename":
						// The cast throws InvalidCastException for a non-string value; null passes
						// through and is stored as is.
						AccessTableName = (string)value;
						break;

					case "body":
						Body = (string)value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// The setter for a row's field value.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="value">The value to set to the field.</param>
		protected override void InternalSetValue(string fieldName, Object value)
		{
			// Mirrors the indexer setter, with the same name matching and the same refusal to
			// assign the key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "accessscriptid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "accesstablename":
					AccessTableName = (string)value;
					return;

				case "body":
					Body = (string)value;
					return;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the value of the given field based on the persistent value.
		/// </summary>
		public override Object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Persisted values are given only for a field of this exact table info on a stored
			// row, or of the same table on a new row; any other field gives null.
			if( (field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read rights the caller gets 0 or an empty string in place of the
						// stored value, so these results are not proof of what is stored;
						// IsPersistedFieldValueKnown tells the two apart.
						return (_sentries.FieldRight(_tableInfo.AccessScriptId).CanDo(EFieldRight.Read))
								   ? _persistedAccessScriptId
						           : 0;

					case "accesstablename":
						return (_sentries.FieldRight(_tableInfo.AccessTableName).CanDo(EFieldRight.Read))
								   ? _persistedAccessTableName
						           : string.Empty;

					case "body":
						return (_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read))
								   ? _persistedBody
						           : string.Empty;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Gets whether the value of the persisted field is known.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so a value is reported known
			// exactly when that method would return it unmasked.
			if( (field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.AccessScriptId).CanDo(EFieldRight.Read);

					case "accesstablename":
						return _sentries.FieldRight(_tableInfo.AccessTableName).CanDo(EFieldRight.Read);

					case "body":
						return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
				}
			}
			// Unknown field names fall through to false here instead of throwing as the getter
			// does.
			return false;
		}



		/// <summary>
		/// The persisted value of AccessTableName, used for internal reference.
		/// </summary>
		protected string _persistedAccessTableName = string.Empty;

		/// <summary>
		/// The persisted value of Body, used for internal reference.
		/// </summary>
		protected string _persistedBody = string.Empty;

		/// <summary>
		/// The current value of AccessTableName, used for internal reference.
		/// </summary>
		protected string _currentAccessTableName = string.Empty;

		/// <summary>
		/// The current value of Body, used for internal reference.
		/// </summary>
		protected string _currentBody = string.Empty;

		/// <summary>
		/// Constructs a <see cref="AccessScriptRow"/> with the given index object.
		/// </summary>
		/// <param name="idx">A <see cref="AccessScriptRow.AccessScriptRowIdxBase"/> object to load data from.</param>
		protected internal AccessScriptRow(AccessScriptRowIdxBase idx)
			: base(idx)
		{
			// A null index falls back to the shared table info, so a row made by CreateNew still
			// has table info before it is loaded.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetAccessScriptTableInfo();
			}
		}

		/// <summary>
		/// Factory method for <see cref="AccessScriptRow"/>.
		/// </summary>
		/// <remarks>
		/// Factory method for row classes follow a strict naming convention. Specialized rows classes are
		/// required to follow this convention for pre-configured index support. The rule is to use the
		/// invariant name of the table's singular naming (singular as in __not__ *AccessScripts*).
		/// <para />
		/// Examples:
		/// -# __AccessScript__ => <see cref="AccessScriptRow"/>.
		/// </remarks>
		public static AccessScriptRow CreateNew()
		{
			// Creation goes through the class factory rather than the constructor, so a registered
			// subclass of this row can be returned instead.
			return (AccessScriptRow)(ClassFactory.Create(typeof(AccessScriptRow)));
		}

		/// <summary>
		/// This method is used by the Select class.
		/// </summary>
		/// <param name="reader">The reader containing the results of a SQL "SELECT" command.</param>
		/// <param name="tableInfo">The TableInfo object associated with <see cref="AccessScriptTableInfo"/>.</param>
		/// <returns>An active <see cref="AccessScriptRow"/> instance.</returns>
		public static AccessScriptRow GetFromReader(SoDataReader reader, AccessScriptTableInfo tableInfo)
		{
			AccessScriptRow row = CreateNew();
			// A missing key value in the reader means no record, so the row is returned empty and
			// new instead of loaded.
			if (reader[tableInfo.AccessScriptId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}


		/// <summary>
		/// <para>This method is a part of the "by query" family of methods - with CustomSearch as its query type.</para>
		/// <para />
		/// </summary>
		/// <param name="query">The CustomSearch index instance used to retrieve the AccessScriptRow instance.</param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
		/// <returns>A <see cref="AccessScriptRow"/> instance.</returns>
		public static async Task<AccessScriptRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToAccessScriptRowAsync(cancellationToken);
		}

		/// <summary>
		/// <para>This method is part of the family of methods working with an pre-defined index taking one parameter.</para>
		/// <para />
		/// <para>This particular "by search" method extracts a row from its table based on the definition of:</para>
		/// <para /><u>Include:</u>
		/// <list type="bullet">
		/// <item>AccessScript.AccessScriptId = @accessScriptId [Default parameter type: Integer]</item>
		/// </list>
		/// </summary>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
		/// <returns>A new <see cref="AccessScriptRow"/> instance.</returns>
		public static async Task<AccessScriptRow> GetFromIdxAccessScriptIdAsync(int accessScriptId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxAccessScriptId(accessScriptId);
			return await idx.ToAccessScriptRowAsync(cancellationToken);
		}

		/// <summary>
		/// The associated TableInfo.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// The associated AccessScriptTableInfo.
		/// </summary>
		public AccessScriptTableInfo AccessScriptTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets the values of all the fields in this row to values suggested by the passed DefaulterStrategy. 
		/// </summary>
		/// <param name="strategy">A reference to a DefaulterStrategy class that specifies how the defaults should be set. This allows for implementing a specific default setting strategy dynamically.</param>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a short string containing relevant <see cref="AccessScriptRow"/> information, 
		/// and is used for debugging purposes
		/// </summary>
		public override String ToString()
		{
			String accessscriptInfo = "AccessScript ";
			if (IsNew)
				accessscriptInfo += "[New] ";

			if (IsDirty)
				accessscriptInfo += "[Dirty] ";

			accessscriptInfo += "(" + AccessScriptId.ToString() + ") ";

			// Empty text fields are left out of the debug string; non-empty ones each end with ",
			// ", so the string ends with a separator.
			if (_currentAccessTableName != string.Empty)
				accessscriptInfo += _currentAccessTableName + ", ";
			if (_currentBody != string.Empty)
				accessscriptInfo += _currentBody + ", ";
			return accessscriptInfo;
		}


		/// <summary>
		/// Gets the current value of the primary key, as a <see cref="Parameter"/>.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key parameter is built from the current id, which for a new row is -1 or a
				// value set by SetPrimaryKey, not the stored one.
				return S.Parameter(Convert.ToInt32(_currentAccessScriptId));
			}
		}

        /// <summary>
        /// Gets the primary key of the associated table, as a <see cref="ZenreTix.Data.SQL.FieldInfo"/>.
        /// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.AccessScriptId;
			}
		}

		/// <summary>
		/// Checks whether this is a full new row, which did not previously exist in the table.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly when its persisted id is 0, so 0 is never a valid
				// stored key; loading or saving a row sets this from the database and turns IsNew
				// off.
				return _persistedAccessScriptId == 0;
			}
		}

		/// <summary>
		/// Sets a full new row, which did not previously exist in the table.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedAccessScriptId = 0;
			// The current id is set to -1, not 0, so current and persisted differ and IsDirty
			// reports true even when no other field has changed; this forces the next save to
			// treat the row as an insert.
			_currentAccessScriptId = -1;
		}

		/// <summary>
		/// Checks whether the row's fields contains unsaved changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key comparison takes part too, so a new row with id -1 against persisted 0
				// counts as dirty.
				return 
					_currentAccessScriptId != _persistedAccessScriptId
				||
					_currentAccessTableName != _persistedAccessTableName
				||
					_currentBody != _persistedBody
				;
			}
		}

		/// <summary>
		/// Gets a collection of field/value pairs to be used by a stored procedure.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					// Retreive all field data to new insert method.
					fieldValuePairs[_tableInfo.AccessScriptId] = S.Parameter(_currentAccessScriptId);
					// A new row sends every field, including unchanged empty strings, so the
					// insert writes a complete record.
					fieldValuePairs[_tableInfo.AccessTableName] = S.Parameter(_currentAccessTableName);
					fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
				}
				else
				{
					// An update can only target the row it was loaded as. If the current key no
					// longer matches the persisted key, building the update is refused rather than
					// writing to a different record.
					if (_currentAccessScriptId != _persistedAccessScriptId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AccessScript.AccessScriptId) should be the same for an SQL UPDATE command!", true);

					// Retrieve all changed field data to update method.
					if (_currentAccessTableName != _persistedAccessTableName)
						fieldValuePairs[_tableInfo.AccessTableName] = S.Parameter(_currentAccessTableName);
					// On update only changed columns are sent; with nothing changed the collection
					// stays empty.
					if (_currentBody != _persistedBody)
						fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
				}
				return fieldValuePairs;
			}
		}


		/// <summary>
		/// Gets the value of AccessScriptId.
		/// </summary>
		public virtual Int32 AccessScriptId
		{
			get
			{
				return _currentAccessScriptId;
			}
		}

		/// <summary>
		/// Gets or sets the value of AccessTableName.
		/// 
		/// The system name of the table to which the script can be applied.
		/// </summary>
		public virtual string AccessTableName
		{
			get
			{
				return _currentAccessTableName;
			}
			set
			{
				// The comparison only avoids assigning an equal value; dirtiness is worked out
				// from current versus persisted values, not from setter calls.
				if( _currentAccessTableName != value )
				{
					_currentAccessTableName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of Body.
		/// 
		/// C# code which provides access to the table
		/// </summary>
		public virtual string Body
		{
			get
			{
				return _currentBody;
			}
			set
			{
				if( _currentBody != value ) 
				{
					_currentBody = value;
				}
			}
		}



		/// <summary>
		/// Resets the row to its persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentAccessScriptId = _persistedAccessScriptId;
			_currentAccessTableName = _persistedAccessTableName;
			_currentBody = _persistedBody;
		}

		/// <summary>
		/// Sets the values of the row, as contained within in a <see cref="ZenreTix.Data.SoDataReader"/>.
		/// </summary>
		/// <param name="reader">The SoDataReader from where to extract the row data in.</param>
		/// <param name="tableInfo">The TableInfo containing usable information about the structure of the AccessScript table.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (AccessScriptTableInfo) tableInfo;
			
			// The casts assume the reader yields an int and two non-null strings; a database null
			// in these columns would throw here.
			_persistedAccessScriptId = (int) reader[_tableInfo.AccessScriptId];
			_persistedAccessTableName = (string) reader[_tableInfo.AccessTableName];
			_persistedBody = (string) reader[_tableInfo.Body];

			// Reset copies the freshly read persisted values into the current ones, so a row just
			// loaded is never dirty.
			Reset();
		}

		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			_currentAccessScriptId = primaryKey;
		}

		/// <summary>
		/// Persists the content of row back into the database in a batched save operation.
		/// </summary>
		/// <param name="batchSave">An instance of <see cref="BatchSave"/> to be used to persist the row.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the row has been saved.
		/// </summary>
		/// <param name="bSucceeded">Whether the save operation to the database succeeded.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Persisted values take the current ones only after a successful insert or
					// update, so a failed save keeps the row dirty and the same changes can be
					// retried. Other SQL types leave the persisted copy untouched.
					_persistedAccessScriptId = _currentAccessScriptId;
					_persistedAccessTableName = _currentAccessTableName;
					_persistedBody = _currentBody;
				}
			}
			// The base handler runs after the persisted copy is brought up to date, so anything it
			// triggers already sees IsDirty as false.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Runs validation against this <see cref="AccessScriptRow"/> instance.<br />
		/// Validations include the character length on fields containing text and numeric value ranges.
		/// </summary>
		/// <param name="rowValidator"><see cref="RowValidator"/> instance to be used to run the validation.</param>
		public override void Validate(RowValidator rowValidator)
		{

			// Fields are passed by reference so the validator may change the current values, for
			// example to fit a text length; such a change can make the row dirty.
			rowValidator.ValidateField(ref _currentAccessScriptId, _tableInfo.AccessScriptId);
			rowValidator.ValidateField(ref _currentAccessTableName, _tableInfo.AccessTableName);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
		}

		#endregion

		#region Search methods

		// Start of "by query" methods.

		/// <summary>
		/// <para>This method is a part of the "by query" family of methods - with CustomSearch as its query type.</para>
		/// <para />
		/// </summary>
		public static AccessScriptRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToAccessScriptRow();
		}

		// End of "by query" methods.

		/// <summary>
		/// Query base class encapsulating the available properties of __AccessScript__s.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AccessScriptRowIdxBase : IdxBase<AccessScriptTableInfo>
		{
			public static implicit operator AccessScriptRow(AccessScriptRowIdxBase pThis)
			{
			    return pThis.ToAccessScriptRow();
			}

			public static implicit operator AccessScriptRows(AccessScriptRowIdxBase pThis)
			{
			    return pThis.ToAccessScriptRows();
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			protected AccessScriptRowIdxBase()
				: base(TablesInfo.GetAccessScriptTableInfo())
			{

			}


			#region Properties

			/// <summary>
			/// The associated AccessScriptTableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AccessScriptTableInfo AccessScriptTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			#endregion

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRow"/>.</returns>
			public async Task<AccessScriptRow> ToAccessScriptRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means the row loads with no custom load handler.
				return await ToAccessScriptRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="handler">An optional <see cref="ITableRowLoadHandler"/> to be used for the loading of the row.</param>
			/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRow"/>.</returns>
			public async Task<AccessScriptRow> ToAccessScriptRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this index so the row's constructor takes the index's table
				// info, and loading uses this index's restriction.
				AccessScriptRow row = (AccessScriptRow) ClassFactory.Create(typeof(AccessScriptRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRows"/>.</returns>
			public async Task<AccessScriptRows> ToAccessScriptRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToAccessScriptRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An optional <see cref="ITableRowLoadHandlerFactory"/> to be used for the loading of the rows.</param>
			/// <param name="cancellationToken">An optional <see cref="CancellationToken"/></param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRows"/>.</returns>
			public async Task<AccessScriptRows> ToAccessScriptRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				AccessScriptRows coll = new AccessScriptRows(this);
				await coll.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return coll;
			}

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <returns>An initialized instance of a <see cref="AccessScriptRow"/>.</returns>
			public AccessScriptRow ToAccessScriptRow()
			{
				return ToAccessScriptRow(null);
			}

			/// <summary>
			/// Universal constructor for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="handler">An optional <see cref="ITableRowLoadHandler"/> to be used for the loading of the row.</param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRow"/>.</returns>
			public AccessScriptRow ToAccessScriptRow(ITableRowLoadHandler handler)
			{
				AccessScriptRow row = (AccessScriptRow) ClassFactory.Create(typeof(AccessScriptRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Universal search method for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <returns>An initialized instance of a <see cref="AccessScriptRows"/>.</returns>
			public AccessScriptRows ToAccessScriptRows()
			{
				return ToAccessScriptRows(null);
			}

			/// <summary>
			/// Universal search method for encapsulating search parameters and subsequently return a search result to one or more @Plugins@.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An optional <see cref="ITableRowLoadHandlerFactory"/> to be used for the loading of the rows.</param>
			/// <returns>An initialized instance of a <see cref="AccessScriptRows"/>.</returns>
			public AccessScriptRows ToAccessScriptRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				AccessScriptRows coll = new AccessScriptRows(this);
				coll.RowsLoad(tableRowHandlerFactory);
				return coll;
			}
		}

		/// <summary>
		/// A base class encapsulating one or more search parameters for __AccessScript__s.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AccessScriptRowIdx : AccessScriptRowIdxBase
		{
		}
		#region "Pre-defined indexes"

		/// <summary>
		/// Input parameters consisting of:<br />
		/// - accessScriptId <i>(Integer)</i>
		/// </summary>
		/// <remark><u>Include:</u><br /><i><b>AccessScript</b>.AccessScriptId = @accessScriptId</i></remark>
		/// <example>
		/// <code language="C#">
		/// using (SoSession session = new SoSession("[connectionstring]"))
		/// {
		///     IdxAccessScriptId idx = new IdxAccessScriptId([accessScriptId value]);
		///     AccessScriptRows coll = idx.ToAccessScriptRows();
		///     // Insert code for processing the results here.
		/// }
		/// </code>
		/// </example>
		/// <remarks>It is not possible to alter the definition of pre-defined indexes.</remarks>
		[ExcludeFromCodeCoverage]
		public class IdxAccessScriptId : AccessScriptRowIdx
		{
			private Int32 _accessScriptId;

			/// <param name="accessScriptId">A <see cref="T:Int32"/> value to use as parameter.</param>
			/// <remarks>The default parameter data type is <see cpref="System.Data.SqlDbType"/> <i>Int</i>.</remarks>
			public IdxAccessScriptId(Int32 accessScriptId)
			{
				_accessScriptId = accessScriptId;
			}


			/// <summary>
			/// Mandatory specification of <see cref="AccessScriptRow.AccessScriptRowIdxBase.UpdateRow(TableRowBase)" />
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AccessScriptRow) baseRow)._currentAccessScriptId = _accessScriptId;
			}

			/// <summary>
			/// Returns an encapsulated query definition that meets the requirements of
			/// the parameterized pre-defined index IdxAccessScriptId.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Selects the single record whose key equals the value given to the
					// constructor, sent as a parameter.
					return TableInfo.AccessScriptId.Equal(S.Parameter(_accessScriptId));
				}
			}
		}
		#endregion

		#region "Custom searches"

		/// <summary>
		/// Custom search object for __AccessScript__es.
		/// </summary>
		/// <remarks>Create an instance of this class and set the <see cref="AccessScriptRowIdxBase.Restriction"/> (<see cref="Restriction"/>).</remarks>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AccessScriptRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch()
			{
				// The order is created at construction and has no setter, so callers add sort
				// terms to this object in place instead of replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Mandatory implementation of <see cref="AccessScriptRow.AccessScriptRowIdxBase.UpdateRow(TableRowBase)" />
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// Returns the <see cref="AccessScriptRowIdxBase.Restriction"/> of this search object.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until a restriction is set or combined in, which leaves the search with
					// no restriction of its own.
					return _restriction;
				}
			}

			/// <summary>
			/// Returns the <see cref="AccessScriptRowIdxBase.OrderBy"/> of the query.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// A <see cref="Restriction"/>, defining the criteria of the <see cref="AccessScriptRowIdxBase.Restriction"/>.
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
			/// A <see cref="OrderBy"/>, defining the <see cref="AccessScriptRowIdxBase.OrderBy"/>.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Convenience method to concatenate the two specified Restrictions with an AND operator.
			/// </summary>
			/// <param name="rightHandSide">The Restriction defining the right hand side of the operation.</param>
			/// <remarks>Equals: Restriction = Restriction AND rightHandSide</remarks>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side becomes the whole restriction
				// instead of being combined with null. For example, RestrictionAnd(a) then
				// RestrictionAnd(b) gives "a AND b".
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Convenience method to concatenate the two specified Restrictions with an OR operator.
			/// </summary>
			/// <param name="rightHandSide">The Restriction defining the right hand side of the operation.</param>
			/// <remarks>Equals: Restriction = Restriction OR rightHandSide</remarks>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same null handling as RestrictionAnd; calling RestrictionOr(a), then
				// RestrictionAnd(b), gives "a AND b" with the calls grouped in the order made.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}


		#endregion
		#endregion
	}

	/// <summary>
	/// Value object for __AccessScript__s.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AccessScriptRecordData
	{
		/// <summary>
		/// Empty constructor, field values are initialized to their default values.
		/// </summary>
		public AccessScriptRecordData()
		{
		}
		/// <summary>
		/// A plain value holder with public fields and no change tracking; the strings start empty
		/// rather than null, matching the row's own defaults.
		/// </summary>
		public Int32 AccessScriptId;
		public String AccessTableName = String.Empty;
		public String Body = String.Empty;
	}
}	
#pragma warning restore CS0661 // Type defines operator == or operator != but does not override Object.GetHashCode()
#pragma warning restore CS0660 // Type defines operator == or operator != but does not override Object.Equals(object o)
#pragma warning restore CS3021 // Do not need CLSCompliant, assembly has no public types.
#pragma warning restore CS1591
