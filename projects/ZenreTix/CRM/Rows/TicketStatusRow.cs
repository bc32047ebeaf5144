using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using Exceptions = ZenreTix.Exceptions;
using Factory = ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using S = ZenreTix.Data.S;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	/// <summary>
	/// Represents a row in the <see cref="TableInfo.TicketStatus"/> database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TicketStatusRow
		: TableRowBase
	{
		/// <summary>
		/// idx base class for TicketStatusRow's Idx implementations
		/// (factory methods and unique static class methods may be added here in client code)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class TicketStatusRowIdxBase
			: IdxBase<TicketStatusTableInfo>
		{
			public static implicit operator TicketStatusRow(TicketStatusRowIdxBase pThis)
			{
			    return pThis.ToTicketStatusRow();
			}

			public static implicit operator TicketStatusRows(TicketStatusRowIdxBase pThis)
			{
			    return pThis.ToTicketStatusRows();
			}

			protected TicketStatusRowIdxBase() : base(TablesInfo.GetTicketStatusTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public TicketStatusTableInfo TicketStatusTableInfo
				{ get { return TableInfo; } }

			/// <summary>
			/// creates associated TicketStatusRow row
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketStatusRow> ToTicketStatusRowAsync(System.Threading.CancellationToken cancellationToken = default)
				{ return await ToTicketStatusRowAsync(null, cancellationToken); }

			/// <summary>
			/// creates associated TicketStatusRow row
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketStatusRow> ToTicketStatusRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is created through the class factory with this idx as its constructor
				// argument, so client code can substitute a subclass and the row takes its table
				// info from the idx.
				TicketStatusRow row = (TicketStatusRow)Factory.ClassFactory.Create(typeof(TicketStatusRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// creates associated TicketStatusRow rows
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketStatusRows> ToTicketStatusRowsAsync(System.Threading.CancellationToken cancellationToken = default)
				{ return await ToTicketStatusRowsAsync(null, cancellationToken); }

			/// <summary>
			/// creates associated TicketStatusRow rows
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<TicketStatusRows> ToTicketStatusRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				TicketStatusRows rows = new (this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// idx class for TicketStatusRow's Idx implementations
		/// (unique classes may be added here in client code by using partial class definitions)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TicketStatusRowIdx
			: TicketStatusRowIdxBase
			{ }

		/// <summary>
		/// An idx for TicketStatusRow with restriction on TicketStatusRow.Id values
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTicketStatusId
			: TicketStatusRowIdx
		{
			private int _ticketStatusId;


			public IdxTicketStatusId(int ticketStatusId)
			{
				_ticketStatusId = ticketStatusId;
			}

			/// <summary>
			/// Copies the searched id into the row, so a row that is not found still carries the id
			/// it was looked up by.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
				{ ((TicketStatusRow)baseRow)._currentTicketStatusId = _ticketStatusId; }

			protected override Restriction InnerRestriction
				{ get { return TableInfo.TicketStatusId.Equal(S.Parameter(_ticketStatusId)); } }
		}

		/// <summary>
		/// idx class for TicketStatusRow used for selects that require custom parameters in the select restriction
		/// and/or custom order by criteria.
		/// (unique classes may be added here in client code by using partial class definitions)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch
			: TicketStatusRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;


			public CustomSearch()
			{
				// constructor purposely takes no arguments, restrictions are more
				// flexible because they can be combined with AND, OR and BOOLEAN EXPRESSION
				// operators, whereas statically created parameters can't

				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search sets no key, so the row keeps its defaults when nothing is found.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
				{ } // don't need to update row in any way

			protected override Restriction InnerRestriction
				{ get { return _restriction; } }

			protected override OrderBy InnerOrderBy
				{ get { return _orderBy; } }

			public Restriction Restriction
				{ get { return _restriction; } set { _restriction = value; } }

			public OrderBy OrderBy
				{ get { return _orderBy; } }

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition added becomes the whole restriction; later ones are combined
				// with the existing one, left to right.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}


		private TicketStatusTableInfo _tableInfo;


		public override object this[string fieldName]
		{
			get
			{
				// field names are case-insensitive, and ignore xxxx_yyyy format
				// the case selectors SHOULD be sorted on fieldName!

				switch(fieldName.ToLowerInvariant().Replace(@"_", @""))
				{
					case "id":
					case "ticketstatusid":
						{ return this.TicketStatusId; }
					case "status":
						{ return this.Status; }
					case "tsrank":
						{ return this.TsRank; }
					case "name":
						{ return this.Name; }
					case "timecounter":
						{ return this.TimeCounter; }
					case "deleted":
						{ return this.Deleted; }
					case "noemailreopen":
						{ return this.NoEmailReopen; }
					default:
						{ throw new ArgumentException(@"Unknown field: " + fieldName); }
				}
			}
			set
			{
				// field names are case-insensitive, and ignore xxxx_yyyy format
				// the case selectors SHOULD be sorted on fieldName!

				switch(fieldName.ToLowerInvariant().Replace(@"_", @""))
				{
					case "id":
					case "ticketstatusid":
						{ throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true); }
					case "status":
						{ this.Status = (TicketBaseStatus)value; break; }
					case "tsrank":
						{ this.TsRank = (int)value; break; }
					case "name":
						{ this.Name = (string)value; break; }
					case "timecounter":
						{ this.TimeCounter = (TicketStatusTimeCounter)value; break; }
					case "deleted":
						{ this.Deleted = (short)value; break; }
					case "noemailreopen":
						{ this.NoEmailReopen = (short)value; break; }
					default:
						{ throw new ArgumentException(@"Unknown field: " + fieldName); }
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			// field names are case-insensitive, and ignore xxxx_yyyy format
			// the case selectors SHOULD be sorted on fieldName!

			switch(fieldName.ToLowerInvariant().Replace(@"_", @""))
			{
				case "id":
				case "ticketstatusid":
					{ throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true); }
				case "status":
					{ this.Status = (TicketBaseStatus)value; return; }
				case "tsrank":
					{ this.TsRank = (int)value; return; }
				case "name":
					{ this.Name = (string)value; return; }
				case "timecounter":
					{ this.TimeCounter = (TicketStatusTimeCounter)value; return; }
				case "deleted":
					{ this.Deleted = (short)value; return; }
				case "noemailreopen":
					{ this.NoEmailReopen = (short)value; return; }
				default:
					{ throw new ArgumentException(@"Unknown field: " + fieldName); }
			}
		}

		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// Values are only given for fields of this exact table instance when the row is
			// loaded, or of any alias of the same table while the row is still new; any other
			// field gets null.
			if ((field.Parent == TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					{ return _sentries.FieldRight(_tableInfo.TicketStatusId).CanDo(EFieldRight.Read) ? _persistedTicketStatusId : 0; }
					case "status":
					{ return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : TicketBaseStatus.Active; }
					case "tsrank":
					{ return _sentries.FieldRight(_tableInfo.TsRank).CanDo(EFieldRight.Read) ? _persistedTsRank : 0; }
					case "name":
					{ return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty; }
					case "timecounter":
					{ return _sentries.FieldRight(_tableInfo.TimeCounter).CanDo(EFieldRight.Read) ? _persistedTimeCounter : default(TicketStatusTimeCounter); }
					case "deleted":
					{ return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0; }
					case "noemailreopen":
					{ return _sentries.FieldRight(_tableInfo.NoEmailReopen).CanDo(EFieldRight.Read) ? _persistedNoEmailReopen : (short)0; }
					default:
					{ throw new ArgumentException("Unknown field: " + field.Name); }
				}
			}

			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					{ return _sentries.FieldRight(_tableInfo.TicketStatusId).CanDo(EFieldRight.Read); }
					case "status":
					{ return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read); }
					case "tsrank":
					{ return _sentries.FieldRight(_tableInfo.TsRank).CanDo(EFieldRight.Read); }
					case "name":
					{ return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read); }
					case "timecounter":
					{ return _sentries.FieldRight(_tableInfo.TimeCounter).CanDo(EFieldRight.Read); }
					case "deleted":
					{ return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read); }
					case "noemailreopen":
					{ return _sentries.FieldRight(_tableInfo.NoEmailReopen).CanDo(EFieldRight.Read); }
				}
			}

			// Unknown field names return false here, whereas GetPersistedFieldValue throws for
			// them.
			return false;
		}

		protected internal TicketStatusRow(TicketStatusRowIdxBase? idx) : base(idx)
		{
			// Without an idx the shared table info is used, so CreateNew rows still have valid
			// field references before loading.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetTicketStatusTableInfo();
		}


		public static TicketStatusRow CreateNew()
			{ return (TicketStatusRow)Factory.ClassFactory.Create(typeof(TicketStatusRow)); }

		public static TicketStatusRow? GetFromReader(SoDataReader reader, TicketStatusTableInfo tableInfo)
		{
			TicketStatusRow row = CreateNew();
			// The row is only loaded when the reader holds a primary key value; otherwise an empty
			// new row is returned, never null.
			if (reader[tableInfo.TicketStatusId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<TicketStatusRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
			{ return await query.ToTicketStatusRowAsync(cancellationToken); }

		public static async System.Threading.Tasks.Task<TicketStatusRow?> GetFromIdxTicketStatusIdAsync(int ticketStatusId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxTicketStatusId idx = new (ticketStatusId);
			return await idx.ToTicketStatusRowAsync(cancellationToken);
		}


		/// <summary>
		/// TableInfo instance references
		/// </summary>
		public override TableInfo TableInfo
			{ get { return _tableInfo; } }
		public TicketStatusTableInfo TicketStatusTableInfo
			{ get { return _tableInfo; } }


		[SuppressMessage("MicrosoftCodeQualityAnalysis", "CA1062:Validate arguments of public methods", Justification = "InnerSetDefaultsAsync call below will trigger a null reference exception if 'this' is null.")]
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
			{ await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken); }


		public override string ToString()
		{
			string toString = @"TicketStatus ";

			if (IsNew)
				toString += @"[New] ";
			if (IsDirty)
				toString += @"[Dirty] ";

			toString += @"(" + this.TicketStatusId + @") ";

			// The name is skipped when it is empty, so a blank row prints only its flags and id.
			if (_currentName != string.Empty)
				toString += _currentName + @", ";

			return toString;
		}


		/// <summary>
		/// Returns a SQL argument parameter reference for the current primary key field
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
			{ get { return S.Parameter(Convert.ToInt32(_currentTicketStatusId)); } }


		/// <summary>
		/// Returns the primary key of the TicketStatus table
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
			{ get { return _tableInfo.TicketStatusId; } }


		/// <summary>
		/// A persisted id of 0 is what marks the row as new, so an unloaded row and one reset by
		/// SetRowAsNew both count as new and are saved by INSERT.
		/// </summary>
		public override bool IsNew
			{ get { return (_persistedTicketStatusId == 0); } }


		/// <summary>
		/// Even though an existing row might currently be stored in the database, if 'SetRowAsNew' is called
		/// on this class, a new row will be inserted instead of updating the existing row
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedTicketStatusId = 0;
			// The current id becomes -1 while the persisted id is 0, so the two differ and IsDirty
			// reports true, making the next save insert the row again.
			_currentTicketStatusId = -1;
		}


		public override bool IsDirty
		{
			get
			{
				// field values equality change detectors

				return (
					_currentTicketStatusId != _persistedTicketStatusId ||
					_currentStatus != _persistedStatus ||
					_currentTsRank != _persistedTsRank ||
					_currentName != _persistedName ||
					_currentTimeCounter != _persistedTimeCounter ||
					_currentDeleted != _persistedDeleted ||
					_currentNoEmailReopen != _persistedNoEmailReopen);
			}
		}


		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// this table has PK and/or 'IDENTITY' auto-generated PK

				ArgumentParameterCollection avPairs = new ();

				// A new row sends every field, including the current primary key; an existing row
				// sends only the fields whose current value differs from the stored one.
				if (IsNew)
				{
					// syntax for specific values
					
					avPairs[_tableInfo.TicketStatusId] = S.Parameter(_currentTicketStatusId);
					// The enum values are sent as short to match the smallint columns read back in
					// OnLoad.
					avPairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
					avPairs[_tableInfo.TsRank] = S.Parameter(_currentTsRank);
					avPairs[_tableInfo.Name] = S.Parameter(_currentName); // Ensure N flag
					avPairs[_tableInfo.TimeCounter] = S.Parameter((short)_currentTimeCounter, true);
					avPairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					avPairs[_tableInfo.NoEmailReopen] = S.Parameter(_currentNoEmailReopen, true);

				}
				else
				{
					// PK should not change value, but the method SetPrimaryKey might change the primary key

					if (_currentTicketStatusId != _persistedTicketStatusId)
						throw new Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketStatus.TicketStatusId) should be the same for an SQL UPDATE command!", true);

					// set the dirty fields

				if (_currentStatus != _persistedStatus)
					avPairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);

				if (_currentTsRank != _persistedTsRank)
					avPairs[_tableInfo.TsRank] = S.Parameter(_currentTsRank);

				if (_currentName != _persistedName)
					avPairs[_tableInfo.Name] = S.Parameter(_currentName); // Ensure N flag

				if (_currentTimeCounter != _persistedTimeCounter)
					avPairs[_tableInfo.TimeCounter] = S.Parameter((short)_currentTimeCounter, true);

				if (_currentDeleted != _persistedDeleted)
					avPairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

				if (_currentNoEmailReopen != _persistedNoEmailReopen)
					avPairs[_tableInfo.NoEmailReopen] = S.Parameter(_currentNoEmailReopen, true);
				}

				return avPairs;
			}
		}

		public virtual int TicketStatusId
		{
			get { return _currentTicketStatusId; }
		}

		public virtual TicketBaseStatus Status
		{
			get
				{ return _currentStatus; }
			set
			{
				// value change detector
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}

		public virtual int TsRank
		{
			get
				{ return _currentTsRank; }
			set
			{
				// value change detector
				if (_currentTsRank != value)
				{
					_currentTsRank = value;
				}
			}
		}

		public virtual string Name
		{
			get
				{ return _currentName; }
			set
			{
				// value change detector
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual TicketStatusTimeCounter TimeCounter
		{
			get
				{ return _currentTimeCounter; }
			set
			{
				// value change detector
				if (_currentTimeCounter != value)
				{
					_currentTimeCounter = value;
				}
			}
		}

		/// <summary>
		/// Defaults to 0
		/// </summary>
		public virtual short Deleted
		{
			get
				{ return _currentDeleted; }
			set
			{
				// value change detector
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// Defaults to 0
		/// </summary>
		public virtual short NoEmailReopen
		{
			get
				{ return _currentNoEmailReopen; }
			set
			{
				// value change detector
				if (_currentNoEmailReopen != value)
				{
					_currentNoEmailReopen = value;
				}
			}
		}


		protected TicketBaseStatus _persistedStatus = TicketBaseStatus.Active;
		protected int _persistedTicketStatusId;
		protected int _persistedTsRank;
		protected string _persistedName = string.Empty;
		protected TicketStatusTimeCounter _persistedTimeCounter;
		protected short _persistedDeleted;
		protected short _persistedNoEmailReopen;

		protected TicketBaseStatus _currentStatus = TicketBaseStatus.Active;
		protected int _currentTicketStatusId;
		protected int _currentTsRank;
		protected string _currentName = string.Empty;
		protected TicketStatusTimeCounter _currentTimeCounter;
		protected short _currentDeleted;
		protected short _currentNoEmailReopen;


		/// <summary>
		/// Undoes all property changes since the row was last loaded from the database 
		/// </summary>
		protected override void Reset()
		{
			_currentTicketStatusId = _persistedTicketStatusId;
			_currentStatus = _persistedStatus;
			_currentTsRank = _persistedTsRank;
			_currentName = _persistedName;
			_currentTimeCounter = _persistedTimeCounter;
			_currentDeleted = _persistedDeleted;
			_currentNoEmailReopen = _persistedNoEmailReopen;
		}


		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// No need to apply the sentry object SetFieldSentry instructions on load, since read
			// operations cannot be restricted on a per field basis, because all fields are always
			// read with every query

			_tableInfo = (TicketStatusTableInfo)tableInfo;


			// The status and time counter columns are read as short and then cast to their enum
			// types, so the column types must stay smallint for these unboxing casts to succeed.
			_persistedTicketStatusId = (int)reader[_tableInfo.TicketStatusId];
			_persistedStatus = (TicketBaseStatus)(short)reader[_tableInfo.Status];
			_persistedTsRank = (int)reader[_tableInfo.TsRank];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedTimeCounter = (TicketStatusTimeCounter)(short)reader[_tableInfo.TimeCounter];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedNoEmailReopen = (short)reader[_tableInfo.NoEmailReopen];
			// Copying the just-loaded values into the current fields leaves the row clean, so
			// IsDirty is false right after a load.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTicketStatusId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The persisted values are only refreshed after an insert or update that
				// succeeded; after a failed save the row stays dirty and can be saved again.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// row was saved successfully

					// update the 'persisted' member values with the current values

					_persistedTicketStatusId = _currentTicketStatusId;
					_persistedStatus = _currentStatus;
					_persistedTsRank = _currentTsRank;
					_persistedName = _currentName;
					_persistedTimeCounter = _currentTimeCounter;
					_persistedDeleted = _currentDeleted;
					_persistedNoEmailReopen = _currentNoEmailReopen;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}


		/// <summary>
		/// Validates the current value of all of the row's fields
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator may replace a current value,
			// which then counts as a change for IsDirty.
			rowValidator.ValidateField(ref _currentTicketStatusId, _tableInfo.TicketStatusId);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentTsRank, _tableInfo.TsRank);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentTimeCounter, _tableInfo.TimeCounter);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentNoEmailReopen, _tableInfo.NoEmailReopen);
		}
	}


	/// <summary>
	/// utility class for serialization and deserialization of TicketStatus
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketStatusRecordData
	{
		public TicketStatusRecordData() {}


		public TicketBaseStatus Status = TicketBaseStatus.Active;
		public int TicketStatusId;
		public int TsRank;
		public string Name = string.Empty;
		public TicketStatusTimeCounter TimeCounter;
		public short Deleted;
		public short NoEmailReopen;
	}
}
