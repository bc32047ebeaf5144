/*
 * Represents one record of the TargetPeriod table and keeps two copies of every column: persisted
 * values as last loaded or saved, and current values that callers edit. OnLoad fills the persisted
 * copy from a reader and Reset copies it into the current one. IsDirty compares the two copies,
 * InnerFieldValuePairs turns them into insert or update parameters, and OnSavedAsync copies
 * current back to persisted after a successful insert or update. Field reads and writes are
 * checked against the row's sentries. The nested index classes load rows either by primary key or
 * through a composable restriction with an order-by.
 */
namespace ZenreTix.CRM.Rows
{
	using ZenreTix;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Threading.Tasks;
	using Task = System.Threading.Tasks.Task;
	using ZenreTix.Processing;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Util;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.CRM.Rows;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Services;
	using Sentry = ZenreTix.CRM.Security.Sentry;
	using ZenreTix.Text;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	/// TargetPeriodRow class is used to retrieve, update, and insert records in the TargetPeriod table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TargetPeriodRow : TableRowBase
	{
		/// <summary>
		/// Names are lowercased and stripped of underscores, so "Target_Period_Id" and
		/// "TARGETPERIODID" reach the same case. The getter goes through the public properties, so
		/// their read-right gating applies; a name that matches no column throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "targetperiodid":
						return TargetPeriodId;
					case "targetgroupid":
						return TargetGroupId;
					case "periodnumber":
						return PeriodNumber;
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
				}

				throw new ArgumentException("Unknown field: " + fieldName);
			}

			// Each cast unboxes to the exact column type, so a boxed long given for an int column,
			// or an int given for UpdatedCount, throws InvalidCastException rather than
			// converting.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key changes only through SetPrimaryKey, SetRowAsNew or
					// IdxTargetPeriodId.UpdateRow, never by name.
					case "targetperiodid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "targetgroupid":
						TargetGroupId = (int)value;
						break;
					case "periodnumber":
						PeriodNumber = (int)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter; when a column is added, both
		/// switches must be changed together.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "targetperiodid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "targetgroupid":
					TargetGroupId = (int)value;
					break;
				case "periodnumber":
					PeriodNumber = (int)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Get the persisted value of a certain field. Fields the user may not read give their
		/// default value; fields of other tables give null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// only let the callee read persisted field values
			if ((field.Parent == TableInfo && !IsNew) ||
			    (field.Parent.IsSameTable(TableInfo) && IsNew)) {

				// The guard above accepts a field only if it belongs to this exact TableInfo on a
				// loaded row, or to any TableInfo of the same table on a new row; every other
				// field gives null. Inside, a field without read right gives its type's default
				// instead of the stored value.
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "targetperiodid":
						return _sentries.FieldRight(_tableInfo.TargetPeriodId).CanDo(EFieldRight.Read)
							       ? _persistedTargetPeriodId
							       : 0;
					case "targetgroupid":
						return _sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read)
							       ? _persistedTargetGroupId
							       : 0;
					case "periodnumber":
						return _sentries.FieldRight(_tableInfo.PeriodNumber).CanDo(EFieldRight.Read)
							       ? _persistedPeriodNumber
							       : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
							       ? _persistedRegistered
							       : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
							       ? _persistedRegisteredAssociateId
							       : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
							       ? _persistedUpdated
							       : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
							       ? _persistedUpdatedAssociateId
							       : 0;
					// The (short) cast keeps the boxed result a short, so callers that unbox it as
					// short don't fail on a boxed int.
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
							       ? _persistedUpdatedCount
							       : (short)0;
				}

				// Reached only when the field passes the table check but its name matches none of
				// the eight columns.
				throw new ArgumentException("Unknown field: " + field.Name);
			}

			return null;
		}

		/// <summary>
		/// Uses the same table guard as GetPersistedFieldValue and answers true exactly when that
		/// method would return the real persisted value, not a read-right default.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) ||
			    (field.Parent.IsSameTable(TableInfo) && IsNew)) {

				switch (field.Name.ToLowerInvariant().Replace("_", "")) {

					case "targetperiodid":
						return _sentries.FieldRight(_tableInfo.TargetPeriodId).CanDo(EFieldRight.Read);

					case "targetgroupid":
						return _sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read);

					case "periodnumber":
						return _sentries.FieldRight(_tableInfo.PeriodNumber).CanDo(EFieldRight.Read);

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

		/// <summary>
		/// Set by the constructor and replaced in OnLoad with the TableInfo the reader was built
		/// from; every field lookup in this class goes through it.
		/// </summary>
		private TargetPeriodTableInfo _tableInfo;
		/// <summary>
		/// Persisted copy: the values as last loaded or saved. A zero _persistedTargetPeriodId is
		/// what makes IsNew true.
		/// </summary>
		protected int _persistedTargetPeriodId;
		protected int _persistedTargetGroupId;
		protected int _persistedPeriodNumber;
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current copy: the values callers edit. Any difference from the persisted copy makes the
		/// row dirty and decides which columns an update sends.
		/// </summary>
		protected int _currentTargetPeriodId;
		protected int _currentTargetGroupId;
		protected int _currentPeriodNumber;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// Without an index the row falls back to the global TargetPeriod table info. In both cases
		/// one sentry built for that table info is added to _sentries, and every field-right check
		/// later reads from it.
		/// </summary>
		protected internal TargetPeriodRow(TargetPeriodRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTargetPeriodTableInfo();
			}

			Sentry sentry = Sentry.CreateSentry(_tableInfo);
			_sentries.Add(sentry);
		}

		/// <summary>
		/// The instance comes from ClassFactory, then is registered in its own Sentries lookup
		/// before it is returned.
		/// </summary>
		public static TargetPeriodRow CreateNew()
		{
			TargetPeriodRow row = (TargetPeriodRow)ClassFactory.Create(typeof(TargetPeriodRow));
			row.Sentries.AddLookup(row);
			return row;
		}

		/// <summary>
		/// When the reader's key column is null, Load is skipped and the row stays new with default
		/// values.
		/// </summary>
		public static TargetPeriodRow GetFromReader(SoDataReader reader, TargetPeriodTableInfo tableInfo)
		{
			TargetPeriodRow row = CreateNew();
			if (reader[tableInfo.TargetPeriodId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Fetches a single row from a query, then returns the row.
		/// </summary>
		/// <example>
		/// var query = new TargetPeriodRow.CustomSearch();
		/// // somehow create your custom query
		/// query.RestrictionAnd(TargetPeriodTable.Column = 123);
		/// var tablerow = TargetPeriodRow.GetFromCustomSearch(query);
		/// // You can't use tablerow after query has gone out of scope.
		/// </example>
		/// <param name="query"></param>
		/// <param name="cancellationToken">Optional cancellation token</param>
		/// <returns></returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TargetPeriodRow> GetFromCustomSearchAsync(
			TargetPeriodRow.CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default)
		{
			// The query itself performs the load; the row can't be used once the query has gone
			// out of scope.
			return await query.ToTargetPeriodRowAsync(cancellationToken);
		}

		/// <summary>
		/// A quicker way to load a TargetPeriodRow where you need arguments on the primary key.
		/// <para>You can't use the tablerow after the idx has gone out of scope.</para>
		/// </summary>
		/// <example>row = await TargetPeriodRow.GetFromIdxTargetPeriodIdAsync(123).</example>
		public static async Task<TargetPeriodRow> GetFromIdxTargetPeriodIdAsync(int targetPeriodId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Builds a key-only index, whose restriction is TargetPeriodId = targetPeriodId, and
			// loads through it.
			var idx = new IdxTargetPeriodId(targetPeriodId);
			return await idx.ToTargetPeriodRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public TargetPeriodTableInfo TargetPeriodTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// A row after SetRowAsNew reads "TargetPeriod [New] [Dirty] (-1) ", because its current
		/// key -1 differs from its persisted key 0. The string ends with a space.
		/// </summary>
		public override string ToString()
		{
			string s = "TargetPeriod ";
			if (IsNew)
			{
				s = s + "[New] ";
			}
			if (IsDirty)
			{
				s = s + "[Dirty] ";
			}

			s = s + "(" + TargetPeriodId + ") ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one, so it follows SetPrimaryKey
				// and IdxTargetPeriodId.UpdateRow.
				return S.Parameter(Convert.ToInt32(_currentTargetPeriodId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.TargetPeriodId;
			}
		}
		public override bool IsNew
		{
			get
			{
				// Only the persisted key decides this, so a row stays new after SetPrimaryKey
				// until OnSavedAsync copies the key across.
				return _persistedTargetPeriodId == 0;
			}
		}

		/// <summary>
		/// The write right on the key is demanded before either assignment. Setting persisted to 0
		/// and current to -1 makes the row both new and dirty, so the next save builds an insert
		/// that sends every column, including the other columns' current values.
		/// </summary>
		public override void SetRowAsNew()
		{
			_sentries.FieldRight(_tableInfo.TargetPeriodId).DemandRight(EFieldRight.Write);
			_persistedTargetPeriodId = 0;
			_currentTargetPeriodId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any one of the eight columns differs between the two copies;
				// Reset and a successful save both make it false.
				return _currentTargetPeriodId != _persistedTargetPeriodId ||
						_currentTargetGroupId != _persistedTargetGroupId ||
						_currentPeriodNumber != _persistedPeriodNumber ||
						_currentRegistered != _persistedRegistered ||
						_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
						_currentUpdated != _persistedUpdated ||
						_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
						_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection values = new ArgumentParameterCollection();
				// New rows send all eight columns with their current values, the key included as
				// it stands.
				if (IsNew)
				{
						values[_tableInfo.TargetPeriodId] = S.Parameter(_currentTargetPeriodId);
						values[_tableInfo.TargetGroupId] = S.Parameter(_currentTargetGroupId);
						values[_tableInfo.PeriodNumber] = S.Parameter(_currentPeriodNumber);
						values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
						values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
						values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
						values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
						values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// Updates need an unchanged key, because the persisted key identifies the
					// record. After that, only the changed columns are added; for example,
					// PeriodNumber changed from 3 to 4 with nothing else edited gives a single
					// pair.
					if (_currentTargetPeriodId != _persistedTargetPeriodId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetPeriod.TargetPeriodId) should be the same for an SQL UPDATE command!");
					}

					if (_currentTargetGroupId != _persistedTargetGroupId)
					{
						values[_tableInfo.TargetGroupId] = S.Parameter(_currentTargetGroupId);
					}


					if (_currentPeriodNumber != _persistedPeriodNumber)
					{
						values[_tableInfo.PeriodNumber] = S.Parameter(_currentPeriodNumber);
					}


					if (_currentRegistered != _persistedRegistered)
					{
						values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}


					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}


					if (_currentUpdated != _persistedUpdated)
					{
						values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}


					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}


					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}

				}
				return values;
			}
		}

		/// <summary>
		/// If IsNew, this is default 0, otherwise the row's Table Primary Key.
		/// </summary>
		public virtual int TargetPeriodId
		{
			// No setter and no read-right check: the key is always visible, and it changes only
			// through SetPrimaryKey, SetRowAsNew or an index.
			get
			{
				return _currentTargetPeriodId;
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual int TargetGroupId
		{
			get
			{
				// During a save the read check is skipped, so the stored value is used. Otherwise
				// a caller without read right sees 0 instead of the value.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TargetGroupId).CanDo(EFieldRight.Read))
				{
					return 0;
				}

				return _currentTargetGroupId;
			}

			set
			{
				// The write right is demanded only when the value actually changes, so assigning
				// the current value again succeeds without write right.
				if (_currentTargetGroupId != value)
				{
					_sentries.FieldRight(_tableInfo.TargetGroupId).DemandRight(EFieldRight.Write);
					_currentTargetGroupId = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual int PeriodNumber
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.PeriodNumber).CanDo(EFieldRight.Read))
				{
					return 0;
				}

				return _currentPeriodNumber;
			}

			set
			{
				if (_currentPeriodNumber != value)
				{
					_sentries.FieldRight(_tableInfo.PeriodNumber).DemandRight(EFieldRight.Write);
					_currentPeriodNumber = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual System.DateTime Registered
		{
			get
			{
				// MinValue is the same default the fields start with, so an unreadable date looks
				// the same as one that was never set.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
				{
					return System.DateTime.MinValue;
				}

				return _currentRegistered;
			}

			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual int RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
				{
					return 0;
				}

				return _currentRegisteredAssociateId;
			}

			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual System.DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
				{
					return System.DateTime.MinValue;
				}

				return _currentUpdated;
			}

			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual int UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
				{
					return 0;
				}

				return _currentUpdatedAssociateId;
			}

			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}


/// <exception cref="SoSecurityException">Write violation</exception>
		public virtual short UpdatedCount
		{
			get
			{
				// Uses the same IsSaving bypass as the other properties; the 0 is a short,
				// matching the property type.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
				{
					return 0;
				}

				return _currentUpdatedCount;
			}

			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Sets the properties from the persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Discards all edits, so IsDirty becomes false. OnLoad calls it after filling the
			// persisted copy.
			_currentTargetPeriodId = _persistedTargetPeriodId;
			_currentTargetGroupId = _persistedTargetGroupId;
			_currentPeriodNumber = _persistedPeriodNumber;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <undoc/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Each reader value is cast to the exact column type, so a null or differently typed
			// column value throws InvalidCastException. Storing the given tableInfo makes later
			// field lookups use the same TableInfo as the reader.
			_tableInfo = (TargetPeriodTableInfo)tableInfo;
			_persistedTargetPeriodId = (int)reader[_tableInfo.TargetPeriodId];
			_persistedTargetGroupId = (int)reader[_tableInfo.TargetGroupId];
			_persistedPeriodNumber = (int)reader[_tableInfo.PeriodNumber];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			Reset();
		}

		/// <undoc/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here; the persisted key follows in OnSavedAsync, and
			// until then IsNew still reports true.
			_currentTargetPeriodId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);

		}

		/// <summary>
		/// After a successful insert or update, current is copied to persisted, so IsDirty becomes
		/// false and IsNew becomes false whenever the key is nonzero. A failed save, or any other
		/// SqlType, leaves the persisted copy as it was, so the same changes would be sent again.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedTargetPeriodId = _currentTargetPeriodId;
					_persistedTargetGroupId = _currentTargetGroupId;
					_persistedPeriodNumber = _currentPeriodNumber;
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
			// Each current field is passed by ref, so the validator can change values in place.
			rowValidator.ValidateField(ref _currentTargetPeriodId, _tableInfo.TargetPeriodId);
			rowValidator.ValidateField(ref _currentTargetGroupId, _tableInfo.TargetGroupId);
			rowValidator.ValidateField(ref _currentPeriodNumber, _tableInfo.PeriodNumber);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}

		#region Idx and CustomSearch

		[ExcludeFromCodeCoverage]
		public abstract partial class TargetPeriodRowIdxBase : IdxBase<TargetPeriodTableInfo>
		{
			/// <summary>
			/// The conversions call ToTargetPeriodRow and ToTargetPeriodRows, the synchronous
			/// versions that CreateSyncVersion generates from the async methods below, so assigning
			/// an index to a row variable loads it synchronously.
			/// </summary>
			public static implicit operator TargetPeriodRow(TargetPeriodRowIdxBase pThis)
			{
			    return pThis.ToTargetPeriodRow();
			}

			public static implicit operator TargetPeriodRows(TargetPeriodRowIdxBase pThis)
			{
			    return pThis.ToTargetPeriodRows();
			}

			/// <summary>
			/// Every index starts with the global TargetPeriod table info; rows created from the
			/// index take that TableInfo in their constructor.
			/// </summary>
			protected TargetPeriodRowIdxBase()
				: base(TablesInfo.GetTargetPeriodTableInfo())
			{
			}
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public TargetPeriodTableInfo TargetPeriodTableInfo { get { return TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetPeriodRow> ToTargetPeriodRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToTargetPeriodRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetPeriodRow> ToTargetPeriodRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing this index to the row constructor gives the row the index's TableInfo.
				// RowLoadAsync then loads with the optional handler, which may be null.
				TargetPeriodRow row = (TargetPeriodRow)ClassFactory.Create(typeof(TargetPeriodRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			#region ToRows functions
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetPeriodRows> ToTargetPeriodRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToTargetPeriodRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetPeriodRows> ToTargetPeriodRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The rows collection keeps this index and loads every matching record, using the
				// optional per-row handler factory.
				TargetPeriodRows rows = new TargetPeriodRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}

		[ExcludeFromCodeCoverage]
		public abstract class TargetPeriodRowIdx : TargetPeriodRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public class IdxTargetPeriodId : TargetPeriodRowIdx
		{
			public IdxTargetPeriodId(int targetPeriodId)
			{
				_targetPeriodId = targetPeriodId;
			}

			/// <summary>
			/// Copies the index key into the row's current key only, so the persisted key is left
			/// for the load to set.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TargetPeriodRow row = (TargetPeriodRow)baseRow;
				row._currentTargetPeriodId = _targetPeriodId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The key value is bound as a parameter, not written into the SQL text.
					return TableInfo.TargetPeriodId.Equal(S.Parameter(
						_targetPeriodId));
				}
			}
			private int _targetPeriodId;
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetPeriodRowIdx
		{
			public CustomSearch()
			{
				// The order-by is created here, so OrderBy is never null; the restriction stays
				// null until it is assigned or combined.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search has no key to copy into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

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

			public OrderBy OrderBy => _orderBy;
			/// <summary>
			/// The first call only stores its argument. Later calls wrap what is already there, so
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c, nested
			/// from left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Combines with the existing restriction in the same left-to-right way as
			/// RestrictionAnd, but with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

#pragma warning disable // Ignores obsolete warning for backwards compatibility
			private Restriction _restriction;
			private OrderBy _orderBy;
#pragma warning restore
		}
		#endregion
	}

	/// <summary>
	/// Holds the same eight columns as public fields, with the same DateTime.MinValue defaults, but
	/// has no rights checks and no change tracking.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TargetPeriodRecordData
	{
		public int TargetPeriodId;
		public int TargetGroupId;
		public int PeriodNumber;
		public System.DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

	}

}
