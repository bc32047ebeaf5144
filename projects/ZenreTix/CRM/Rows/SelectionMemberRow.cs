/*
 * Holds one record of the selection-member table as paired values: persisted fields hold what was
 * last loaded or saved, and current fields hold pending edits. IsNew and IsDirty come only from
 * comparing these pairs. OnLoad fills the persisted fields from a data reader and then calls
 * Reset, which copies them into the current fields. When saving, InnerFieldValuePairs sends every
 * column for an insert or only the changed columns for an update. OnSavedAsync then copies the
 * current values back into the persisted fields. Field rights from _sentries control reads of
 * persisted values, of ContactId and PersonId, and writes to those two columns.
 */
using System;
using ZenreTix;
using ZenreTix.Text;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Columns;
using ZenreTix.Security;
using ZenreTix.Factory;
using ZenreTix.CRM.Database;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

#nullable enable
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Provides access to a record in table SelectionMember.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class SelectionMemberRow : TableRowBase
	{
#pragma warning disable IDE0052 // Fields are set but is never read by the current implementation.
		/// <summary>
		/// Each field lookup and rights check goes through this. The constructor takes it from the
		/// Idx or the shared table info, and OnLoad replaces it with the reader's table info.
		/// </summary>
		private SelectionMemberTableInfo _tableInfo;
		#region Protected instance variables
		/// <summary>
		/// A persisted primary key of 0 is the only marker of a new row. A row built by CreateNew
		/// has every field at 0, so it is new but not dirty.
		/// </summary>
		protected int _persistedSelectionmemberId;
		protected int _persistedSelectionId;
		protected int _persistedContactId;
		protected int _persistedPersonId;
		protected short _persistedTargetTableNumber;
		protected int _persistedTargetRecordId;
		protected int _currentSelectionmemberId;
		protected int _currentSelectionId;
		protected int _currentContactId;
		protected int _currentPersonId;
		protected short _currentTargetTableNumber;
		protected int _currentTargetRecordId;
		#endregion // Protected instance variables
#pragma warning restore IDE0052 // Remove unread private members

		#region Public access to data columns : impl. of abstract properties/methods in BaseEntity<TRestrictionInfo, ColumnRestrictionInfo, TOrderByInfo, TTableInfo>
		public override object? this[string fieldName]
		{
			get
			{
				// Names are lowercased and underscores removed before matching, so "Contact_Id"
				// and "CONTACTID" both reach the contactid case. Reads go through the properties,
				// so ContactId and PersonId return 0 without read right.
				switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
				{
					case "selectionmemberid":
						return SelectionmemberId;
					case "selectionid":
						return SelectionId;
					case "contactid":
						return ContactId;
					case "personid":
						return PersonId;
					case "targettablenumber":
						return TargetTableNumber;
					case "targetrecordid":
						return TargetRecordId;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Values are unboxed to the exact column type. A boxed long, or a boxed int given for
			// TargetTableNumber, throws InvalidCastException, and null throws
			// NullReferenceException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
				{
					case "selectionmemberid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "selectionid":
						SelectionId = (int)value!;
						break;
					case "contactid":
						ContactId = (int)value!;
						break;
					case "personid":
						PersonId = (int)value!;
						break;
					case "targettablenumber":
						TargetTableNumber = (short)value!;
						break;
					case "targetrecordid":
						TargetRecordId = (int)value!;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name matching as the indexer setter and goes through the properties, so
		/// writing ContactId or PersonId still demands write right.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object? value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
			{
				case "selectionmemberid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "selectionid":
					SelectionId = (int)value!;
					break;
				case "contactid":
					ContactId = (int)value!;
					break;
				case "personid":
					PersonId = (int)value!;
					break;
				case "targettablenumber":
					TargetTableNumber = (short)value!;
					break;
				case "targetrecordid":
					TargetRecordId = (int)value!;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the boxed persisted value, not the current edit. A null result can mean either
		/// that the field belongs to another table or that read right is missing.
		/// </summary>
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row accepts only a FieldInfo whose parent equals this row's table info. A
			// new row also accepts any field whose table IsSameTable reports as matching.
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
				{
					case "selectionmemberid":
						return this._sentries.FieldRight(_tableInfo.SelectionmemberId).CanDo(EFieldRight.Read) ? _persistedSelectionmemberId : (object?)null;
					case "selectionid":
						return this._sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) ? _persistedSelectionId : (object?)null;
					case "contactid":
						return this._sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : (object?)null;
					case "personid":
						return this._sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : (object?)null;
					case "targettablenumber":
						return this._sentries.FieldRight(_tableInfo.TargetTableNumber).CanDo(EFieldRight.Read) ? _persistedTargetTableNumber : (object?)null;
					case "targetrecordid":
						return this._sentries.FieldRight(_tableInfo.TargetRecordId).CanDo(EFieldRight.Read) ? _persistedTargetRecordId : (object?)null;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		/// <summary>
		/// Follows the same table and rights test as GetPersistedFieldValue, but returns false for
		/// unknown names instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
				{
					case "selectionmemberid":
						return this._sentries.FieldRight(_tableInfo.SelectionmemberId).CanDo(EFieldRight.Read);
					case "selectionid":
						return this._sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
					case "contactid":
						return this._sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case "personid":
						return this._sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "targettablenumber":
						return this._sentries.FieldRight(_tableInfo.TargetTableNumber).CanDo(EFieldRight.Read);
					case "targetrecordid":
						return this._sentries.FieldRight(_tableInfo.TargetRecordId).CanDo(EFieldRight.Read);
					default:
						return false; // Probably unknown field.
				}
			}
			else
				return false;
		}

		#endregion // Public access to data columns

		#region Constructors
		/// <summary>
		/// A null Idx falls back to the shared table info, which is the path CreateNew and
		/// GetFromReader rely on.
		/// </summary>
		protected internal SelectionMemberRow(SelectionMemberRowIdxBase? idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSelectionMemberTableInfo();
		}

		#endregion // Constructors

		#region Custom initialization

		/// <summary>
		/// Builds the row through ClassFactory with no arguments. The result is cast, so whatever
		/// the factory yields must be a SelectionMemberRow.
		/// </summary>
		public static SelectionMemberRow CreateNew()
		{
			return (SelectionMemberRow)ClassFactory.Create(typeof(SelectionMemberRow));
		}

		#endregion // Custom initialization

		#region Custom Key Methods
		/// <summary>
		/// When the reader's primary-key column is null, the fresh row is returned unloaded, so it
		/// still reports IsNew.
		/// </summary>
		public static SelectionMemberRow GetFromReader(SoDataReader reader, SelectionMemberTableInfo tableInfo)
		{
			SelectionMemberRow row = CreateNew();
			if (reader[tableInfo.SelectionmemberId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// The attribute produces a synchronous twin of this method from the async body.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SelectionMemberRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSelectionMemberRowAsync(cancellationToken);
		}

		/// <summary>
		/// Wraps the key in an IdxSelectionmemberId, whose restriction is an equality test on the
		/// primary key.
		/// </summary>
		public static async Task<SelectionMemberRow> GetFromIdxSelectionmemberIdAsync(int selectionmemberId, CancellationToken cancellationToken = default)
		{
			IdxSelectionmemberId idx = new IdxSelectionmemberId(selectionmemberId);
			return await idx.ToSelectionMemberRowAsync(cancellationToken);
		}
		#endregion // Custom Key Methods

		#region Table info
		/// <summary>
		/// Both table-info properties return the same field, one typed as the base class and one as
		/// the concrete type.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		public SelectionMemberTableInfo SelectionMemberTableInfo
		{
			get { return _tableInfo; }
		}
		#endregion // Table info

		#region Defaulter
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion // Defaulter

		#region Misc

		/// <summary>
		/// After SetRowAsNew, for example, this yields "SelectionMember [New] [Dirty] (-1) ". IsNew
		/// holds because the persisted key is 0, and IsDirty holds because the current key is -1.
		/// </summary>
		public override System.String ToString()
		{
			System.String s = "SelectionMember ";

			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";

			// Find primary key:
			s += string.Concat("(", SelectionmemberId.ToString(), ") ");

			return s;
		}

		#endregion // Misc
		#region General properties

		/// <summary>
		/// Uses the current key rather than the persisted one, so a key set through SetPrimaryKey
		/// is the one reported.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentSelectionmemberId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SelectionmemberId; }
		}

		public override bool IsNew
		{
			get { return _persistedSelectionmemberId == 0; }
		}

		/// <summary>
		/// Setting the current key to -1 while the persisted key is 0 makes IsDirty true even if no
		/// other column has changed.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSelectionmemberId = 0;
			_currentSelectionmemberId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// A change to any one of the six columns makes the row dirty. Setting a column
				// back to its persisted value clears that column's contribution.
				return _currentSelectionmemberId != _persistedSelectionmemberId
					|| _currentSelectionId != _persistedSelectionId
					|| _currentContactId != _persistedContactId
					|| _currentPersonId != _persistedPersonId
					|| _currentTargetTableNumber != _persistedTargetTableNumber
					|| _currentTargetRecordId != _persistedTargetRecordId;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// For a new row every column is sent, including the current key. For a loaded row
				// only the differing columns are sent. For example, changing ContactId from 5 to 7
				// yields a collection holding just ContactId=7.
				ArgumentParameterCollection fvp = new ArgumentParameterCollection();
				if (IsNew)
				{
					fvp[_tableInfo.SelectionmemberId] = S.Parameter(_currentSelectionmemberId);
					fvp[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					fvp[_tableInfo.TargetTableNumber] = S.Parameter(_currentTargetTableNumber, true);
					fvp[_tableInfo.TargetRecordId] = S.Parameter(_currentTargetRecordId);
				}
				else
				{
					// A loaded row whose key was changed, for example through SetPrimaryKey,
					// cannot be turned into an update.
					if (_currentSelectionmemberId != _persistedSelectionmemberId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SelectionMember.SelectionmemberId) should be the same for an SQL UPDATE command!");
					if (_currentSelectionId != _persistedSelectionId)
						fvp[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					if (_currentContactId != _persistedContactId)
						fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					if (_currentPersonId != _persistedPersonId)
						fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					if (_currentTargetTableNumber != _persistedTargetTableNumber)
						fvp[_tableInfo.TargetTableNumber] = S.Parameter(_currentTargetTableNumber, true);
					if (_currentTargetRecordId != _persistedTargetRecordId)
						fvp[_tableInfo.TargetRecordId] = S.Parameter(_currentTargetRecordId);
				}

				return fvp;
			}
		}

		#endregion // General properties

		#region Column properties

		/// <summary>
		/// There is no setter. The key changes only through SetPrimaryKey,
		/// IdxSelectionmemberId.UpdateRow, OnLoad or Reset.
		/// </summary>
		public virtual int SelectionmemberId
		{
			get
			{
				return _currentSelectionmemberId;
			}
		}

		public virtual int SelectionId
		{
			get
			{
				return _currentSelectionId;
			}

			// This setter has no rights check, unlike ContactId and PersonId. Assigning an equal
			// value changes nothing.
			set
			{
				if (_currentSelectionId != value)
				{
					_currentSelectionId = value;
				}
			}
		}

		public virtual int ContactId
		{
			get
			{
				// While saving, the read check is skipped so the real value is written. Otherwise
				// a field the user cannot read returns 0.
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read)) return 0;
				return _currentContactId;
			}

			set
			{
				// Write right is demanded only when the value actually changes, so reassigning the
				// current value succeeds without it.
				if (_currentContactId != value)
				{
					this._sentries.FieldRight(_tableInfo.ContactId).DemandRight(EFieldRight.Write);
					_currentContactId = value;
				}
			}
		}

		public virtual int PersonId
		{
			// Follows the same read rule as ContactId: the user gets 0 without read right, except
			// while the row is saving.
			get
			{
				if (!IsSaving && !this._sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read)) return 0;
				return _currentPersonId;
			}

			set
			{
				// A failed DemandRight leaves the current value unchanged, because the assignment
				// comes after the demand.
				if (_currentPersonId != value)
				{
					this._sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
					_currentPersonId = value;
				}
			}
		}

		public virtual short TargetTableNumber
		{
			get
			{
				return _currentTargetTableNumber;
			}

			// This short column has no rights check in either accessor.
			set
			{
				if (_currentTargetTableNumber != value)
				{
					_currentTargetTableNumber = value;
				}
			}
		}

		public virtual int TargetRecordId
		{
			get
			{
				return _currentTargetRecordId;
			}

			set
			{
				if (_currentTargetRecordId != value)
				{
					_currentTargetRecordId = value;
				}
			}
		}

		#endregion // Column properties

		#region Methods
		/// <summary>
		/// Discards pending edits by copying persisted values into current ones. Afterwards IsDirty
		/// is false.
		/// </summary>
		protected override void Reset()
		{
			_currentSelectionmemberId = _persistedSelectionmemberId;
			_currentSelectionId = _persistedSelectionId;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentTargetTableNumber = _persistedTargetTableNumber;
			_currentTargetRecordId = _persistedTargetRecordId;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the reader's table info to be a SelectionMemberTableInfo. Each
			// column must come back non-null and of the exact boxed type, or the unboxing throws.
			_tableInfo = (SelectionMemberTableInfo)tableInfo;

			_persistedSelectionmemberId = (int)reader[_tableInfo.SelectionmemberId]!;
			_persistedSelectionId = (int)reader[_tableInfo.SelectionId]!;
			_persistedContactId = (int)reader[_tableInfo.ContactId]!;
			_persistedPersonId = (int)reader[_tableInfo.PersonId]!;
			_persistedTargetTableNumber = (short)reader[_tableInfo.TargetTableNumber]!;
			_persistedTargetRecordId = (int)reader[_tableInfo.TargetRecordId]!;

			// Copying into the current fields ensures a freshly loaded row starts clean and not
			// dirty.
			Reset();
		}

		/// <summary>
		/// Changes only the current key. The persisted key catches up in OnSavedAsync after a
		/// successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSelectionmemberId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves the persisted values untouched, so the row stays dirty and the
			// next save recomputes the same changes. Other SQL types, such as a delete, do not
			// copy either.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// After this copy IsDirty is false, and IsNew is false whenever the saved key
					// is nonzero.
					_persistedSelectionmemberId = _currentSelectionmemberId;
					_persistedSelectionId = _currentSelectionId;
					_persistedContactId = _currentContactId;
					_persistedPersonId = _currentPersonId;
					_persistedTargetTableNumber = _currentTargetTableNumber;
					_persistedTargetRecordId = _currentTargetRecordId;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// The current fields are passed by ref, so the validator can correct them in place.
			// Those corrections then show up in IsDirty and in the saved values.
			rowValidator.ValidateField(ref _currentSelectionmemberId, _tableInfo.SelectionmemberId);
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentTargetTableNumber, _tableInfo.TargetTableNumber);
			rowValidator.ValidateField(ref _currentTargetRecordId, _tableInfo.TargetRecordId);
		}

		#endregion // Methods

		/****************************************
         * Start code to implement in Rows/SelectionMemberRow.cs
         **/


		public static SelectionMemberRow GetFromCustomSearch(CustomSearch query)
		{
			// Loads a single row synchronously using the search's restriction and order-by.
			return query.ToSelectionMemberRow();
		}

		/****************************************
         * End code to implement in Rows/SelectionMemberRow.cs
         **/
	} // class SelectionMemberRow
} // namespace
#nullable restore
