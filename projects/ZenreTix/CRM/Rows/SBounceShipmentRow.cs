/*
 * Represents one SBounceShipment table row with change tracking. Every column is held twice: a
 * persisted value from the last load or save, and a current value edited through the properties,
 * the indexer or InternalSetValue. IsNew, IsDirty and InnerFieldValuePairs compare the two sets to
 * choose between insert and update and to pick the columns to send. OnLoad fills the persisted set
 * from a reader and copies it to the current set through Reset. OnSavedAsync copies current to
 * persisted after a successful insert or update.
 */
using System;
using System.Resources;
using System.Reflection;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Factory;

using SR=ZenreTix.Globalization.Resources;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

using ZenreTix.CRM.Data;
using Row = ZenreTix.CRM.Rows.SBounceShipmentRow;
using Rows = ZenreTix.CRM.Rows.SBounceShipmentRows;
using Idx = ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdx;
using IdxBase = ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdxBase;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using ZenreTix.Plugins.CorePlugin.PublicData;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable CS1591 // Missing XML comment
#pragma warning disable CS0108 // Missing new protected
#pragma warning disable CS0114 // Missing new protected
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SBounceShipmentRow : TableRowBase
	{
		/// <summary>
		/// All column lookups use this table info; the constructor takes it from the index, and
		/// OnLoad replaces it with the one it receives.
		/// </summary>
		private SBounceShipmentTableInfo _tableInfo;

		/// <summary>
		/// IsNew tests for a persisted id of 0, while saves and InnerPrimaryKeyValue use the
		/// current id.
		/// </summary>
		protected int 		_persistedSBounceShipmentId;
		protected int 		_currentSBounceShipmentId;

		/// <summary>
		/// You can use the named accessor for each field. If the field is not found, an ArgumentException will be thrown.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names match without regard to case or underscores, so "Customer_Id" and
				// "CUSTOMERID" both reach CustomerId, and "id" is an alias for the key.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "sbounceshipmentid":		return SBounceShipmentId;
					case "shipmentid":		return ShipmentId;
					case "customerid":		return CustomerId;
					case "email":		return Email;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}			
			} 
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// The key changes only through SetPrimaryKey, SetRowAsNew, Reset or an index's
					// UpdateRow.
					case "sbounceshipmentid":		throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// The casts unbox the value: a non-int value throws InvalidCastException, and
					// null throws NullReferenceException for the int fields; Email accepts null.
					case "shipmentid":		ShipmentId = (int)value;
						break;
					case "customerid":		CustomerId = (int)value;
						break;
					case "email":		Email = (string)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "sbounceshipmentid":		throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "shipmentid":		ShipmentId = (int)value;
					break;
				case "customerid":		CustomerId = (int)value;
					break;
				case "email":		Email = (string)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are given only for a field of this exact table info on a loaded
			// row, or of any table info that IsSameTable accepts on a new row; any other field
			// gets null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{	
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read right, the field's default comes back instead of the stored
					// value: 0 for the key, -1 for the other ids and an empty string for Email.
					case "id":				return _sentries.FieldRight(_tableInfo.SBounceShipmentId).CanDo(EFieldRight.Read)?_persistedSBounceShipmentId:0;
					case "shipmentid":				return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read)?_persistedShipmentId:-1;
					case "customerid":				return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read)?_persistedCustomerId:-1;
					case "email":				return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read)?_persistedEmail:"";
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so true means that method
			// returns the real persisted value rather than a default.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{	
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":				return _sentries.FieldRight(_tableInfo.SBounceShipmentId).CanDo(EFieldRight.Read);
					case "shipmentid":				return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
					case "customerid":				return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
					case "email":				return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}


		protected int _persistedShipmentId = -1;
		protected int _persistedCustomerId = -1;
		protected string _persistedEmail = string.Empty;

		protected int _currentShipmentId = -1;
		protected int _currentCustomerId = -1;
		protected string _currentEmail = string.Empty;


	
		protected internal SBounceShipmentRow(SBounceShipmentRowIdxBase idx) : base(idx)
		{
			// Without an index, the table info comes straight from TablesInfo.
			if(idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSBounceShipmentTableInfo();
		}

		public static SBounceShipmentRow CreateNew()
		{
			return (SBounceShipmentRow)ClassFactory.Create(typeof(SBounceShipmentRow));
		}

		public static SBounceShipmentRow GetFromReader(SoDataReader reader, SBounceShipmentTableInfo tableInfo)
		{
			SBounceShipmentRow newRow = CreateNew();
			// A null key column leaves the row unloaded, so with its persisted id still 0 it comes
			// back as a new row.
			if (reader[tableInfo.SBounceShipmentId] != null)
			{
				newRow.Load(reader, tableInfo);
			}
			return newRow;
		}




		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<SBounceShipmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToSBounceShipmentRowAsync(cancellationToken);
		}


		public static async Task<SBounceShipmentRow> GetFromIdxSBounceShipmentIdAsync(int sBounceShipmentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxSBounceShipmentId query = new IdxSBounceShipmentId(sBounceShipmentId);
			return await query.ToSBounceShipmentRowAsync(cancellationToken);
		}


		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

	
		public new SBounceShipmentTableInfo SBounceShipmentTableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string debugString = "SBounceShipment ";
			if (IsNew)
			{
				debugString += "[New] ";
			}			
			if (IsDirty)
			{
				debugString += "[Dirty] ";
			}			

			// After SetRowAsNew with no Email, this gives "SBounceShipment [New] [Dirty] (-1) ",
			// and a non-empty Email is appended with a trailing comma.
			debugString += "(" + SBounceShipmentId + ") ";
			if(_currentEmail != string.Empty)
				debugString += _currentEmail + ", ";
			return debugString; 
		}


		#region AutoGenerated
		
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(System.Convert.ToInt32(_currentSBounceShipmentId));
			}
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SBounceShipmentId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// A freshly constructed row and a row after SetRowAsNew both have persisted id 0.
				return _persistedSBounceShipmentId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// The current id becomes -1 while the persisted id stays 0. The row then reads as both
			// new and dirty, and its field-value pairs carry -1 for the key.
			_persistedSBounceShipmentId = 0;
			_currentSBounceShipmentId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// A row loaded with ShipmentId 5 becomes dirty when set to 7, and setting it back
				// to 5 makes it clean again with no extra flag.
				return _currentSBounceShipmentId != _persistedSBounceShipmentId
					|| _currentShipmentId != _persistedShipmentId
					|| _currentCustomerId != _persistedCustomerId
					|| _currentEmail != _persistedEmail
					;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var pairs = new ArgumentParameterCollection();

				// A new row sends every column, including the current key; a stored row sends only
				// the columns whose current value differs from the persisted one.
				if (IsNew)
				{					
					pairs[_tableInfo.SBounceShipmentId] = S.Parameter(_currentSBounceShipmentId);
					pairs[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
					pairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					pairs[_tableInfo.Email] = S.Parameter(_currentEmail);
				}
				else
				{
					// The key must be unchanged on a stored row, so changing it through
					// SetPrimaryKey before saving makes this throw.
					if (_currentSBounceShipmentId != _persistedSBounceShipmentId)
					{
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SBounceShipment.SBounceShipmentId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentShipmentId != _persistedShipmentId)
						pairs[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
					if (_currentCustomerId != _persistedCustomerId)
						pairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
					if (_currentEmail != _persistedEmail)
						pairs[_tableInfo.Email] = S.Parameter(_currentEmail);
				}
				return pairs;
			}
		}

		public virtual int SBounceShipmentId
		{
			get
			{
				return _currentSBounceShipmentId;
			}
		}
		
		
		public virtual int ShipmentId
		{
			get
			{
				return _currentShipmentId;
			}
			set
			{
				// Only a real change is written; for Email, the comparison is ordinal string
				// inequality.
				if ( _currentShipmentId != value )
				{
					_currentShipmentId = value;				}
			}
		}
		
		
		public virtual int CustomerId
		{
			get
			{
				return _currentCustomerId;
			}
			set
			{
				if ( _currentCustomerId != value )
				{
					_currentCustomerId = value;				}
			}
		}
		
		
		public virtual string Email
		{
			get
			{
				return _currentEmail;
			}
			set
			{
				if ( _currentEmail != value )
				{
					_currentEmail = value;				}
			}
		}
		
		
		/// <summary>
		/// Reset to its persisted state
		/// </summary>
		protected override void Reset()
		{
			// Discards unsaved edits by copying each persisted value back over the current one,
			// which makes IsDirty false.
			_currentSBounceShipmentId = _persistedSBounceShipmentId;
			_currentShipmentId = _persistedShipmentId;
			_currentCustomerId = _persistedCustomerId;
			_currentEmail = _persistedEmail;
		}
		/// <summary>
		/// Load the row from the reader
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the constructor's, so later column lookups use the
			// reader's table info.
			this._tableInfo = (SBounceShipmentTableInfo)tableInfo;
			// Only the persisted set is filled here, and the Reset below copies it to the current
			// set so the loaded row starts clean.
			_persistedSBounceShipmentId = (int)reader[_tableInfo.SBounceShipmentId];
			_persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
			_persistedCustomerId = (int)reader[_tableInfo.CustomerId];
			_persistedEmail = (string)reader[_tableInfo.Email];

			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes, and the persisted key catches up in OnSavedAsync, so
			// until then the row counts as dirty whenever the two differ.
			_currentSBounceShipmentId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{						
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save, or a successful one that was neither insert nor update, the
			// persisted set is kept, so the row stays dirty with the same field-value pairs.
			if (bSucceeded)
			{
				// Update the members tracking the persisted object
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
					_persistedSBounceShipmentId = _currentSBounceShipmentId;
					_persistedShipmentId = _currentShipmentId;
					_persistedCustomerId = _currentCustomerId;
					_persistedEmail = _currentEmail;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can rewrite the current value in
			// place.
			rowValidator.ValidateField(ref _currentSBounceShipmentId, _tableInfo.SBounceShipmentId);
			rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
			rowValidator.ValidateField(ref _currentEmail, _tableInfo.Email);
		}

		

		#endregion

	}
#pragma warning restore CS1591 // Missing XML comment
#pragma warning restore CS0108 // Missing new protected
#pragma warning restore CS0114 // Missing new protected
}
