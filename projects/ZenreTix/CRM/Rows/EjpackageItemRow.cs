/*
 * Holds one package item row as two copies of its seven columns: persisted values as last loaded
 * or saved, and current values as edited. OnLoad fills the persisted copy and then calls Reset to
 * copy it into the current one. Comparing the two copies drives IsDirty and the column set sent on
 * update, and a persisted key of 0 marks the row as new. After a successful insert or update,
 * OnSavedAsync copies current into persisted again, so the row reads as clean.
 */
using System;
using Zomp.SyncMethodGenerator;
using Data = ZenreTix.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Linq;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	using Data = ZenreTix.Data;
	/// <remarks>
	/// Class derived from a table row  base that contains all the row data.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class EjpackageItemRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor and replaced in OnLoad; the key, column and field-right lookups
		/// below all go through it.
		/// </summary>
		private EjpackageItemTableInfo _tableInfo;
		#region Persisted field variables

		/// <summary>
		/// Persisted copy: the key defaults to 0, so an unloaded row reports IsNew.
		/// </summary>
		protected int _persistedEjpackageItemId;

		protected int _persistedEjpackage = -1;

		protected int _persistedIdx = -1;

		protected int _persistedDomain = -1;

		protected int _persistedItemId = -1;

		protected string _persistedRefName = String.Empty;

		protected int _persistedParentId = -1;

		#endregion

		#region Current field variables

		/// <summary>
		/// Current copy: the setters and the indexer write only here.
		/// </summary>
		protected int _currentEjpackageItemId;

		protected int _currentEjpackage = -1;

		protected int _currentIdx = -1;

		protected int _currentDomain = -1;

		protected int _currentItemId = -1;

		protected string _currentRefName = String.Empty;

		protected int _currentParentId = -1;

		#endregion

		#region Indexers

		/// <summary>
		/// Indexer property that provides read-and-write access to all table row fields. 
		/// </summary>
		/// <see cref = "TableRowBase.this"/>
		/// <param name = "fieldName">The name of the field or property in this row.</param>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lowercased with underscores removed, so "Item_Id", "ITEMID" and
				// "itemid" all reach the same case; "id" is an alias for the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ejpackageitemid":
						return EjpackageItemId;
					case "ejpackage":
						return Ejpackage;
					case "idx":
						return Idx;
					case "domain":
						return Domain;
					case "itemid":
						return ItemId;
					case "refname":
						return RefName;
					case "parentid":
						return ParentId;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "ejpackageitemid":
						// The key can be set only through SetPrimaryKey or loading, never by field
						// name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "ejpackage":
						// Unboxing needs a boxed int exactly; a long or a string throws
						// InvalidCastException.
						Ejpackage = (int)value;
						break;
					case "idx":
						Idx = (int)value;
						break;
					case "domain":
						Domain = (int)value;
						break;
					case "itemid":
						ItemId = (int)value;
						break;
					case "refname":
						RefName = (string)value;
						break;
					case "parentid":
						ParentId = (int)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		#endregion

		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name mapping and casts as the indexer setter, including the refusal to set the
			// key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "ejpackageitemid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "ejpackage":
					Ejpackage = (int)value;
					break;
				case "idx":
					Idx = (int)value;
					break;
				case "domain":
					Domain = (int)value;
					break;
				case "itemid":
					ItemId = (int)value;
					break;
				case "refname":
					RefName = (string)value;
					break;
				case "parentid":
					ParentId = (int)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(Data.SQL.FieldInfo field)
		{
			// A saved row answers only for fields whose parent is this exact table info instance;
			// a new row accepts any table info for the same table. Otherwise it returns null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read right, the column's default is returned in place of the
						// stored value, for example -1 for Ejpackage or empty for RefName.
						return _sentries.FieldRight(_tableInfo.EjpackageItemId).CanDo(EFieldRight.Read) ? _persistedEjpackageItemId : 0;
					case "ejpackage":
						return _sentries.FieldRight(_tableInfo.Ejpackage).CanDo(EFieldRight.Read) ? _persistedEjpackage : -1;
					case "idx":
						return _sentries.FieldRight(_tableInfo.Idx).CanDo(EFieldRight.Read) ? _persistedIdx : -1;
					case "domain":
						return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read) ? _persistedDomain : -1;
					case "itemid":
						return _sentries.FieldRight(_tableInfo.ItemId).CanDo(EFieldRight.Read) ? _persistedItemId : -1;
					case "refname":
						return _sentries.FieldRight(_tableInfo.RefName).CanDo(EFieldRight.Read) ? _persistedRefName : String.Empty;
					case "parentid":
						return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : -1;
					default:
						// Unknown names throw here, whereas IsPersistedFieldValueKnown returns
						// false for them.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(Data.SQL.FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue, but reports only whether read
			// right allows the value.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.EjpackageItemId).CanDo(EFieldRight.Read);
					case "ejpackage":
						return _sentries.FieldRight(_tableInfo.Ejpackage).CanDo(EFieldRight.Read);
					case "idx":
						return _sentries.FieldRight(_tableInfo.Idx).CanDo(EFieldRight.Read);
					case "domain":
						return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);
					case "itemid":
						return _sentries.FieldRight(_tableInfo.ItemId).CanDo(EFieldRight.Read);
					case "refname":
						return _sentries.FieldRight(_tableInfo.RefName).CanDo(EFieldRight.Read);
					case "parentid":
						return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
				}
			}
			// Reached for another table and for any field name the switch does not match.
			return false;
		}

		#region Init, constructor, factory, and load

		protected internal EjpackageItemRow(EjpackageItemRowIdxBase idx)
			: base(idx)
		{
			// With no query, the row falls back to the shared package item table info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetEjpackageItemTableInfo();
			}
		}

		public static EjpackageItemRow CreateNew()
		{
			return (EjpackageItemRow)ClassFactory.Create(typeof(EjpackageItemRow));
		}

		/// <summary>
		/// Loads only when the key column in the reader is non-null. Otherwise it returns an
		/// unloaded row, which IsNew treats as new because its persisted key is still 0.
		/// </summary>
		public static EjpackageItemRow GetFromReader(SoDataReader reader, EjpackageItemTableInfo tableInfo)
		{
			EjpackageItemRow row = CreateNew();
			if (reader[tableInfo.EjpackageItemId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EjpackageItemRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEjpackageItemRowAsync(cancellationToken);
        }

        public static async Task<EjpackageItemRow> GetFromIdxEjpackageItemIdAsync(int ejpackageItemId, CancellationToken cancellationToken = default)
        {
            // Builds the primary key query and loads a single row through it.
            var query = new IdxEjpackageItemId(ejpackageItemId);
            return await query.ToEjpackageItemRowAsync(cancellationToken);
        }

		#endregion

		#region TableInfo property

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		#endregion

		/// <summary>
		/// Same object as TableInfo, but typed, giving direct access to the column fields.
		/// </summary>
		public EjpackageItemTableInfo EjpackageItemTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

		#region Debugging

		public override string ToString()
		{
			// A new dirty row with key -1 and RefName "box" gives "EjpackageItem [New] [Dirty]
			// (-1) box, ", keeping the trailing comma.
			string retVal = "EjpackageItem ";
			if (IsNew)
			{
				retVal += "[New] ";
			}
			if (IsDirty)
			{
				retVal += "[Dirty] ";
			}
			retVal += "(" + EjpackageItemId + ") ";

			if (_currentRefName != String.Empty)
			{
				retVal += (_currentRefName) + ", ";
			}

			return retVal;
		}

		#endregion

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, not the persisted one, so a key set by SetPrimaryKey is
				// what identifies the row.
				return S.Parameter(Convert.ToInt32(_currentEjpackageItemId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EjpackageItemId;
			}
		}

		#region Dirty and new methods

		public override bool IsNew
		{
			get
			{
				// The persisted key is 0 until a load or a successful save copies a key into it.
				return _persistedEjpackageItemId == 0;
			}
		}

		/// <summary>
		/// Leaves the other columns alone; the current key -1 differs from the persisted 0, so the
		/// row becomes both new and dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEjpackageItemId = 0;

			_currentEjpackageItemId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirty when any of the seven columns differs between the copies; RefName is
				// compared by string value.
				return ((_currentEjpackageItemId != _persistedEjpackageItemId) || ((_currentEjpackage != _persistedEjpackage) || ((_currentIdx != _persistedIdx) || ((_currentDomain != _persistedDomain) || ((_currentItemId != _persistedItemId) || ((_currentRefName != _persistedRefName) || !(_currentParentId == _persistedParentId)))))));
			}
		}

		#endregion

		#region FieldValuePairs property

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection retVal = new ArgumentParameterCollection();
				// A new row sends all seven columns, including the current key.
				if (IsNew)
				{
					retVal[_tableInfo.EjpackageItemId] = S.Parameter(_currentEjpackageItemId);
					retVal[_tableInfo.Ejpackage] = S.Parameter(_currentEjpackage);
					retVal[_tableInfo.Idx] = S.Parameter(_currentIdx);
					retVal[_tableInfo.Domain] = S.Parameter(_currentDomain);
					retVal[_tableInfo.ItemId] = S.Parameter(_currentItemId);
					retVal[_tableInfo.RefName] = S.Parameter(_currentRefName);
					retVal[_tableInfo.ParentId] = S.Parameter(_currentParentId);
				}
				else
				{
					// An update needs matching keys in both copies, because the persisted key
					// identifies the row that changes.
					if (_currentEjpackageItemId != _persistedEjpackageItemId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjpackageItem.EjpackageItemId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are included: a loaded row whose Idx changes from 3 to
					// 5 yields just Idx = 5, and an unchanged row yields an empty collection.
					if (_currentEjpackage != _persistedEjpackage)
					{
						retVal[_tableInfo.Ejpackage] = S.Parameter(_currentEjpackage);
					}
					if (_currentIdx != _persistedIdx)
					{
						retVal[_tableInfo.Idx] = S.Parameter(_currentIdx);
					}
					if (_currentDomain != _persistedDomain)
					{
						retVal[_tableInfo.Domain] = S.Parameter(_currentDomain);
					}
					if (_currentItemId != _persistedItemId)
					{
						retVal[_tableInfo.ItemId] = S.Parameter(_currentItemId);
					}
					if (_currentRefName != _persistedRefName)
					{
						retVal[_tableInfo.RefName] = S.Parameter(_currentRefName);
					}
					if (_currentParentId != _persistedParentId)
					{
						retVal[_tableInfo.ParentId] = S.Parameter(_currentParentId);
					}
				}

				return retVal;
			}
		}

		#endregion

		#region Fields and read-only properies

		/// <remarks>
		/// The property does not have a set method because the column is
		/// a managed generated primary key.
		/// </remarks>
		public virtual int EjpackageItemId
		{
			// Read-only because the key changes only through SetPrimaryKey, loading, Reset or
			// Validate.
			get
			{
				return _currentEjpackageItemId;
			}
		}

		public virtual int Ejpackage
		{
			get
			{
				return _currentEjpackage;
			}
			set
			{
				// Dirtiness comes from comparing with the persisted copy, not from this setter, so
				// setting the old value back makes the row clean again.
				if (_currentEjpackage != value)
				{
					_currentEjpackage = value;
				}
			}
		}

		public virtual int Idx
		{
			get
			{
				return _currentIdx;
			}
			set
			{
				if (_currentIdx != value)
				{
					_currentIdx = value;
				}
			}
		}

		public virtual int Domain
		{
			get
			{
				return _currentDomain;
			}
			set
			{
				if (_currentDomain != value)
				{
					_currentDomain = value;
				}
			}
		}

		public virtual int ItemId
		{
			get
			{
				return _currentItemId;
			}
			set
			{
				if (_currentItemId != value)
				{
					_currentItemId = value;
				}
			}
		}

		public virtual string RefName
		{
			get
			{
				return _currentRefName;
			}
			set
			{
				if (_currentRefName != value)
				{
					_currentRefName = value;
				}
			}
		}

		public virtual int ParentId
		{
			get
			{
				return _currentParentId;
			}
			set
			{
				if (_currentParentId != value)
				{
					_currentParentId = value;
				}
			}
		}

		#endregion

		#region Actions

		/// <summary>
		/// Resets the row to its last persisted state.  All changes that
		/// were not persisted are lost and all the row values are restored
		/// to the last loaded or saved state of the row.
		/// </summary>
		protected override void Reset()
		{
			// The key is restored too, so a key given by SetPrimaryKey before a save is undone.
			_currentEjpackageItemId = _persistedEjpackageItemId;
			_currentEjpackage = _persistedEjpackage;
			_currentIdx = _persistedIdx;
			_currentDomain = _persistedDomain;
			_currentItemId = _persistedItemId;
			_currentRefName = _persistedRefName;
			_currentParentId = _persistedParentId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws InvalidCastException if the table info passed in is not package item
			// table info.
			_tableInfo = (EjpackageItemTableInfo)tableInfo;
			// Each unboxing cast requires the reader to return a boxed int, or a string for
			// RefName.
			_persistedEjpackageItemId = (int)reader[_tableInfo.EjpackageItemId];
			_persistedEjpackage = (int)reader[_tableInfo.Ejpackage];
			_persistedIdx = (int)reader[_tableInfo.Idx];
			_persistedDomain = (int)reader[_tableInfo.Domain];
			_persistedItemId = (int)reader[_tableInfo.ItemId];
			_persistedRefName = (string)reader[_tableInfo.RefName];
			_persistedParentId = (int)reader[_tableInfo.ParentId];
			// Copies the loaded values into the current fields, so a freshly loaded row is not
			// dirty.
			Reset();
		}

		/// <summary>
		/// Sets only the current key; the persisted key stays unchanged until OnSavedAsync, so the
		/// row still reads as new until then.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEjpackageItemId = primaryKey;
		}

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After a failed save, or any SQL type other than insert or update, the persisted
                // copy keeps its old values, so the changes stay dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key ends IsNew, unless the key is 0.
                    _persistedEjpackageItemId = _currentEjpackageItemId;

                    _persistedEjpackage = _currentEjpackage;
                    _persistedIdx = _currentIdx;
                    _persistedDomain = _currentDomain;
                    _persistedItemId = _currentItemId;
                    _persistedRefName = _currentRefName;
                    _persistedParentId = _currentParentId;
                }
            }
            // Runs after the persisted copy is updated, so the base class sees the row as clean.
            await base.OnSavedAsync(bSucceeded);

        }

		#endregion

		#region Validation

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can replace its value in
			// place.
			rowValidator.ValidateField(ref _currentEjpackageItemId, _tableInfo.EjpackageItemId);
			rowValidator.ValidateField(ref _currentEjpackage, _tableInfo.Ejpackage);
			rowValidator.ValidateField(ref _currentIdx, _tableInfo.Idx);
			rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
			rowValidator.ValidateField(ref _currentItemId, _tableInfo.ItemId);
			rowValidator.ValidateField(ref _currentRefName, _tableInfo.RefName);
			rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
		}

		#endregion

    }
}
