using System;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Messages;
using ZenreTix.DbUpgrade.DataCompare;
using ZenreTix.Entity.Custom;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// ShipmentTypeReservation table row base class.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ShipmentTypeReservationRow : TableRowBase
	{
        private ShipmentTypeReservationTableInfo _tableInfo;
		// The TableInfo instead of Database.GetTableInfo<...>() is used both for speed and to avoid Multithreading problems (MT 18188)
		// all fields, including the fixed ones
		#region fields

		///ZenreTix:Skip
		protected int _persistedShipmentTypeReservationId;
		///ZenreTix:Skip
		protected int _persistedPersonId;
		///ZenreTix:Skip
		protected int _persistedShipmentTypeId;
		///ZenreTix:Skip
		protected int _persistedRegisteredAssociateId;
		///ZenreTix:Skip
		protected int _persistedUpdatedAssociateId;
		///ZenreTix:Skip
		protected short _persistedUpdatedCount;
		///ZenreTix:Skip
		protected int _currentShipmentTypeReservationId;
		///ZenreTix:Skip
		protected int _currentPersonId;
		///ZenreTix:Skip
		protected int _currentShipmentTypeId;
		///ZenreTix:Skip
		protected int _currentRegisteredAssociateId;
		///ZenreTix:Skip
		protected int _currentUpdatedAssociateId;
		///ZenreTix:Skip
		protected short _currentUpdatedCount;
		#endregion

        /// <summary>
        ///[C#]
        ///Indexer to access a field in the row by its name.
        ///[VB.NET]
        ///Index to access a field in the row by its name.
        /// </summary>
		public override object this[string fieldName]
		{
			get 
			{
				// Names match without regard to case or underscores, so "Person_Id", "PERSONID"
				// and "personId" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "shipmenttypereservationid":
						return ShipmentTypeReservationId;
					case "personid":
						return PersonId;
					case "shipmenttypeid":
						return ShipmentTypeId;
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
                        throw new ArgumentException("Unknown field: "+fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", "")) 
				{
					case "shipmenttypereservationid":
						// The key can only be changed through SetPrimaryKey or an index's
						// UpdateRow, which write the current key field directly.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "personid":
						// These casts unbox, so the value must already be the exact field type. A
						// long or a string throws InvalidCastException, and null throws
						// NullReferenceException.
						PersonId = (int)value;
						break;
					case "shipmenttypeid":
						ShipmentTypeId = (int)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default: 
                        throw new ArgumentException("Unknown field: "+fieldName);
				}
			}
		}

		///
        ///<summary>
        /// ShipmentTypeReservation table row low level setter.
        ///</summary>
		///
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name matching and casting rules as the indexer setter, kept in step with it.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) 
			{
				case "shipmenttypereservationid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "personid":
					PersonId = (int)value;
					break;
				case "shipmenttypeid":
					ShipmentTypeId = (int)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default: 
                    throw new ArgumentException("Unknown field: "+fieldName);
			}
		}

		///
        ///<summary>
        /// ShipmentTypeReservation table row low level persisted value getter.
        ///</summary>
		///
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for the exact TableInfo instance it was loaded with. A new
			// row accepts any TableInfo that IsSameTable matches. For any other field, or another
			// table, this returns null instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "shipmenttypereservationid":
						// Without read rights this returns the type's default value (0 here), not
						// the stored one. Callers therefore cannot tell a hidden value from a real
						// 0; use IsPersistedFieldValueKnown to tell them apart.
						return (_sentries.FieldRight(_tableInfo.ShipmentTypeReservationId).CanDo(EFieldRight.Read)) ? _persistedShipmentTypeReservationId : 0;
					case "personid":
						return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read)) ? _persistedPersonId : 0;
					case "shipmenttypeid":
						return (_sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read)) ? _persistedShipmentTypeId : 0;
					case "registered":
						// DateTime fields fall back to DateTime.MinValue when read rights are
						// missing, which is also their unset value.
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						// The (short) cast keeps the boxed fallback the same type as the field, so
						// callers unboxing to short do not fail.
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (short)0;
					default: 
                        throw new ArgumentException("Unknown field: "+field.Name);
				}
			}
			return null;
		}

		///
        ///<summary>
        /// ShipmentTypeReservation table row low level is persisted value known.
        ///</summary>
		///
		public override  bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike GetPersistedFieldValue, an unknown field name falls through to false here
				// instead of throwing ArgumentException.
				switch (field.Name.ToLowerInvariant().Replace("_", "")) 
				{
					case "shipmenttypereservationid":
						return _sentries.FieldRight(_tableInfo.ShipmentTypeReservationId).CanDo(EFieldRight.Read);
					case "personid":
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "shipmenttypeid":
						return _sentries.FieldRight(_tableInfo.ShipmentTypeId).CanDo(EFieldRight.Read);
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

		#region partly generated and customized fields
		///ZenreTix:Skip
		protected DateTime _persistedRegistered = DateTime.MinValue;
		///ZenreTix:Skip
		protected DateTime _persistedUpdated = DateTime.MinValue;
		///ZenreTix:Skip
		protected DateTime _currentRegistered = DateTime.MinValue;
		///ZenreTix:Skip
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion

        /// <summary>
        /// With no index, the shared table info from TablesInfo is used. With an index, the row
        /// shares the index's table info, which later identity checks against TableInfo depend on.
        /// </summary>
        internal protected ShipmentTypeReservationRow(ShipmentTypeReservationRowIdxBase idx) : base(idx)
        {
            // this cast of tableInfo is just for reuse, it is safe, you are sure it is the same table info
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetShipmentTypeReservationTableInfo();
        }

		///<summary>
		/// Create a new ShipmentTypeReservation row.
		///</summary>
        public static ShipmentTypeReservationRow CreateNew()
		{
			// The object comes from ClassFactory. The cast throws if the factory returns a type
			// that is not a ShipmentTypeReservationRow.
			return (ShipmentTypeReservationRow) ClassFactory.Create(typeof(ShipmentTypeReservationRow));
		}

        ///
        /// <summary>
        /// Generic Row loader from a reader. Instantiates the appropriate row based on the actual data loaded into reader.
        /// If this function is used to load a sequence of rows, that sequence must be homogenous with respect to the
        /// actual type that is loaded for each member in the sequence.
        /// </summary>
        ///
        public static ShipmentTypeReservationRow GetFromReader(SoDataReader reader, ShipmentTypeReservationTableInfo tableInfo)
        {
            // A row is created for every call, whether or not the reader holds a matching record.
            ShipmentTypeReservationRow row = CreateNew();

            // When the key column reads as null, no fields are loaded. The caller gets a blank new
            // row from CreateNew, not null.
            if (reader[tableInfo.ShipmentTypeReservationId] != null)
                row.Load(reader, tableInfo);
            
            return row;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<ShipmentTypeReservationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates to the search's own loader, so the search's restriction and order by
            // decide which row comes back.
            return await query.ToShipmentTypeReservationRowAsync(cancellationToken);
        }

        public static async Task<ShipmentTypeReservationRow> GetFromIdxShipmentTypeReservationIdAsync(int shipmentTypeReservationId, CancellationToken cancellationToken = default)
		{
			// Builds a primary key index for the single lookup. The row that comes back carries
			// the index's table info.
			IdxShipmentTypeReservationId idxPrimaryKey = new IdxShipmentTypeReservationId(shipmentTypeReservationId);

			return await idxPrimaryKey.ToShipmentTypeReservationRowAsync(cancellationToken);
		}

        /// <summary>
        /// Returns the TableInfo from an actual row.
        /// </summary>
		public override TableInfo TableInfo 
		{
			get { return _tableInfo; }
		}

        /// <summary>
        /// Returns the actual ShipmentTypeReservationTableInfo.
        /// </summary>
        public ShipmentTypeReservationTableInfo ShipmentTypeReservationTableInfo
        {
            get { return _tableInfo; }
        }

        ///
        /// <summary>
        /// Set expected values in the row unless the property is set in the strategy.
        /// </summary>
        ///
        /// <param name="strategy">
        /// Column, expected value mapping.
        /// </param>
        ///
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Which fields receive defaults is decided by RowDefaulter and the strategy passed in.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        ///[C#]
        ///Textual representation of this ShipmentTypeReservation row.
        ///[VB.NET]
        ///Creates a System.String that represents this ShipmentTypeReservation.
        /// </summary>
		public override string ToString()
		{
			string str;
			str = "ShipmentTypeReservation ";
			if (IsNew)
				str = str + "[New] ";
			if (IsDirty)
				str = str + "[Dirty] ";
			// A fresh CreateNew row has every current and persisted value equal, giving
			// "ShipmentTypeReservation [New] (0) ". After SetRowAsNew it gives
			// "ShipmentTypeReservation [New] [Dirty] (-1) ".
			str += "("+ShipmentTypeReservationId.ToString()+") ";
			return str;
		}

        /// <summary>
        ///[C#]
        ///The primary key value of this ShipmentTypeReservation row.
        ///[VB.NET]
        ///ReadOnly property to get the primary key value of this ShipmentTypeReservation.
        /// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key parameter is built from the current key, not the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentShipmentTypeReservationId)); }
		}

		/// <summary>
        ///[C#]
        ///The primary key field of this ShipmentTypeReservation row.
        ///[VB.NET]
        ///The primary key field of this ShipmentTypeReservation row.
        /// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ShipmentTypeReservationId; }
		}

		/// <summary>
        ///[C#]
        ///Returns true if this row is new and has never been saved to database.
        ///[VB.NET]
        ///ReadOnly property, true if this is a new row, i.e. it has never been saved to database.
        /// </summary>
		public override bool IsNew
		{
			// A row counts as new exactly while its persisted key is 0. OnLoad and a successful
			// save are the only places here that set a nonzero persisted key, and SetRowAsNew sets
			// it back to 0.
			get {return (this._persistedShipmentTypeReservationId == 0);}
		}

        /// <summary>
        /// Makes row IsNew.
        /// </summary>
        public override void  SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true, so the next save builds an insert that
			// sends every field.
			this._persistedShipmentTypeReservationId = 0;
			// The current key differs from the persisted 0, so IsDirty reports true even when no
			// other field changed.
			this._currentShipmentTypeReservationId = -1;
		}

        /// <summary>
        ///[C#]
        ///Returns true if this row has been changed since it was last saved.
        ///[VB.NET]
        ///ReadOnly property, true if this row has been modified since it was loaded.
        /// </summary>
		public override bool IsDirty
		{
			get 
			{
				// Dirtiness is derived by comparing current and persisted values, not tracked by a
				// flag. Setting a field back to its persisted value makes the row clean again.
				return 
					(_currentShipmentTypeReservationId != _persistedShipmentTypeReservationId || 
					_currentPersonId != _persistedPersonId || 
					_currentShipmentTypeId != _persistedShipmentTypeId || 
					_currentRegistered != _persistedRegistered || 
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
					_currentUpdated != _persistedUpdated || 
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
					_currentUpdatedCount != _persistedUpdatedCount);
			}
		}

		/// <summary>
        ///[C#]
        ///Field values and field names common for both Insert and Update SQL commands.
        ///[VB.NET]
        ///Field values and field names common for both Insert and Update SQL commands.
        /// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{
			get 
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert sends every field, including the current key and fields left at 0 or
				// DateTime.MinValue.
				if (IsNew) 
				{
					fieldValuePairs[_tableInfo.ShipmentTypeReservationId] = S.Parameter(_currentShipmentTypeReservationId);
					fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					fieldValuePairs[_tableInfo.ShipmentTypeId] = S.Parameter(_currentShipmentTypeId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only field passed with a second argument of true, both
					// here and in the update branch.
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} 
				else 
				{
					//Check if primary key has been changed.
					if (_currentShipmentTypeReservationId != _persistedShipmentTypeReservationId) 
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ShipmentTypeReservation.ShipmentTypeReservationId) should be the same for an SQL UPDATE command!", true);
					// An update sends only changed columns. If nothing changed, the collection
					// comes back empty.
					if (_currentPersonId != _persistedPersonId) 
						fieldValuePairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					if (_currentShipmentTypeId != _persistedShipmentTypeId) 
						fieldValuePairs[_tableInfo.ShipmentTypeId] = S.Parameter(_currentShipmentTypeId);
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

		///
		///<summary>
		/// ShipmentTypeReservationId property.
		/// The relation between SalesOrder.ShipmentTypeReservationId and ShipmentTypeReservation.ShipmentTypeReservationId is many to one.
		///</summary>
		///
		public virtual int ShipmentTypeReservationId
		{
			get { return _currentShipmentTypeReservationId; }
		}
		///
		///<summary>
		/// PersonId property.
		/// The relation between ShipmentTypeReservation.PersonId and Person.PersonId is many to one.
		///</summary>
		///
		public virtual int PersonId
		{
			get { return _currentPersonId; }
			set
			{
				// The equality test does not affect dirtiness, since IsDirty compares values.
				// Assigning the same value is a no-op either way.
				if (_currentPersonId != value)
					_currentPersonId = value;
			}
		}
		///
		///<summary>
		/// ShipmentTypeId property.
		/// The relation between ShipmentTypeReservation.ShipmentTypeId and ShipmentType.ShipmentTypeId is many to one.
		/// ShipmentTypeReservation.ShipmentTypeId and ShipmentType.ShipmentTypeId are each others inverse.
		///</summary>
		///
		public virtual int ShipmentTypeId
		{
			get { return _currentShipmentTypeId; }
			set
			{
				if (_currentShipmentTypeId != value)
					_currentShipmentTypeId = value;
			}
		}
		///
		///<summary>
		/// Registered property.
		///</summary>
		///
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}
		///
		///<summary>
		/// RegisteredAssociateId property.
		/// The relation between ShipmentTypeReservation.RegisteredAssociateId and Associate.AssociateId is many to one.
		///</summary>
		///
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}
		///
		///<summary>
		/// Updated property.
		///</summary>
		///
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}
		///
		///<summary>
		/// UpdatedAssociateId property.
		/// The relation between ShipmentTypeReservation.UpdatedAssociateId and Associate.AssociateId is many to one.
		///</summary>
		///
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}
		///
		///<summary>
		/// UpdatedCount property.
		///</summary>
		///
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}
		/// <summary>
        ///[C#]
        ///Reset the row, ignore all changes and restore the state to what it was when row was last updated from the database, i.e. the state representing the persistent values.
        ///[VB.NET]
        ///Reset the row, ignore all changes and restore the state to what it was when row was last updated from the database, i.e. the state representing the persistent values.
        /// </summary>
		protected override void Reset()
		{
			// Restores every field, the key included. Calling this after SetRowAsNew brings the
			// current key back to 0 and clears the dirty state.
			_currentShipmentTypeReservationId = _persistedShipmentTypeReservationId;
			_currentPersonId = _persistedPersonId;
			_currentShipmentTypeId = _persistedShipmentTypeId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		/// <summary>
        ///[C#]
        ///Fill this row from a database using a datareader.
        ///[VB.NET]
        ///Fill this row from a database using a datareader.
        /// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Keeps the table info the reader was built with, so later field lookups and the
			// identity test in GetPersistedFieldValue use that same instance.
			_tableInfo = (ShipmentTypeReservationTableInfo) tableInfo;
			// Each column value is unboxed to the exact field type, so the reader must supply int,
			// DateTime or short values as declared here.
			_persistedShipmentTypeReservationId = (int) reader[_tableInfo.ShipmentTypeReservationId]!;
			this._persistedPersonId = (int) reader[_tableInfo.PersonId]!;
			this._persistedShipmentTypeId = (int) reader[_tableInfo.ShipmentTypeId]!;
			this._persistedRegistered = (DateTime) reader[_tableInfo.Registered]!;
			this._persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId]!;
			this._persistedUpdated = (DateTime) reader[_tableInfo.Updated]!;
			this._persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId]!;
			this._persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount]!;

			// Copying persisted into current right after a load leaves the row clean and not new,
			// as long as the loaded key is nonzero.
			Reset();
		}

		/// <summary>
        ///[C#]
        ///Set the primary key value of this row.
        ///[VB.NET]
        ///Set the primary key value of this row.
        /// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Writes only the current key. Until a successful save copies it across, the persisted
			// key is unchanged, so IsNew is unchanged too.
			_currentShipmentTypeReservationId = primaryKey;
		}

		///
        ///<summary>
        /// ShipmentTypeReservation table row low level save function.
        ///</summary>
		///
        protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save. What gets written comes from InnerFieldValuePairs.
			await base.OnSaveAsync(batchSave);
		}

		///
        ///<summary>
        /// Handles house keeping after a database save attempt.
        ///</summary>
		///
        protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Current values are copied to persisted only when SqlType is 0 or IsUpdate. A
				// failed save, or any other SqlType, leaves the row dirty.
				if (SqlType == 0 || SqlType == SqlType.IsUpdate)
				{
					_persistedShipmentTypeReservationId = _currentShipmentTypeReservationId;
					_persistedPersonId = _currentPersonId;
					_persistedShipmentTypeId = _currentShipmentTypeId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the persisted values are synchronised, so it sees the
			// row as clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
        ///[C#]
        ///Validate this table.
        ///[VB.NET]
        ///Validate this table.
        /// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace current values. That can
			// change IsDirty and what the next save sends.
			rowValidator.ValidateField(ref _currentShipmentTypeReservationId, _tableInfo.ShipmentTypeReservationId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentShipmentTypeId, _tableInfo.ShipmentTypeId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region extension methods

		/// <summary>
		/// Abstract base class for custom queries for ShipmentTypeReservation. Only used as a generic argument to the GetFromCustomSearch methods of the ShipmentTypeReservation table.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ShipmentTypeReservationRowIdxBase : IdxBase<ShipmentTypeReservationTableInfo>
		{
            public static implicit operator ShipmentTypeReservationRow(ShipmentTypeReservationRowIdxBase pThis)
            {
                return pThis.ToShipmentTypeReservationRow();
            }

            public static implicit operator ShipmentTypeReservationRows(ShipmentTypeReservationRowIdxBase pThis)
            {
                return pThis.ToShipmentTypeReservationRows();
            }

			#region constructors

			///<summary>
			/// Constructor
			///</summary>
			protected ShipmentTypeReservationRowIdxBase() : base(TablesInfo.GetShipmentTypeReservationTableInfo()) {}
			#endregion
			/// <summary>
            ///[C#]
            ///Returns the TableInfo from an actual row, the returned value is in fact the ShipmentTypeReservationTableInfo.
            ///[VB.NET]
            ///ReadOnly property, return the TableInfo from an actual row, i.e. the returned value is in fact the ShipmentTypeReservationTableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
			public ShipmentTypeReservationTableInfo ShipmentTypeReservationTableInfo
			{
				get { return base.TableInfo; }
			}
			///
			///<summary>
			/// Get a ShipmentTypeReservation table row from this index.
			/// Return null if the row is not found.
			///</summary>
			///
             [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
             public async Task<ShipmentTypeReservationRow> ToShipmentTypeReservationRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means the row is loaded without a custom load handler.
				return await ToShipmentTypeReservationRowAsync(null, cancellationToken);
			}

			///
			///<summary>
			/// Get a ShipmentTypeReservation table row using this index.
			/// Return row initialized using the provided handler. Return null if the row is not found.
			///</summary>
			///
             [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
             public async Task<ShipmentTypeReservationRow> ToShipmentTypeReservationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
				// The row is built with this index, so its constructor takes the index's table
				// info and RowLoadAsync loads using this index.
				ShipmentTypeReservationRow row = (ShipmentTypeReservationRow) ClassFactory.Create(typeof(ShipmentTypeReservationRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			///
			///<summary>
			/// Get ShipmentTypeReservation table rows using this index.
			///</summary>
			///
             [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
             public async Task<ShipmentTypeReservationRows> ToShipmentTypeReservationRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToShipmentTypeReservationRowsAsync(null, cancellationToken);
			}

			///
			///<summary>
			/// Get ShipmentTypeReservation table rows using this row query. Rows are initialized using the provided handler.
			///</summary>
			///
             [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
             public async Task<ShipmentTypeReservationRows> ToShipmentTypeReservationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
                                                                                            	{
				// The collection is bound to this index, and its restriction and order by decide
				// which rows RowsLoadAsync returns.
				ShipmentTypeReservationRows rows = new ShipmentTypeReservationRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			///
			///<summary>
			/// Get a ShipmentTypeReservation table row from this index.
			/// Return null if the row is not found.
			///</summary>
			///
			public ShipmentTypeReservationRow ToShipmentTypeReservationRow()
			{
                return ToShipmentTypeReservationRow(null);
			}

			///
			///<summary>
			/// Get a ShipmentTypeReservation table row using this index.
			/// Return row initialized using the provided handler. Return null if the row is not found.
			///</summary>
			///
			public ShipmentTypeReservationRow ToShipmentTypeReservationRow(ITableRowLoadHandler handler)
            {
				// Mirrors the async overload step for step; the two must stay in line.
				ShipmentTypeReservationRow row = (ShipmentTypeReservationRow)ZenreTix.Factory.ClassFactory.Create(typeof(ShipmentTypeReservationRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			///
			///<summary>
			/// Get ShipmentTypeReservation table rows using this index.
			///</summary>
			///
			public ShipmentTypeReservationRows ToShipmentTypeReservationRows()
			{
                return ToShipmentTypeReservationRows(null);
			}

			///
			///<summary>
			/// Get ShipmentTypeReservation table rows using this row query. Rows are initialized using the provided handler.
			///</summary>
			///
			public ShipmentTypeReservationRows ToShipmentTypeReservationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
                                                                      	{
				// Mirrors the async overload step for step; the two must stay in line.
				ShipmentTypeReservationRows rows = new ShipmentTypeReservationRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
        /// <summary>
        /// Abstract base class for queries for ShipmentTypeReservation. Only used as a generic argument to the GetFromIdx methods of the ShipmentTypeReservation table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ShipmentTypeReservationRowIdx : ShipmentTypeReservationRowIdxBase
		{
			///
			/// <summary>
			/// Protected default constructor
			/// </summary>
			protected ShipmentTypeReservationRowIdx() {}
		}

		///
		///<summary>
		/// Structure of ShipmentTypeReservation indexes.
		///</summary>
		///
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxShipmentTypeReservationId : ShipmentTypeReservationRowIdx
        {
            ///<summary>Public constructor</summary>
            public IdxShipmentTypeReservationId(int shipmentTypeReservationId) 
			{
				// The key is fixed at construction. UpdateRow copies it into the row's current
				// key.
				_shipmentTypeReservationId = shipmentTypeReservationId;
			}
            /// <summary>
            /// Override to update the base row member values with values from the current Idx.
            /// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ShipmentTypeReservationRow)baseRow)._currentShipmentTypeReservationId = _shipmentTypeReservationId;
			}

			///
            ///<summary>
            /// ShipmentTypeReservationId Restriction.
            ///</summary>
			///
			protected override Restriction InnerRestriction
			{ 
				// The lookup matches exactly one key value, passed as a query parameter.
				get { return TableInfo.ShipmentTypeReservationId.Equal(S.Parameter(_shipmentTypeReservationId)); }
			}

			#region IDX PARAMS
			private int _shipmentTypeReservationId;
			#endregion
		}

		///
		///<summary>
		/// Structure to perform custom queries of ShipmentTypeReservation rows.
		///</summary>
		///
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ShipmentTypeReservationRowIdx
		{
            #region constructors
            ///<summary>
            /// Constructor. Initializes order by to empty order by
            ///</summary>
			public CustomSearch()
			{
				// The order by starts empty, meaning no ordering. There is no setter, so callers
				// add to this instance through the OrderBy property.
				_orderBy = (OrderBy) PrivateSelect.CreateOrderBy();
			}
			#endregion
			#region UpdateRow method
            /// <summary>
            /// UpdateRow is called as ShipmentTypeReservationRow.Load copies the values from the Idx to the new ShipmentTypeReservationRow in order to recreate the search criterias
            /// used in a search. This method is called on each Idx going through recursively as every row is inserted into a Rows object.
            /// </summary>
			public override void UpdateRow(TableRowBase row)
			{
                // there are no parameters to the search
			}
			#endregion
			///
			///<summary>
			/// Returns the hard coded restriction used in this row query. An empty restriction represents no restriction. Applied with and operator.
			///</summary>
			///
			protected override Restriction InnerRestriction 
			{ 
				// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return _restriction; }
			}

			///
			///<summary>
			/// Returns the hard coded order by used in this row query. An empty order by represents no order. Applied first by order.
			///</summary>
			///
			protected override OrderBy InnerOrderBy 
			{ 
				get { return _orderBy; }
			}

			///
			///<summary>
			/// Get/set the row restriction. It is possible to add more search conditions to the restriction using the And and Or methods.
			///</summary>
			///
			public Restriction Restriction
			{
				get { return _restriction; }
				// Assigning replaces all earlier conditions, including those added through
				// RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			///
			///<summary>
			/// Get/set the ShipmentTypeReservation row order by. It is possible to add more sorting order to the ordering using the Add method.
			///</summary>
			///
			public OrderBy OrderBy 
			{
				get { return _orderBy; }
			}

			///
			///<summary>
			/// Add (and) search condition to the table restriction.
			///</summary>
			///
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition is taken as is, whichever method adds it. For example,
				// RestrictionOr(a) followed by RestrictionAnd(b) yields a And b.
				if (_restriction == null)
					_restriction = rightHandSide;
				else 
					// Restriction logic explodes in your lap if you try to do something that doesn't make sense.
					_restriction = _restriction.And(rightHandSide);
			}

			///
			///<summary>
			/// Add (or) search condition to the table restriction.
			///</summary>
			///
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Each call wraps everything added so far. For example, adding a, then And b, then
				// Or c yields (a And b) Or c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else 
					// Restriction logic explodes in your lap if you try to do something that doesn't make sense.
					_restriction = _restriction.Or(rightHandSide);
			}
			#region variables
			// query
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion
		}
		#endregion
	}

    ///<summary>
    /// ShipmentTypeReservation table row data structure base that can be serialized.
    ///</summary>
    ///<remarks>
    /// Use ShipmentTypeReservationRow class in all writes to ShipmentTypeReservation table, i.e. as parameter in Save methods.
    /// It has all the same fields as ShipmentTypeReservationRow.
    ///</remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ShipmentTypeReservationRecordData
    {
        /// <summary>
        /// ShipmentTypeReservationId property.
        /// The relation between SalesOrder.ShipmentTypeReservationId and ShipmentTypeReservation.ShipmentTypeReservationId is many to one.
        /// </summary>
        public int ShipmentTypeReservationId;
		/// <summary>
        /// PersonId property.
        /// The relation between ShipmentTypeReservation.PersonId and Person.PersonId is many to one.
        /// </summary>
        public int PersonId;
		/// <summary>
        /// ShipmentTypeId property.
        /// The relation between ShipmentTypeReservation.ShipmentTypeId and ShipmentType.ShipmentTypeId is many to one.
        /// </summary>
        public int ShipmentTypeId;
		/// <summary>
        /// Registered property.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;
		/// <summary>
        /// RegisteredAssociateId property.
        /// The relation between ShipmentTypeReservation.RegisteredAssociateId and Associate.AssociateId is many to one.
        /// </summary>
        public int RegisteredAssociateId;
		/// <summary>
        /// Updated property.
        /// </summary>
        public System.DateTime Updated = System.DateTime.MinValue;
		/// <summary>
        /// UpdatedAssociateId property.
        /// The relation between ShipmentTypeReservation.UpdatedAssociateId and Associate.AssociateId is many to one.
        /// </summary>
        public int UpdatedAssociateId;
		/// <summary>
        /// UpdatedCount property.
        /// </summary>
        public short UpdatedCount;
		/// <summary>
        ///[C#]
        ///Default constructor.
        ///[VB.NET]
        ///Default constructor.
        /// </summary>
		public ShipmentTypeReservationRecordData()
		{
		}
	}
}
