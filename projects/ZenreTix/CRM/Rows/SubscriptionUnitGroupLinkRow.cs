using System;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a single row of the according table in the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SubscriptionUnitGroupLinkRow: TableRowBase
	{
		/// <summary>
		/// <para>Factory method to be used by the ClassFactory only.</para>
		/// </summary>
		internal protected SubscriptionUnitGroupLinkRow(SubscriptionUnitGroupLinkRow.SubscriptionUnitGroupLinkRowIdxBase idx)
			: base(idx)
		{
			// Rows built through an index take that index's TableInfo, so OnLoad and the TableInfo
			// identity check in GetPersistedFieldValue line up with the query that produced them.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo();
		}

		/// <summary>
		/// Gets or sets a field value by field name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Group_Id", "GROUPID" and "groupid" all
				// reach the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "subscriptionunitgrouplinkid":		return this.SubscriptionUnitGroupLinkId;
					case "subscriptionunitid":		return this.SubscriptionUnitId;
					case "groupid":		return this.GroupId;
					case "registered":		return this.Registered;
					case "registeredassociateid":		return this.RegisteredAssociateId;
					case "updated":		return this.Updated;
					case "updatedassociateid":		return this.UpdatedAssociateId;
					case "updatedcount":		return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key is read-only through the indexer; it is only set through
					// SetPrimaryKey, an index's UpdateRow or OnLoad.
					case "subscriptionunitgrouplinkid":		throw new SoException("It is not possible assign a value to the primary key.", true);
					// The casts unbox directly, so the value must already be the exact boxed type;
					// a long or a boxed short for an int field throws InvalidCastException.
					case "subscriptionunitid":		this.SubscriptionUnitId = (int)value; break;
					case "groupid":		this.GroupId = (int)value; break;
					case "registered":		this.Registered = (DateTime)value; break;
					case "registeredassociateid":		this.RegisteredAssociateId = (int)value; break;
					case "updated":		this.Updated = (DateTime)value; break;
					case "updatedassociateid":		this.UpdatedAssociateId = (int)value; break;
					// UpdatedCount needs a boxed short; a boxed int such as the literal 1 fails
					// the cast.
					case "updatedcount":		this.UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Gets called back by TableRowBase.SetValue; should either set the field value or raise an exception if the row is read-only.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter; a field added to one switch has to be added to the
			// other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "subscriptionunitgrouplinkid":		throw new SoException("It is not possible assign a value to the primary key.", true);
				case "subscriptionunitid":		this.SubscriptionUnitId = (int)value; break;
				case "groupid":		this.GroupId = (int)value; break;
				case "registered":		this.Registered = (DateTime)value; break;
				case "registeredassociateid":		this.RegisteredAssociateId = (int)value; break;
				case "updated":		this.Updated = (DateTime)value; break;
				case "updatedassociateid":		this.UpdatedAssociateId = (int)value; break;
				case "updatedcount":		this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value of a field; only supports fields in actual (non virtual) tables.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row needs the very same TableInfo instance, while a new row only needs a
			// field from the same table, so aliased table infos count only before the first load.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read right the caller gets the type's default (0, an empty DateTime
					// or a short 0) instead of the stored value, so a zero here may mean "not
					// readable".
					case "subscriptionunitgrouplinkid":		return _sentries.FieldRight(_tableInfo.SubscriptionUnitGroupLinkId).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnitGroupLinkId : 0;
					case "subscriptionunitid":		return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnitId : 0;
					case "groupid":		return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
					case "registered":		return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : new DateTime();
					case "registeredassociateid":		return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":		return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : new DateTime();
					case "updatedassociateid":		return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					// The cast keeps the boxed type a short, matching what the UpdatedCount
					// property returns.
					case "updatedcount":		return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			else
				// This field does not belong to this table - so we don't know the persisted value.
				return null;
		}

		/// <summary>
		/// Returns whether the persisted value of a field is known; only supports fields in actual (non virtual) tables.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same ownership rule as GetPersistedFieldValue, so "known" and a real
			// persisted value always agree.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "subscriptionunitgrouplinkid":		return _sentries.FieldRight(_tableInfo.SubscriptionUnitGroupLinkId).CanDo(EFieldRight.Read);
					case "subscriptionunitid":		return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read);
					case "groupid":		return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					case "registered":		return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":		return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":		return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":		return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					// An unknown field name in this table falls through to false here, while
					// GetPersistedFieldValue throws for it.
					case "updatedcount":		return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			// This field does not belong to this table
			return false;
		}

		/// <summary>
		/// <para>Create a new object that represents a row in the SubscriptionUnitGroupLink table in the database.</para>
		/// </summary>
		public static SubscriptionUnitGroupLinkRow CreateNew()
		{
			return (SubscriptionUnitGroupLinkRow)ClassFactory.Create(typeof(SubscriptionUnitGroupLinkRow));
		}

		/// <summary>
		/// <para>Returns a new SubscriptionUnitGroupLinkRow class from the DataReader and fills it with the data.</para>
		/// </summary>
		public static SubscriptionUnitGroupLinkRow GetFromReader(SoDataReader reader, SubscriptionUnitGroupLinkTableInfo tableInfo)
		{
			SubscriptionUnitGroupLinkRow row = CreateNew();
			// A null primary key in the reader, as from an outer join with no match, leaves an
			// unloaded new row rather than failing on the casts in OnLoad.
			if (reader[tableInfo.SubscriptionUnitGroupLinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// <para>Gets a SubscriptionUnitGroupLinkRow from a CustomSearch asynchronously.</para>
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SubscriptionUnitGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToSubscriptionUnitGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// <para>Gets a SubscriptionUnitGroupLinkRow from an Idx Index asynchronously.</para>
		/// </summary>
		public static async Task<SubscriptionUnitGroupLinkRow> GetFromIdxSubscriptionUnitGroupLinkIdAsync(int subscriptionUnitGroupLinkId,
			System.Threading.CancellationToken cancellationToken = default)
		{
			IdxSubscriptionUnitGroupLinkId indexClass = new IdxSubscriptionUnitGroupLinkId(subscriptionUnitGroupLinkId);
			return await indexClass.ToSubscriptionUnitGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// <para>Returns SubscriptionUnitGroupLinkRow's TableInfo member variable.</para>
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>
		/// <para>Returns SubscriptionUnitGroupLinkRow's SubscriptionUnitGroupLinkTableInfo member variable.</para>
		/// </summary>
		public SubscriptionUnitGroupLinkTableInfo SubscriptionUnitGroupLinkTableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>
		/// <para>Sets the default values configured for the database columns for all properties.</para>
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
			System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string retVal = "SubscriptionUnitGroupLink ";

			if (this.IsNew)
				retVal += "[New] ";

			if (this.IsDirty)
				retVal += "[Dirty] ";

			// The id is shown even for a new row, where it reads 0 or -1.
			retVal += "(" + this.SubscriptionUnitGroupLinkId.ToString() + ") ";

			return retVal;
		}

		/// <summary>
		/// <para>The current value of the database table's SubscriptionUnitGroupLink column.</para>
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The current id is passed even for a new row, so it may be 0 or -1 at this point.
			get { return S.Parameter(Convert.ToInt32(this._currentSubscriptionUnitGroupLinkId)); }
		}

		/// <summary>
		/// <para>The database table's SubscriptionUnitGroupLink column.</para>
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SubscriptionUnitGroupLinkId; }
		}

		/// <summary>
		/// <para>Checks if this row is loaded from the database.</para>
		/// </summary>
		public override bool IsNew
		{
			// A row counts as new exactly while the persisted id is 0; OnLoad and a successful
			// insert are what make it non-zero, and SetRowAsNew puts it back to 0.
			get { return this._persistedSubscriptionUnitGroupLinkId == 0; }
		}

		/// <summary>
		/// <para>Marks the row as new in order to perform an insert instead of update.</para>
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedSubscriptionUnitGroupLinkId = 0;
			// The current id is set to -1 rather than 0 so that it differs from the persisted 0,
			// which keeps IsDirty true and forces an insert on the next save.
			this._currentSubscriptionUnitGroupLinkId = -1;
		}

		/// <summary>
		/// <para>Checks if any field values of the row have been modified.</para>
		/// </summary>
		public override bool IsDirty
		{
			// Every field counts, the primary key included, so a new row whose current id differs
			// from the persisted 0 reports dirty even if no other field was touched.
			get { return this._currentSubscriptionUnitGroupLinkId != this._persistedSubscriptionUnitGroupLinkId ||
					this._currentSubscriptionUnitId != this._persistedSubscriptionUnitId ||
					this._currentGroupId != this._persistedGroupId ||
					this._currentRegistered != this._persistedRegistered ||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
					this._currentUpdated != this._persistedUpdated ||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
					this._currentUpdatedCount != this._persistedUpdatedCount; }
		}

		/// <summary>
		/// <para>An ArgumentParameterCollection containing meta information about the row's data fields for use in SQL queries</para>
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var collection = new ArgumentParameterCollection();
				if (this.IsNew)
				{
					// We create an SQL INSERT command, and we need to include all columns
				collection[_tableInfo.SubscriptionUnitGroupLinkId] = S.Parameter(this._currentSubscriptionUnitGroupLinkId);
				// An insert sends every column, the primary key included, even the ones still at
				// their defaults.
				collection[_tableInfo.SubscriptionUnitId] = S.Parameter(this._currentSubscriptionUnitId);
				collection[_tableInfo.GroupId] = S.Parameter(this._currentGroupId);
				collection[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
				collection[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
				collection[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
				collection[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
				// UpdatedCount is the only parameter built with the extra true argument, both here
				// and in the UPDATE branch below; keep the two in step.
				collection[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				else
				{
					// We create an SQL UPDATE command, and we only need to include the changed columns
				if (this._currentSubscriptionUnitGroupLinkId != this._persistedSubscriptionUnitGroupLinkId)
				{
					// An update is keyed on the primary key, so a current id that has drifted from
					// the persisted one would target a different row; SetRowAsNew must be called
					// first if an insert is wanted.
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. SubscriptionUnitGroupLink.SubscriptionUnitGroupLinkId) should be the same for an SQL UPDATE command!", true);
				}
				// Only columns whose current value differs from the persisted value go into the
				// UPDATE; an unchanged row yields an empty collection.
				if (this._currentSubscriptionUnitId != this._persistedSubscriptionUnitId)
				{
					collection[_tableInfo.SubscriptionUnitId] = S.Parameter(this._currentSubscriptionUnitId);
				}
				if (this._currentGroupId != this._persistedGroupId)
				{
					collection[_tableInfo.GroupId] = S.Parameter(this._currentGroupId);
				}
				if (this._currentRegistered != this._persistedRegistered)
				{
					collection[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
				}
				if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
				{
					collection[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
				}
				if (this._currentUpdated != this._persistedUpdated)
				{
					collection[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
				}
				if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
				{
					collection[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
				}
				if (this._currentUpdatedCount != this._persistedUpdatedCount)
				{
					collection[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				}
				return collection;
			}
		}

		/// <summary>
		/// <para>The SubscriptionUnitGroupLinkId identity column for this entity.</para>
		/// </summary>
		public virtual int SubscriptionUnitGroupLinkId
		{
			get { return this._currentSubscriptionUnitGroupLinkId; }
		}

		/// <summary>
		/// <para>The SubscriptionUnitId field for this entity.</para>
		/// </summary>
		public virtual int SubscriptionUnitId
		{
			get { return this._currentSubscriptionUnitId; }
			set
			{
				if (this._currentSubscriptionUnitId != value)
				{
					this._currentSubscriptionUnitId = value;
				}
			}
		}

		/// <summary>
		/// <para>The GroupId field for this entity.</para>
		/// </summary>
		public virtual int GroupId
		{
			get { return this._currentGroupId; }
			set
			{
				if (this._currentGroupId != value)
				{
					this._currentGroupId = value;
				}
			}
		}

		/// <summary>
		/// <para>The Registered field for this entity.</para>
		/// </summary>
		public virtual DateTime Registered
		{
			get { return this._currentRegistered; }
			set
			{
				if (this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// <para>The RegisteredAssociateId field for this entity.</para>
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return this._currentRegisteredAssociateId; }
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>The Updated field for this entity.</para>
		/// </summary>
		public virtual DateTime Updated
		{
			get { return this._currentUpdated; }
			set
			{
				if (this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// <para>The UpdatedAssociateId field for this entity.</para>
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return this._currentUpdatedAssociateId; }
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>The UpdatedCount field for this entity.</para>
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return this._currentUpdatedCount; }
			set
			{
				if (this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// <para>Resets the values of Current_X to Persisted_X, so IsDirty will return false.</para>
		/// </summary>
		protected override void Reset()
		{
			this._currentSubscriptionUnitGroupLinkId = this._persistedSubscriptionUnitGroupLinkId;
			this._currentSubscriptionUnitId = this._persistedSubscriptionUnitId;
			this._currentGroupId = this._persistedGroupId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		/// <summary>
		/// <para>Changes the row state when loaded from a SoDataReader.</para>
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (SubscriptionUnitGroupLinkTableInfo) tableInfo;
			// Direct casts expect non-null values of the exact column types; a DBNull or a widened
			// type throws.
			this._persistedSubscriptionUnitGroupLinkId = (int)reader[_tableInfo.SubscriptionUnitGroupLinkId];
			this._persistedSubscriptionUnitId = (int)reader[_tableInfo.SubscriptionUnitId];
			this._persistedGroupId = (int)reader[_tableInfo.GroupId];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset copies the loaded values into the current fields so that a freshly loaded row
			// is not dirty.
			this.Reset();
		}

		/// <summary>
		/// <para>Modifies the primary key of the row.</para>
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentSubscriptionUnitGroupLinkId = primaryKey;
		}

		/// <summary>
		/// <para>Triggers internal logic before save.</para>
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// <para>Triggers internal logic after save.</para>
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Current values become persisted only after a successful insert or update; a
				// failed save keeps both sets, so the row stays dirty and can be retried.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the id makes IsNew false once an insert has stored the key that
					// SetPrimaryKey gave it.
					this._persistedSubscriptionUnitGroupLinkId = this._currentSubscriptionUnitGroupLinkId;
					this._persistedSubscriptionUnitId = this._currentSubscriptionUnitId;
					this._persistedGroupId = this._currentGroupId;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// <para>Triggers internal logic on call of the IsValid() method.</para>
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may rewrite current values, which can in
			// turn make the row dirty.
			rowValidator.ValidateField(ref this._currentSubscriptionUnitGroupLinkId, this._tableInfo.SubscriptionUnitGroupLinkId);
			rowValidator.ValidateField(ref this._currentSubscriptionUnitId, this._tableInfo.SubscriptionUnitId);
			rowValidator.ValidateField(ref this._currentGroupId, this._tableInfo.GroupId);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}

		#region Internal Members

		//------------------------------
		//--------- Variables ----------
		//------------------------------

		#region Persisted_

		/// <summary>
		/// <para>The SubscriptionUnitGroupLink identity column for this entity that have been loaded from the database.</para>
		/// </summary>
		protected int _persistedSubscriptionUnitGroupLinkId;

		/// <summary>
		/// <para>The SubscriptionUnitId field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected int _persistedSubscriptionUnitId;

		/// <summary>
		/// <para>The GroupId field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected int _persistedGroupId;

		/// <summary>
		/// <para>The Registered field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected DateTime _persistedRegistered = new DateTime();

		/// <summary>
		/// <para>The RegisteredAssociateId field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected int _persistedRegisteredAssociateId;

		/// <summary>
		/// <para>The Updated field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected DateTime _persistedUpdated = new DateTime();

		/// <summary>
		/// <para>The UpdatedAssociateId field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// <para>The UpdatedCount field for this entity that have been loaded from the database.</para>
		/// </summary>
		protected short _persistedUpdatedCount;

		#endregion


		#region Current_
		/// <summary>
		/// <para>The current value for the SubscriptionUnitGroupLink identity column for this entity.</para>
		/// </summary>
		protected int _currentSubscriptionUnitGroupLinkId;

		/// <summary>
		/// <para>The current edited status of the SubscriptionUnitId field.</para>
		/// </summary>
		protected int _currentSubscriptionUnitId;

		/// <summary>
		/// <para>The current edited status of the GroupId field.</para>
		/// </summary>
		protected int _currentGroupId;

		/// <summary>
		/// <para>The current edited status of the Registered field.</para>
		/// </summary>
		protected DateTime _currentRegistered = new DateTime();

		/// <summary>
		/// <para>The current edited status of the RegisteredAssociateId field.</para>
		/// </summary>
		protected int _currentRegisteredAssociateId;

		/// <summary>
		/// <para>The current edited status of the Updated field.</para>
		/// </summary>
		protected DateTime _currentUpdated = new DateTime();

		/// <summary>
		/// <para>The current edited status of the UpdatedAssociateId field.</para>
		/// </summary>
		protected int _currentUpdatedAssociateId;

		/// <summary>
		/// <para>The current edited status of the UpdatedCount field.</para>
		/// </summary>
		protected short _currentUpdatedCount;

		#endregion


		/// <summary>
		/// <para>Table info, which maps the table's fields and SQL methods for this entity.</para>
		/// </summary>
		private SubscriptionUnitGroupLinkTableInfo _tableInfo;

			#region IdxBase
		/// <summary>
		/// <para>Abstract Base class for SubscriptionUnitGroupLink Idx Index's.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SubscriptionUnitGroupLinkRowIdxBase: IdxBase<SubscriptionUnitGroupLinkTableInfo>
		{
			public static implicit operator SubscriptionUnitGroupLinkRow(SubscriptionUnitGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSubscriptionUnitGroupLinkRow();
			}

			public static implicit operator SubscriptionUnitGroupLinkRows(SubscriptionUnitGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSubscriptionUnitGroupLinkRows();
			}

			/// <summary>
			/// <para>Constructor only used from inherited IdxBase class.</para>
			/// </summary>
			protected SubscriptionUnitGroupLinkRowIdxBase() : base(TablesInfo.GetSubscriptionUnitGroupLinkTableInfo()){}

			/// <summary>
			/// <para>Returns SubscriptionUnitGroupLinkRowIdx's SubscriptionUnitGroupLinkTableInfo member variable.</para>
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SubscriptionUnitGroupLinkTableInfo SubscriptionUnitGroupLinkTableInfo { get { return this.TableInfo; } }

			/// <summary>
			/// <para>Creates a SubscriptionUnitGroupLinkRow from the IdxBase asynchronously.</para>
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SubscriptionUnitGroupLinkRow> ToSubscriptionUnitGroupLinkRowAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				// A null handler means the row is loaded without a load handler.
				return await this.ToSubscriptionUnitGroupLinkRowAsync(handler: null, cancellationToken);
			}

			/// <summary>
			/// <para>Creates a SubscriptionUnitGroupLinkRow from the IdxBase asynchronously.</para>
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SubscriptionUnitGroupLinkRow> ToSubscriptionUnitGroupLinkRowAsync(ITableRowLoadHandler handler,
				System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is handed to the factory as the constructor argument, so the row's
				// TableInfo comes from the index.
				SubscriptionUnitGroupLinkRow row = (SubscriptionUnitGroupLinkRow)ClassFactory.Create(typeof (SubscriptionUnitGroupLinkRow), new[] { (object)this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// <para>Creates a SubscriptionUnitGroupLinkRows from the IdxBase asynchronously.</para>
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SubscriptionUnitGroupLinkRows> ToSubscriptionUnitGroupLinkRowsAsync(
				System.Threading.CancellationToken cancellationToken = default)
			{
				// A null factory means the rows are loaded without per-row load handlers.
				return await this.ToSubscriptionUnitGroupLinkRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}

			/// <summary>
			/// <para>Creates a SubscriptionUnitGroupLinkRows from the IdxBase asynchronously.</para>
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SubscriptionUnitGroupLinkRows> ToSubscriptionUnitGroupLinkRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				System.Threading.CancellationToken cancellationToken = default)
			{
				SubscriptionUnitGroupLinkRows rows = new SubscriptionUnitGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		#endregion

			#region IdxClass
		/// <summary>
		/// <para>Base class for SubscriptionUnitGroupLink Idx's.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SubscriptionUnitGroupLinkRowIdx: SubscriptionUnitGroupLinkRowIdxBase
		{
			/// <summary>
			/// <para>Constructor only used from inherited IdxBase class.</para>
			/// </summary>
			protected SubscriptionUnitGroupLinkRowIdx() {}
		}
		#endregion

			#region Idx-Index
		/// <summary>
		/// <para>Idx-Class with field parameter(s), that represents a row in the database table.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSubscriptionUnitGroupLinkId : SubscriptionUnitGroupLinkRowIdx
		{
			/// <summary>
			/// <para>Private member that hold the field value.</para>
			/// </summary>
			private int _subscriptionUnitGroupLinkId;

			public IdxSubscriptionUnitGroupLinkId(int subscriptionUnitGroupLinkId)
			{
			   this._subscriptionUnitGroupLinkId = subscriptionUnitGroupLinkId;
			}

			/// <summary>
			/// <para>Updates the SubscriptionUnitGroupLinkRow's field value.</para>
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SubscriptionUnitGroupLinkRow)baseRow)._currentSubscriptionUnitGroupLinkId = _subscriptionUnitGroupLinkId;
			}

			/// <summary>
			/// <para>Restriction to retrieve a SubscriptionUnitGroupLinkRow from database.</para>
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// The lookup restricts on the primary key alone, so at most one row matches.
				get { return TableInfo.SubscriptionUnitGroupLinkId.Equal(S.Parameter(this._subscriptionUnitGroupLinkId)); }
			}
		}
		#endregion

			#region CustomSearch
		/// <summary>
		/// <para>CustomSearch class with dynamic fields, that represents a row in the database table.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SubscriptionUnitGroupLinkRowIdx
		{
			/// <summary>
			/// <para>Creates WHERE clause fragments.</para>
			/// </summary>
			private Restriction _restriction;

			/// <summary>
			/// <para>Creates the ORDER BY clause.</para>
			/// </summary>
			private OrderBy _orderBy;

			public CustomSearch()
			{
			   // The order-by list starts empty and can only be filled through the OrderBy
			   // property, which has no setter.
			   this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// <para>Has no functionality with CustomSearch</para>
			/// </summary>
            public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// <para>SQL Restriction for retrieving a SubscriptionUnitGroupLinkRow from a database with dynamic assigned query.</para>
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This stays null until Restriction is set or one of the RestrictionAnd or
				// RestrictionOr methods is called.
				get { return this._restriction; }
			}

			/// <summary>
			/// <para>SQL OrderBy for sorting a SubscriptionUnitGroupLinkRow query result from a database with dynamic assigned query.</para>
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return this._orderBy; }
			}

			/// <summary>
			/// <para>Handy property for manually settings the restriction clause.</para>
			/// </summary>
			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}

			/// <summary>
			/// <para>Handy property for manually settings the OrderBy clause.</para>
			/// </summary>
			public OrderBy OrderBy
			{
				get { return this._orderBy; }
			}

			/// <summary>
			/// <para>The AND statement is used to combine multiple statements.</para>
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the right-hand side; each later call wraps what is
				// already there. For example, A, then B, then Or(C) gives (A And B) Or C, applied
				// left to right.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			/// <summary>
			/// <para>The OR statement is used to combine alternative statements.</para>
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing And and Or nests by call order, not by operator precedence.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
		#endregion

		#endregion
	}

	/// <summary>
	/// Represents a single "record" - without reference to database table.
	/// This is useful for using a subclass of SubscriptionUnitGroupLinkRow without a database or in a separate test database
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SubscriptionUnitGroupLinkRecordData
	{
		/// <summary>
		/// The SubscriptionUnitGroupLink identity column for this entity.</summary>
		public int SubscriptionUnitGroupLinkId;
		public int SubscriptionUnitId;
		public int GroupId;
		/// <summary>
		/// These defaults, including DateTime.MinValue for dates, match what an unloaded row holds
		/// in its fields.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}
}
