using static ZenreTix.Data.S;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A record that accesses the table SListCustomer.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class SListCustomerRow : TableRowBase
	{
		/// <summary>
		/// Set once by the constructor and replaced by OnLoad, so a row loaded through another
		/// table info reports that table info from then on.
		/// </summary>
		private SListCustomerTableInfo _tableInfo;
		/// <summary>
		/// The actual SListCustomerId as it is stored in the database, by which we can do updates later.
		/// </summary>
		protected int _persistedSListCustomerId = 0;
		/// <summary>
		/// The copy of the ID that we can map to Current and Persisted, and that can aid us the determination of IsDirty.
		/// </summary>
		protected int _currentSListCustomerId;
		#region TableRowBase overrides

		/// <summary>
		/// Returns an object representing the value of the field described by the given field name.
		/// A lot of syntactic alternatives are allowed, e.g. SListCustomerId can also be refered as <c>sListCustomerID</c> or <c>sListCustomer_id</c>.
		/// <para>
		/// Unknown names will result in an appropriate ArgumentException.
		/// </para>
		/// </summary>
		/// <param name="fieldName">A possibly distorted name denoting a field in the table SListCustomer.</param>
		/// <returns>The current value of that field.</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Lower-casing and dropping underscores lets "SListCustomer_ID", "slistcustomerid"
				// and "Id" all land on the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "slistcustomerid": return SListCustomerId;
					case "listid": return ListId;
					case "customerid": return CustomerId;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The primary key is read-only through the indexer; it is only changed by
					// SetPrimaryKey, an Idx restriction or loading.
					case "slistcustomerid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// A plain cast, so a boxed long or a null throws instead of being converted.
					case "listid": ListId = (int)value; break;
					case "customerid": CustomerId = (int)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Assigns a value to the field described by the given field name but not to the primary key field.
		/// A lot of syntactic alternatives are allowed, e.g. SListCustomerId can also be refered as <c>sListCustomerID</c> or <c>sListCustomer_id</c>.
		/// <para>
		/// Unknown names will result in an appropriate ArgumentException.
		/// </para>
		/// </summary>
		/// <param name="fieldName">A possibly distorted name denoting a field in the table SListCustomer.</param>
		/// <param name="value">Tbe value to be assigned.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				// Same name handling and the same primary-key refusal as the indexer setter; keep
				// the two switches in step.
				case "slistcustomerid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "listid": ListId = (int)value; break;
				case "customerid": CustomerId = (int)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the field's value as it is stored in the database.
		/// </summary>
		/// <param name="field">The field in question e.g. SListCustomerTableInfo.SListCustomerId.</param>
		/// <returns>The actual value as it is stored in the database.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row only answers for fields of its own table info instance, while a new row
			// accepts any info describing the same table; anything else yields null.
			if (((field.Parent == TableInfo) && !IsNew) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
			{
				// The switch uses the field's own name, so the key is matched by "id" here and
				// "slistcustomerid" falls to the exception.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read rights the unset values are returned (0 for the key, -1 for the
					// others), not the stored ones.
					case "id": return _sentries.FieldRight(_tableInfo.SListCustomerId).CanDo(EFieldRight.Read) ? _persistedSListCustomerId : 0;
					case "listid": return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read) ? _persistedListId : -1;
					case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		// Returns false if not all fields (that can be known) are actually known. Useful for adding more elaborated consistency checks.
		/// <summary>
		/// Indicates whether the database field actually has a known value, read into the row, or if it just has the default (i.e. unknown) value.
		/// </summary>
		/// <param name="field">The field in question e.g. SListCustomerTableInfo.SListCustomerId.</param>
		/// <returns><c>true</c> if the field's value is actually known.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table match as GetPersistedFieldValue; a field outside it, or an unknown name,
			// reports false rather than throwing.
			if (((field.Parent == TableInfo) && !IsNew) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(_tableInfo.SListCustomerId).CanDo(EFieldRight.Read);
					case "listid": return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read);
					case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion

		// This part is for simple getting and setting of fields' values.

		/// <summary>
		/// The actual ListId as it is stored in the database, by which we can do updates later.
		/// </summary>
		protected int _persistedListId = -1;
		/// <summary>
		/// The actual CustomerId as it is stored in the database, by which we can do updates later.
		/// </summary>
		protected int _persistedCustomerId = -1;
		/// <summary>
		/// The copy of the ListId that we can map to Current and Persisted, and that can aid us the determination of IsDirty.
		/// </summary>
		protected int _currentListId = -1;
		/// <summary>
		/// The copy of the CustomerId that we can map to Current and Persisted, and that can aid us the determination of IsDirty.
		/// </summary>
		protected int _currentCustomerId = -1;
		#region TableRowBase members

		/// <summary>
		/// Default constructor used by ClassFactory.
		/// </summary>
		protected internal SListCustomerRow(SListCustomerRowIdxBase idx)
			: base(idx)
		{
			// Work out the right table info
			if (idx != null) {
				// The restriction's table info is taken so the row reads the same columns the
				// restriction selects.
				this._tableInfo = idx.TableInfo;
			} else {
				this._tableInfo = TablesInfo.GetSListCustomerTableInfo();
			}
		}

		/// <summary>
		/// Creates a new and empty SListCustomerRow row.
		/// </summary>
		public static SListCustomerRow CreateNew()
		{
			return (SListCustomerRow)ClassFactory.Create(typeof(SListCustomerRow));
		}

		/// <summary>
		/// Used by Restriction classes, among else, whose result rows know about their type by declaration in order to decrease dependencies.
		/// Different to the implementations in the idx's etc. the tableInfo is a parameter, as idx's cannot be reused after their use
		/// in queries, etc...
		/// </summary>
		public static SListCustomerRow GetFromReader(SoDataReader reader, SListCustomerTableInfo tableInfo)
		{
			var row = SListCustomerRow.CreateNew();

			// A null key column means the reader holds no matching record, so the empty new row is
			// returned unloaded.
			if (reader[tableInfo.SListCustomerId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// To fetch a TableRow (of table SListCustomer).
		/// </summary>
		/// <param name="query">
		/// A restriction for which to perform a select on the table SListCustomer so as to get the row.</param>
		/// <returns>
		/// The row to the restriction, if it exists, otherwise null.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SListCustomerRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Returns the row produced by loading; per the summary this is null when nothing
			// matches.
			return await query.ToSListCustomerRowAsync(cancellationToken);
		}

		/// <summary>
		/// To fetch a TableRow (of table SListCustomer).
		/// </summary>
		/// <param name="sListCustomerId">The actual value of the sListCustomerId, so the primary key.</param>
		/// <returns>The row for this primary key if it exist, otherwise null.</returns>
		public static async Task<SListCustomerRow> GetFromIdxSListCustomerIdAsync(int sListCustomerId, CancellationToken cancellationToken = default)
		{
			var restriction = new IdxSListCustomerId(sListCustomerId);
			return await restriction.ToSListCustomerRowAsync(cancellationToken);
		}

		#endregion

		// This part deals with delete, insert and update for the row's original table.

		/// <summary>
		/// The TableInfo associated with this row.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// The SListCustomerTableInfo for the table SListCustomer, also availabe in the capacity of the TableInfo.
		/// </summary>
		public SListCustomerTableInfo SListCustomerTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets the column values from the prior context, as was explicitely defined when a table was set up, or - if there is no prior context - the column's default value.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#region Implementation of abstract functions

		/// <summary>
		/// Gets a string describing this object, which might be helpful for debugging.
		/// </summary>
		public override string ToString()
		{
			string description = "SListCustomer ";
			if (IsNew)
				description += "[New] ";
			if (IsDirty)
				description += "[Dirty] ";
			description += "(" + SListCustomerId.ToString() + ") ";
			return description;
		}

		/// <summary>
		/// Returns the actual primary key value, if there is a primary key, otherwise null.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, not the persisted one, so a key assigned by SetPrimaryKey
				// or a restriction before saving is what gets sent.
				return Parameter(Convert.ToInt32(_currentSListCustomerId));
			}
		}

		/// <summary>
		/// Returns the virtual primary key, if there is one, otherwise null.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SListCustomerId;
			}
		}

		/// <summary>
		/// Indicates whether this is a dummy record (in that the primary key is not (in the actual state of the transaction) associated with an actually stored database record).
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted key of 0 means new, so a real record whose key is 0 would always be
				// treated as new.
				return (_persistedSListCustomerId == 0);
			}
		}

		/// <summary>
		/// Resets the state to 'IsNew'.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSListCustomerId = 0;
			// Current becomes -1 while persisted is 0, so a row reset this way also counts as
			// dirty.
			_currentSListCustomerId = -1;
		}

		/// <summary>
		/// Indicates pending changes of this row by comparing the actual state with the db-read one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirty whenever any current value differs from its persisted copy; setting a
				// field back to its stored value clears the change.
				return ((_currentSListCustomerId != _persistedSListCustomerId)
						|| (_currentListId != _persistedListId)
						|| (_currentCustomerId != _persistedCustomerId));
			}
		}

		/// <summary>
		/// Returns all ArgumentParameters for an SQL-Statement in a ArgumentParameterCollection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValueParameter = new ArgumentParameterCollection();
				if (IsNew)
				{
					// An insert sends every column, including the current key.
					fieldValueParameter[_tableInfo.SListCustomerId] = Parameter(_currentSListCustomerId);
					fieldValueParameter[_tableInfo.ListId] = Parameter(_currentListId);
					fieldValueParameter[_tableInfo.CustomerId] = Parameter(_currentCustomerId);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current key cannot be
					// written and throws instead.
					if (_currentSListCustomerId != _persistedSListCustomerId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SListCustomer.SListCustomerId) should be the same for an SQL UPDATE command!", true); // do not localize
					// Only changed columns go into an update; with nothing changed the collection
					// comes back empty.
					if (_currentListId != _persistedListId)
						fieldValueParameter[_tableInfo.ListId] = Parameter(_currentListId);
					if (_currentCustomerId != _persistedCustomerId)
						fieldValueParameter[_tableInfo.CustomerId] = Parameter(_currentCustomerId);
				}

				return fieldValueParameter;
			}
		}
		#endregion
		/// <summary>
		/// The actual SListCustomerId, as it is stored in the database, and that can be used for updates, etc.
		/// </summary>
		public virtual int SListCustomerId
		{
			get
			{
				return _currentSListCustomerId;
			}
		}

		/// <summary>
		/// The actual ListId, as it is stored in the database, and that can be used for updates, etc.
		/// </summary>
		public virtual int ListId
		{
			get
			{
				return _currentListId;
			}
			set
			{
				// The comparison only skips redundant writes; dirtiness comes from the persisted
				// copy, not from this setter.
				if (_currentListId != value)
				{
					_currentListId = value;
				}
			}
		}

		/// <summary>
		/// The actual CustomerId, as it is stored in the database, and that can be used for updates, etc.
		/// </summary>
		public virtual int CustomerId
		{
			get
			{
				return _currentCustomerId;
			}
			set
			{
				if (_currentCustomerId != value)
				{
					_currentCustomerId = value;
				}
			}
		}

		#region Implementation stuff

		// Copy the current values of the simple properties to their respective persisted states.
		/// <summary>
		/// Reset Current to Persisted.
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved changes, including a current key set after loading.
			_currentSListCustomerId = _persistedSListCustomerId;
			_currentListId = _persistedListId;
			_currentCustomerId = _persistedCustomerId;
		}

		// The method is called, when an SQL reads one record and ExecuteDataReader() was used.
		/// <summary>
		/// OnLoad overrides the load method in case you need to do more adding more initialization after the data was loaded from the database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo /* should be SListCustomerTableInfo */)
		{
			// Throws InvalidCastException if a table info of another type is passed.
			this._tableInfo = (SListCustomerTableInfo)tableInfo;
			// Plain unboxing casts: a NULL or non-int column throws here.
			_persistedSListCustomerId = (int)reader[_tableInfo.SListCustomerId];
			_persistedListId = (int)reader[_tableInfo.ListId];
			_persistedCustomerId = (int)reader[_tableInfo.CustomerId];
			// Must follow the persisted assignments so current and persisted start equal and the
			// row is clean.
			Reset();
		}

		/// <summary>
		/// After an insert the primary key needs to be updated, so this method should never be called.
		/// </summary>
		/// <param name="primaryKey">Read-only! Modifying this property would violate the principle, but is not disallowed by compiler.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; persisted stays 0, so the row stays new until
			// OnSavedAsync copies it over.
			_currentSListCustomerId = primaryKey;
		}

		/// <summary>
		/// Called before the row is saved.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the row is saved.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// After a successful insert or update the current values become persisted, making
				// the row clean and not new; other statement types leave both sets as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedSListCustomerId = _currentSListCustomerId;
					_persistedListId = _currentListId;
					_persistedCustomerId = _currentCustomerId;
				}
			}
			// The base hook runs after persisted values are updated, so it already sees the saved
			// state.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates the row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// By ref so the validator can change the current values, which may make the row dirty.
			rowValidator.ValidateField(ref _currentSListCustomerId, _tableInfo.SListCustomerId);
			rowValidator.ValidateField(ref _currentListId, _tableInfo.ListId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
		}

		#endregion

		/// <summary>
		/// Encapsulates multiple restrictions (<c>IdxSomething</c>)
		/// - In terms of the GetFrom...()-methods, there is no difference if you pass in one of these.
		/// <para>
		/// The abstract base class for other restrictions for the table SListCustomer that select specific IDs (similar to indexes on database tables; but 'Idx' for 'Id-Select').
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class SListCustomerRowIdxBase : IdxBase<SListCustomerTableInfo>
		{
			public static implicit operator SListCustomerRow(SListCustomerRowIdxBase pThis)
			{
			    return pThis.ToSListCustomerRow();
			}

			public static implicit operator SListCustomerRows(SListCustomerRowIdxBase pThis)
			{
			    return pThis.ToSListCustomerRows();
			}

			/// <summary>
			/// Initializes a description of a common select restriction by selecting from the table SListCustomer.
			/// </summary>
			protected SListCustomerRowIdxBase()
				: base(TablesInfo.GetSListCustomerTableInfo())
			{
				// done
			}

			/// <summary>
			/// The table that is associated with this restriction (containing all descriptive meta data).
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
            public SListCustomerTableInfo SListCustomerTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Executes the restriction/the select and returns the row as result.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SListCustomerRow> ToSListCustomerRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler selects the default load path.
				return await ToSListCustomerRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Executes the restriction/the select and returns the row as result.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SListCustomerRow> ToSListCustomerRowAsync(
				ITableRowLoadHandler handler,
				CancellationToken cancellationToken = default)
			{
				// Passing this restriction to the constructor gives the row its table info; the
				// shared row load then applies the restriction.
				SListCustomerRow row = (SListCustomerRow)ClassFactory.Create(typeof(SListCustomerRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Executes the restriction/the select and returns the found rows as a row collection.
			/// If nothing is found it returns an empty collection.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SListCustomerRows> ToSListCustomerRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSListCustomerRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Executes the restriction/the select and returns the values of a column [fetchCol] as a row collection for the found rows.
			/// If nothing is found it returns an empty collection.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SListCustomerRows> ToSListCustomerRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				CancellationToken cancellationToken = default)
			{
				// The collection is tied to this restriction; per the class notes a restriction is
				// not reused once it has been run.
				var rows = new SListCustomerRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// Encapsulates multiple restrictions (<c>IdxSomething</c>)
		/// - In terms of the GetFrom...()-methods, there is no difference if you pass in one of these.
		/// <para>
		/// This is a class that contains a (physically) persisted restriction/select on the table SListCustomer.
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class SListCustomerRowIdx : SListCustomerRowIdxBase
		{
			/// <summary>
			/// Just a plain constructor.
			/// </summary>
			protected SListCustomerRowIdx()
			{
				// done
			}
		}

		/// <summary>
		/// Encapsulates multiple restrictions (<c>IdxSomething</c>)
		/// - In terms of the GetFrom...()-methods, there is no difference if you pass in one of these.
		/// <para>
		/// This class describes an index to the table 'SListCustomer'.
		/// </para>
		/// <para>Based on the primary key the restriction only returns EXACTLY 0 or 1 row(s).</para>
		/// <para>!!!As restrictions can be re-used only one of its methods be used at any time.!!!</para>
		/// </summary>
		/// <param name="sListCustomerId">SListCustomerId</param>
		[ExcludeFromCodeCoverage]
		public partial class IdxSListCustomerId : SListCustomerRowIdx
		{
			/// <summary>
			/// Stays as given; UpdateRow copies it into the row's current key.
			/// </summary>
			private int _sListCustomerId = 0;
			/// <summary>
			/// Initializes the search with the values that shall be restricted to.
			/// </summary>
			public IdxSListCustomerId(int sListCustomerId)
			{
				_sListCustomerId = sListCustomerId;
			}

			/// <summary>
			/// Sets the primary key restriction to the values delivered as constructor parameters.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SListCustomerRow)baseRow)._currentSListCustomerId = _sListCustomerId;
			}

			/// <summary>
			/// Returns a sql specific Restriction, in contrast to public property Restriction (which is a general restriction).
			/// </summary>
			 /// <returns>SEARCH ON TABLE SListCustomer WHERE SListCustomerId = [sListCustomerId]</returns>
			protected override Restriction InnerRestriction
			{
				get
				{
					// A parameter, not literal SQL, carries the id.
					return TableInfo.SListCustomerId.Equal(Parameter(_sListCustomerId));
				}
			}
		}

		// This class is the control class for the Custom Search on the master- slave- table pair SListCustomer- null.
		// Whenever you are not able to use the fix filters for some Fetch or List operation,
		// for example, if the condition gets too complex due to left joins, and/or or whichever,
		// you can use this class to pass your own conditions, that are not programmed into a special method for it.

		/// <summary>
		/// Encapsulates multiple restrictions (<c>IdxSomething</c>)
		/// - In terms of the GetFrom...()-methods, there is no difference if you pass in one of these.
		/// <para>
		/// Restriction that allows for flexible (custom) configuration and combination with other custom searches.
		/// Please note that instances are <strong>not</strong> preconfigured, so you need to set at least 
		/// the Restriction property of the instance before you are able to execute searches for the table SListCustomer.
		/// As with restrictions defined in Idx-classes you may have a chance of ruining your program by applying 
		/// modifications to shared default custom search instances so it is strongly recommended to create new ones.
		/// </para>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch : SListCustomerRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			/// <summary>
			/// Initializes a new instance for performing a custom search.
			/// </summary>
			public CustomSearch()
				: base()
			{
				// Starts with an empty order object; OrderBy has no setter, so callers change this
				// instance in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Applies the passed values (instead of prior set values) to the restrictions.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns a sql specific Restriction, in contrast to public property Restriction (which is a general restriction).
			/// </summary>
			 /// <returns>
			 /// Please note that this restriction returns SQL code only after being assigned!
			 /// Always define your own custom Restriction first and assign it to the Restriction property!
			 /// </returns>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null until Restriction is set or RestrictionAnd/RestrictionOr has been
					// called.
					return _restriction;
				}
			}

			/// <summary>
			/// Returns a sql specific order clause.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Stores a restriction to apply to the SQL-Select.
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
			/// The order clause to apply to the SQL-Select.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// A restriction for the FROM-clause in the form: add (A.B='C') resulting in ' AND (A.B='C').
			/// </summary>
			/// <param name="rightHandSide">The rightHandSide of the condition.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, so no leading AND is
				// produced.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the conditions so far; A, then And(B), then Or(C) gives (A
					// AND B) OR C.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// A restriction for the FROM-clause in the form: add (A.B='C') resulting in ' OR (A.B='C').
			/// </summary>
			/// <param name="rightHandSide">The rightHandSide of the condition.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, the first condition stands alone.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
