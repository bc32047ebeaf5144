using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	///<summary>
	///This is an auto-generated class, that represents the ZenreTix database table 'FOREIGN_DEVICE'.
	///</summary>
	///<remarks>
	///The class provides all the normal accessors for the fields in the database table,
	///and everything needed to load and save instances of the class.
	///</remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ForeignDeviceRow : TableRowBase
	{
		private ForeignDeviceTableInfo _tableInfo;

		protected int _persistedForeigndeviceId;
		protected string _persistedName = string.Empty;
		protected string _persistedDeviceId = string.Empty;
		protected int _persistedForeignappId;
		protected int _persistedOwnerId;
		protected System.DateTime _persistedLastsynced = System.DateTime.MinValue;
		protected System.DateTime _persistedLastsyncedTrans = System.DateTime.MinValue;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected int _currentForeigndeviceId;
		protected string _currentName = string.Empty;
		protected string _currentDeviceId = string.Empty;
		protected int _currentForeignappId;
		protected int _currentOwnerId;
		protected System.DateTime _currentLastsynced = System.DateTime.MinValue;
		protected System.DateTime _currentLastsyncedTrans = System.DateTime.MinValue;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Class constructor. Constructs a new ForeignDevice object
		/// </summary>
		/// <remarks>
		/// Class constructor. Constructs a new ForeignDevice object.
		/// </remarks>
		protected internal ForeignDeviceRow(ForeignDeviceRowIdxBase idx) : base(idx)
		{
			// With no index, the row falls back to the shared table info. Otherwise it takes the
			// index's TableInfo, and the cast gives null if that TableInfo is of another type.
			this._tableInfo = (idx != null) ?
				idx.TableInfo as ForeignDeviceTableInfo :
				ZenreTix.Data.TablesInfo.GetForeignDeviceTableInfo();
		}

		public static ForeignDeviceRow CreateNew()
		{
			return (ForeignDeviceRow) ClassFactory.Create(typeof(ForeignDeviceRow));
		}

		public static ForeignDeviceRow GetFromReader(SoDataReader reader, ForeignDeviceTableInfo tableInfo)
		{
			ForeignDeviceRow result = CreateNew();

			// When the key column reads as null, for example an unmatched outer join, the row is
			// not loaded. It comes back blank and new instead of failing.
			if (reader[tableInfo.ForeigndeviceId] != null)
				result.Load(reader, tableInfo);

			return result;
		}

		public static ForeignDeviceRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToForeignDeviceRow();
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ForeignDeviceRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The async search uses the index's own row creation, so it builds rows the same way
			// as the key lookups.
			return await query.ToForeignDeviceRowAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<ForeignDeviceRow> GetFromIdxForeigndeviceIdAsync(int foreigndeviceId, System.Threading.CancellationToken cancellationToken = default)
		{
			ForeignDeviceRow.IdxForeigndeviceId idx = new ForeignDeviceRow.IdxForeigndeviceId(foreigndeviceId);
			return await idx.ToForeignDeviceRowAsync(cancellationToken);
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ForeignDeviceRowIdxBase : IdxBase<ForeignDeviceTableInfo>
		{
			public static implicit operator ForeignDeviceRow(ForeignDeviceRowIdxBase pThis)
			{
			    return pThis.ToForeignDeviceRow();
			}

			public static implicit operator ForeignDeviceRows(ForeignDeviceRowIdxBase pThis)
			{
			    return pThis.ToForeignDeviceRows();
			}

			///<summary>
			/// Class constructor. Construct a new query based on the ForeignDevice table.
			///</summary>
			protected ForeignDeviceRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetForeignDeviceTableInfo())
			{
			}

			///<summary>
			/// This property contains meta data about the 'FOREIGN_DEVICE' table.
			///</summary>
			[System.Obsolete("Use the inherited TableInfo property instead.", false)]
			public ForeignDeviceTableInfo ForeignDeviceTableInfo => this.TableInfo;
	
			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ForeignDeviceRow> ToForeignDeviceRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await this.ToForeignDeviceRowAsync(null, cancellationToken);
			}
			///<summary>
			/// Class method used for getting results for this query.
			///</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ForeignDeviceRow> ToForeignDeviceRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the constructor so the row takes its TableInfo and query
				// from it before RowLoadAsync runs.
				ForeignDeviceRow row = (ForeignDeviceRow) ClassFactory.Create(typeof(ForeignDeviceRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ForeignDeviceRows> ToForeignDeviceRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await this.ToForeignDeviceRowsAsync(null, cancellationToken);
			}
			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ForeignDeviceRows> ToForeignDeviceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				ForeignDeviceRows rows = new ForeignDeviceRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			public ForeignDeviceRow ToForeignDeviceRow()
			{
				return ToForeignDeviceRow(null);
			}

			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			public ForeignDeviceRow ToForeignDeviceRow(ITableRowLoadHandler handler)
			{
				ForeignDeviceRow result = (ForeignDeviceRow) ClassFactory.Create(typeof(ForeignDeviceRow), new object[] { this });
				result.RowLoad(handler);
				return result;
			}

			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			public ForeignDeviceRows ToForeignDeviceRows()
			{
				return ToForeignDeviceRows(null);
			}

			/// <summary>
			/// Class method used for getting results for this query.
			/// </summary>
			public ForeignDeviceRows ToForeignDeviceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ForeignDeviceRows rows = new ForeignDeviceRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ForeignDeviceRowIdx : ForeignDeviceRowIdxBase
		{

			///<summary>
			/// Class constructor.
			///</summary>
			protected ForeignDeviceRowIdx()
			{
			}
		}

		/// <summary>
		/// This class is used for looking up a row in the ForeignDevice table by its primary key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxForeigndeviceId : ForeignDeviceRowIdx
		{
			private int _foreigndeviceId;

			#region class constructor
			///<summary>
			/// Class constructor.
			///</summary>
			public IdxForeigndeviceId(int foreigndeviceId) 
			{
				_foreigndeviceId = foreigndeviceId;
			}
			#endregion

			#region methods: UpdateRow
			///<summary>
			/// Method that updates a basic row.
			///</summary>
			public override void UpdateRow(TableRowBase baseRow) 
			{
				ForeignDeviceRow row = (ForeignDeviceRow) baseRow;

				// Only the current key is set and the persisted key is left as it was. Unless a
				// load fills the persisted fields, the row keeps counting as new while carrying
				// the requested id.
				row._currentForeigndeviceId = _foreigndeviceId;
			}
			#endregion

			#region properties: InnerRestriction, InnerOrderBy
			///<summary>
			/// Property used by methods in 'Idx' to construct SQL queries.
			///</summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The id is sent as a parameter, not written into the SQL text.
					return TableInfo.ForeigndeviceId.Equal(S.Parameter(_foreigndeviceId));
				}
			}
			#endregion
		}

		/// <summary>
		/// This class is used for performing custom searches in the ForeignDevice table.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ForeignDeviceRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			#region class constructor
			///<summary>
			/// Class constructor.
			///</summary>
			public CustomSearch()
			{
				// The OrderBy is created once and is only exposed read-only. Callers add sort
				// terms to this instance; it cannot be replaced.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region methods: UpdateRow
			///<summary>
			/// Method that updates a basic row.
			///</summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion

			#region properties:InnerRestriction, InnerOrderBy, Restriction, OrderBy
			///<summary>
			/// Property used by methods in 'Idx' to construct SQL queries.
			///</summary>
			protected override Restriction InnerRestriction
			{
				// A null restriction is passed through unchanged; no filter is added here.
				get { return _restriction; }
			}

			///<summary>
			/// Property used by methods in 'Idx' to construct SQL queries.
			///</summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			///<summary>
			/// This property can be set to a new Restriction.
			///</summary>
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

			///<summary>
			/// This property contains a reference to the OrderBy instance in this query instance.
			///</summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			///<summary>
			/// This method logically ANDs two Restrictions, and then sets this to be the Restriction for this
			/// CustomSearch.
			///</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// if our restriction is null, use rightHandSide
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			///<summary>
			/// This method logically ORs two Restrictions, and then sets this to be the Restriction for this
			/// CustomSearch.
			///</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// if our restriction is null, use rightHandSide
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

		#region method: this[string] - an indexer for accessing data by a string
		///<summary>
		/// This is an indexer for accessing data in the row.
		///</summary>
		///<param name="fieldName">The field name can be any of the following alternatives:
		///The field name that is used in the .NET ZenreTix Data API, e.g. 'Description', 'SoCustomerId' etc; 
		///the database field name, e.g. DESCRIPTION, SO_CUSTOMER_ID etc; 
		///lower case versions of these names with or without dots as delimiters between the table and the field name, e.g. projectgroup.description, so_customer.so_customer_id etc.
		///</param>
		///<returns>The value of the field that you are accessing, exactly as if you were accessing a typed property on the Row.</returns>
		///<exception cref="System.ArgumentException">Exception is thrown if the field name supplied doesn't correspond to a field in the table represented by this class.</exception>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowercased and underscores are removed before matching. For example
				// "REGISTERED_ASSOCIATE_ID" and "RegisteredAssociateId" both become
				// "registeredassociateid". A dotted name such as "foreign_device.name" does not
				// match any case and throws.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "foreigndeviceid":
						return this.ForeigndeviceId;
					case "name":
						return this.Name;
					case "deviceid":
						return this.DeviceId;
					case "foreignappid":
						return this.ForeignappId;
					case "ownerid":
						return this.OwnerId;
					case "lastsynced":
						return this.Lastsynced;
					case "lastsyncedtrans":
						return this.LastsyncedTrans;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is cast to the exact field type. A boxed long given for an int field
				// throws InvalidCastException, a null given for a value-type field throws, and a
				// null string is stored as null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "foreigndeviceid":
						// The primary key cannot be set through the indexer. Use SetPrimaryKey or
						// SetRowAsNew instead.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						this.Name = (string)value;
						break;
					case "deviceid":
						this.DeviceId = (string)value;
						break;
					case "foreignappid":
						this.ForeignappId = (int)value;
						break;
					case "ownerid":
						this.OwnerId = (int)value;
						break;
					case "lastsynced":
						this.Lastsynced = (System.DateTime)value;
						break;
					case "lastsyncedtrans":
						this.LastsyncedTrans = (System.DateTime)value;
						break;
					case "registered":
						this.Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		///<summary>
		/// This method SHOULD NOT be used directly.
		///</summary>
		///<remarks>
		/// This method is a helper method for the 'InternalSetValue'-method in Foreign. Its purpose is simply set the data directly
		/// in a field, without doing any other intermediate operations. This also means that foreign keys will not be updated
		/// correctly, and that the Idx-system probably will start working in unintended ways.
		///</remarks>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Sets values through the same properties and casts as the indexer setter, so the same
			// type rules and the same primary-key ban apply here.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "foreigndeviceid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					this.Name = (string)value;
					break;
				case "deviceid":
					this.DeviceId = (string)value;
					break;
				case "foreignappid":
					this.ForeignappId = (int)value;
					break;
				case "ownerid":
					this.OwnerId = (int)value;
					break;
				case "lastsynced":
					this.Lastsynced = (System.DateTime)value;
					break;
				case "lastsyncedtrans":
					this.LastsyncedTrans = (System.DateTime)value;
					break;
				case "registered":
					this.Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		///<summary>
		/// This method is used to retrieve persisted data for this row instance
		///</summary>
		///<returns>null if not implemented</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The && operators bind before ||. The test reads as "same TableInfo instance and not
			// new" or "same table and new". A field from any other table falls through and returns
			// null.
			if (field.Parent == this.TableInfo && !this.IsNew
				|| field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "foreigndeviceid":
						// Without read rights the caller gets the type's default rather than the
						// stored value: 0, string.Empty, DateTime.MinValue or 0 as a short. It
						// cannot tell a masked value from a real default.
						return _sentries.FieldRight(this._tableInfo.ForeigndeviceId).CanDo(EFieldRight.Read)
							? _persistedForeigndeviceId
							: 0;
					case "name":
						if (!_sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedName;
					case "deviceid":
						if (!_sentries.FieldRight(this._tableInfo.DeviceId).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedDeviceId;
					case "foreignappid":
						return _sentries.FieldRight(this._tableInfo.ForeignappId).CanDo(EFieldRight.Read)
							? _persistedForeignappId
							: 0;
					case "ownerid":
						return _sentries.FieldRight(this._tableInfo.OwnerId).CanDo(EFieldRight.Read)
							? _persistedOwnerId
							: 0;
					case "lastsynced":
						return _sentries.FieldRight(this._tableInfo.Lastsynced).CanDo(EFieldRight.Read)
							? _persistedLastsynced
							: System.DateTime.MinValue;
					case "lastsyncedtrans":
						return _sentries.FieldRight(this._tableInfo.LastsyncedTrans).CanDo(EFieldRight.Read)
							? _persistedLastsyncedTrans
							: System.DateTime.MinValue;
					case "registered":
						return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read)
							? _persistedRegistered
							: System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
							? _persistedRegisteredAssociateId
							: 0;
					case "updated":
						return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read)
							? _persistedUpdated
							: System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
							? _persistedUpdatedAssociateId
							: 0;
					case "updatedcount":
						return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
							? _persistedUpdatedCount
							: default(short);
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		///<summary>
		/// This method is used to determine if we are able to retrieve persisted data from this row instance without touching the DB
		///</summary>
		///<param name="field">The field whose value you wish to determine the availability of</param>
		///<returns>False if GetPersistedFieldValue will hit the DB, true otherwise</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they cover.
			if (field.Parent == this.TableInfo && !this.IsNew
				|| field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				// This switch has no default branch. An unknown field name returns false here,
				// while GetPersistedFieldValue throws ArgumentException for the same name.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "foreigndeviceid":
						return _sentries.FieldRight(this._tableInfo.ForeigndeviceId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(this._tableInfo.Name).CanDo(EFieldRight.Read);
					case "deviceid":
						return _sentries.FieldRight(this._tableInfo.DeviceId).CanDo(EFieldRight.Read);
					case "foreignappid":
						return _sentries.FieldRight(this._tableInfo.ForeignappId).CanDo(EFieldRight.Read);
					case "ownerid":
						return _sentries.FieldRight(this._tableInfo.OwnerId).CanDo(EFieldRight.Read);
					case "lastsynced":
						return _sentries.FieldRight(this._tableInfo.Lastsynced).CanDo(EFieldRight.Read);
					case "lastsyncedtrans":
						return _sentries.FieldRight(this._tableInfo.LastsyncedTrans).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		#endregion

		///<summary>
		/// Reference to the TableInfo describing this table.
		///</summary>
		///<remarks>
		/// This TableInfo object holds a lot of meta data about this table.
		/// When possible use this instance instead of the class' static reference to the instance, i.e. use this property instead of
		/// using the syntax: ZenreTix.Data.TablesInfo.GetForeignDeviceTableInfo() when programming instance methods in this class.
		///</remarks>
		public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return this._tableInfo; } }

		///<summary>
		/// Strongly typed access to the table info object
		///</summary>
		public ForeignDeviceTableInfo ForeignDeviceTableInfo { get { return this._tableInfo; } }

		///<summary>
		///It sets default values to the the current row.
		///</summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Defaults are filled in by RowDefaulter using the given strategy; this row adds no
			// defaults of its own.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region misc
		public override string ToString()
		{
			// Example output for a new row named "Phone": "ForeignDevice [New] [Dirty] (-1) Phone,
			// " when SetRowAsNew was called, or "ForeignDevice [New] (0) " for an empty row that
			// was never loaded.
			string name = "ForeignDevice ";
			if (IsNew) name += "[New] ";
			if (IsDirty) name += "[Dirty] ";
			name += "("+ ForeigndeviceId.ToString() +") ";
			if (_currentName != string.Empty) name += _currentName + ", ";
			if (_currentDeviceId != string.Empty) name += _currentDeviceId + ", ";
			return name;
		}
		#endregion

		#region Property overrides: InnerPrimaryKeyValue, InnerPrimaryKey

		protected override Parameter InnerPrimaryKeyValue
		{
			// The key is already an int, so the conversion does not change its value.
			get { return S.Parameter(System.Convert.ToInt32(_currentForeigndeviceId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ForeigndeviceId; }
		}
		#endregion

		#region Property overrides: IsNew, IsDirty, SetRowAsNew
		public override bool IsNew
		{
			// A persisted key of 0 is the only marker of a new row. Nothing else decides whether a
			// save builds an INSERT or an UPDATE, so a stored row whose key is 0 would always look
			// new.
			get { return _persistedForeigndeviceId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
			// differ from 0, so IsDirty is also true even when no other field has changed.
			_persistedForeigndeviceId = 0;
			_currentForeigndeviceId = -1;
		}

		public override bool IsDirty
		{
			get 
            {
				// Compares every current field with its persisted copy. A value set and then set
				// back to the loaded value counts as clean again.
				return (this._currentForeigndeviceId != this._persistedForeigndeviceId
					|| this._currentName != this._persistedName
					|| this._currentDeviceId != this._persistedDeviceId
					|| this._currentForeignappId != this._persistedForeignappId
					|| this._currentOwnerId != this._persistedOwnerId
					|| this._currentLastsynced != this._persistedLastsynced
					|| this._currentLastsyncedTrans != this._persistedLastsyncedTrans
					|| this._currentRegistered != this._persistedRegistered
					|| this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
					|| this._currentUpdated != this._persistedUpdated
					|| this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
					|| this._currentUpdatedCount != this._persistedUpdatedCount
					);
            }
		}
		#endregion

		#region Property overrides: InnerFieldValuePairs
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentCollection = new ArgumentParameterCollection();

				// A new row sends every column, changed or not, so columns the caller never set go
				// out with their defaults: empty strings, 0 and DateTime.MinValue.
				if (this.IsNew)
				{
					// always insert primary key(s) explicitly
					argumentCollection[_tableInfo.ForeigndeviceId] = S.Parameter(_currentForeigndeviceId);
					argumentCollection[_tableInfo.Name] = S.Parameter(_currentName);
					argumentCollection[_tableInfo.DeviceId] = S.Parameter(_currentDeviceId);
					argumentCollection[_tableInfo.ForeignappId] = S.Parameter(_currentForeignappId);
					argumentCollection[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
					argumentCollection[_tableInfo.Lastsynced] = S.Parameter(_currentLastsynced);
					argumentCollection[_tableInfo.LastsyncedTrans] = S.Parameter(_currentLastsyncedTrans);
					argumentCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An UPDATE uses the persisted key to find the row, so a current key that has
					// drifted from it would change the wrong record. For that reason the key may
					// never appear in the SET list.
					if (_currentForeigndeviceId != _persistedForeigndeviceId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ForeignDevice.ForeigndeviceId) should be the same for an SQL UPDATE command!", true);
					// From here on only columns whose current value differs from the persisted one
					// are sent. A row with no changes gives an empty collection.
					if (_currentName != _persistedName)
						argumentCollection[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentDeviceId != _persistedDeviceId)
						argumentCollection[_tableInfo.DeviceId] = S.Parameter(_currentDeviceId);
					if (_currentForeignappId != _persistedForeignappId)
						argumentCollection[_tableInfo.ForeignappId] = S.Parameter(_currentForeignappId);
					if (_currentOwnerId != _persistedOwnerId)
						argumentCollection[_tableInfo.OwnerId] = S.Parameter(_currentOwnerId);
					if (_currentLastsynced != _persistedLastsynced)
						argumentCollection[_tableInfo.Lastsynced] = S.Parameter(_currentLastsynced);
					if (_currentLastsyncedTrans != _persistedLastsyncedTrans)
						argumentCollection[_tableInfo.LastsyncedTrans] = S.Parameter(_currentLastsyncedTrans);
					if (_currentRegistered != _persistedRegistered)
						argumentCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argumentCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argumentCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argumentCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argumentCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return argumentCollection;
			}
		}
		#endregion

		#region Properties: currentValues, and originalValues
		public virtual int ForeigndeviceId
		{
			get
			{
				return _currentForeigndeviceId;
			}
		}

		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// Assigning an equal value does nothing, so setting the loaded value again keeps
				// the row clean.
				if (this._currentName != value)
				{
					this._currentName = value;
				}
			}
		}

		public virtual string DeviceId
		{
			get
			{
				return _currentDeviceId;
			}
			set
			{
				if (this._currentDeviceId != value)
				{
					this._currentDeviceId = value;
				}
			}
		}

		public virtual int ForeignappId
		{
			get
			{
				return _currentForeignappId;
			}
			set
			{
				if (this._currentForeignappId != value)
				{
					this._currentForeignappId = value;
				}
			}
		}

		public virtual int OwnerId
		{
			get
			{
				return _currentOwnerId;
			}
			set
			{
				if (this._currentOwnerId != value)
				{
					this._currentOwnerId = value;
				}
			}
		}

		public virtual System.DateTime Lastsynced
		{
			get
			{
				return _currentLastsynced;
			}
			set
			{
				if (this._currentLastsynced != value)
				{
					this._currentLastsynced = value;
				}
			}
		}

		public virtual System.DateTime LastsyncedTrans
		{
			get
			{
				return _currentLastsyncedTrans;
			}
			set
			{
				if (this._currentLastsyncedTrans != value)
				{
					this._currentLastsyncedTrans = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}

		#endregion

		#region IDataObject Members
		#region Methods
		protected override void Reset()
		{
			// Undoes every unsaved change, the key included, by going back to the last loaded or
			// saved values.
			this._currentForeigndeviceId = this._persistedForeigndeviceId;
			this._currentName = this._persistedName;
			this._currentDeviceId = this._persistedDeviceId;
			this._currentForeignappId = this._persistedForeignappId;
			this._currentOwnerId = this._persistedOwnerId;
			this._currentLastsynced = this._persistedLastsynced;
			this._currentLastsyncedTrans = this._persistedLastsyncedTrans;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		#endregion

		#region Load/Save methods
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (ForeignDeviceTableInfo)tableInfo;

			// Reading the key first matters: IsNew depends only on the persisted key, so once this
			// is nonzero the row is treated as existing and later saves take the UPDATE path.
			this._persistedForeigndeviceId = (int)reader[_tableInfo.ForeigndeviceId];
			this._persistedName = (string)reader[_tableInfo.Name];
			this._persistedDeviceId = (string)reader[_tableInfo.DeviceId];
			this._persistedForeignappId = (int)reader[_tableInfo.ForeignappId];
			this._persistedOwnerId = (int)reader[_tableInfo.OwnerId];
			this._persistedLastsynced = (System.DateTime)reader[_tableInfo.Lastsynced];
			this._persistedLastsyncedTrans = (System.DateTime)reader[_tableInfo.LastsyncedTrans];
			this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset copies every persisted value into its current field, so a freshly loaded row
			// always starts with IsDirty false.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key, and so IsNew, stays as it was
			// until the row is loaded or a save copies the current values across.
			this._currentForeigndeviceId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values take the current ones only when SqlType is None or IsUpdate.
				// Any other SqlType, and any failed save, leaves the persisted copies as they
				// were, so IsDirty keeps reporting the pending changes.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
                                        _persistedForeigndeviceId = this._currentForeigndeviceId;
                                        _persistedName = this._currentName;
                                        _persistedDeviceId = this._currentDeviceId;
                                        _persistedForeignappId = this._currentForeignappId;
                                        _persistedOwnerId = this._currentOwnerId;
                                        _persistedLastsynced = this._currentLastsynced;
                                        _persistedLastsyncedTrans = this._currentLastsyncedTrans;
                                        _persistedRegistered = this._currentRegistered;
                                        _persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                                        _persistedUpdated = this._currentUpdated;
                                        _persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                                        _persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base call comes after the copy, so anything it does already sees the row as
			// clean after a successful update.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Runs validation for each property of the <see cref="ForeignDeviceRow"/> instance.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can change the current values in
			// place. Any change it makes can make the row dirty.
			rowValidator.ValidateField(ref this._currentForeigndeviceId, _tableInfo.ForeigndeviceId);

			rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);

			rowValidator.ValidateField(ref this._currentDeviceId, _tableInfo.DeviceId);

			rowValidator.ValidateField(ref this._currentForeignappId, _tableInfo.ForeignappId);

			rowValidator.ValidateField(ref this._currentOwnerId, _tableInfo.OwnerId);

			rowValidator.ValidateField(ref this._currentLastsynced, _tableInfo.Lastsynced);

			rowValidator.ValidateField(ref this._currentLastsyncedTrans, _tableInfo.LastsyncedTrans);

			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);

			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);

			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);

			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);

			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		#endregion
	}
}
