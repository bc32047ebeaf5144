/*
 * Holds one record of the UDDocLarge table as two copies of every column: the persisted values, as
 * last loaded or saved, and the current values, which callers edit. Loading fills the persisted
 * copy and then calls Reset to copy it into the current one. IsDirty compares the two copies,
 * InnerFieldValuePairs turns them into the columns for an insert or an update, and OnSavedAsync
 * copies current into persisted after a successful insert or update. Whether a row is new depends
 * only on the persisted id being zero. The nested index classes build the WHERE restriction and
 * then create and load rows; CustomSearch lets callers combine restrictions of their own.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Exceptions;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Records;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a record in the UDDocLarge table.
	/// It has functionality for loading, defaulting,
	/// validating, saving and deleting a UDDocLarge
	/// row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class UDDocLargeRow : TableRowBase
	{

		/// <summary>
		/// The index passed here comes from ToUDDocLargeRowAsync, which hands itself to
		/// ClassFactory.Create, so a loaded row shares its index's TableInfo; without an index the
		/// table info is fetched from TablesInfo.
		/// </summary>
		protected internal UDDocLargeRow(UDDocLargeRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetUDDocLargeTableInfo();
		}

		/// <summary>
		/// Gets a CreateNew instance of a UDDocLargeRow
		/// </summary>
		public static UDDocLargeRow CreateNew()
		{
			// The row is built through ClassFactory.Create, not the protected constructor; the
			// cast throws InvalidCastException if the factory returns another type.
			var returnValue = (UDDocLargeRow)ClassFactory.Create(typeof(UDDocLargeRow));
			return returnValue;
		}

		/// <summary>
		/// Gets a UDDocLargeRow from a data reader.
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <param name="tableInfo">The table info for the table.</param>
		public static UDDocLargeRow GetFromReader(SoDataReader reader, UDDocLargeTableInfo tableInfo)
		{
			var returnValue = CreateNew();
			// The row is loaded only when the reader's id column is non-null; otherwise the caller
			// still gets a row, with id 0 and empty strings, so IsNew is true.
			if (reader[tableInfo.UddoclargeId] != null)
				returnValue.Load(reader, tableInfo);
			return returnValue;
		}

		/// <summary>
		/// Gets a UDDocLargeRow from a custom search.
		/// </summary>
		/// <param name="query">The custom query.</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDDocLargeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The CustomSearch is itself an index, so its Restriction and OrderBy decide which
			// record is loaded.
			return await query.ToUDDocLargeRowAsync(cancellationToken);
		}

		public static async Task<UDDocLargeRow> GetFromIdxUddoclargeIdAsync(int uddoclargeId, CancellationToken cancellationToken = default)
		{
			// For example, id 42 gives the restriction UddoclargeId = 42, and the index's
			// UpdateRow also writes 42 into the row's current id.
			var idx = new IdxUddoclargeId(uddoclargeId);

			return await idx.ToUDDocLargeRowAsync(cancellationToken);
		}


		/// <summary>
		/// Both this property and UDDocLargeTableInfo return the same field; this one is typed as
		/// the base TableInfo for TableRowBase callers.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public UDDocLargeTableInfo UDDocLargeTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Default values are not set here; the work is handed to RowDefaulter with the chosen
			// strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// For example, a fresh row with String41 set to "A" gives "UDDocLarge [New] [Dirty]
			// (0) A, ", trailing separator included. Empty strings are skipped, but a null string
			// still adds ", ".
			var className = "UDDocLarge ";
			
			if (IsNew)
				className += "[New] ";
			if (IsDirty)
				className += "[Dirty] ";
			className += "(" + UddoclargeId.ToString() + ") ";
			
			if (_currentString41 != string.Empty)
				className += _currentString41 + ", ";
			
			if (_currentString42 != string.Empty)
				className += _currentString42 + ", ";
			
			if (_currentString43 != string.Empty)
				className += _currentString43 + ", ";
			
			if (_currentString44 != string.Empty)
				className += _currentString44 + ", ";
			
			if (_currentString45 != string.Empty)
				className += _currentString45 + ", ";
			
			if (_currentString46 != string.Empty)
				className += _currentString46 + ", ";
			
			if (_currentString47 != string.Empty)
				className += _currentString47 + ", ";
			
			if (_currentString48 != string.Empty)
				className += _currentString48 + ", ";
			
			if (_currentString49 != string.Empty)
				className += _currentString49 + ", ";
			
			return className;
		}

		#region TableRowBase members

		public override object this[string fieldName]
		{
			get
			{
				// The name is lower-cased and its underscores removed before matching, so
				// "String_41", "STRING41" and "string41" all reach the same case. Any other name
				// throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "uddoclargeid":
						return this.UddoclargeId;
					case "string41":
						return this.String41;
					case "string42":
						return this.String42;
					case "string43":
						return this.String43;
					case "string44":
						return this.String44;
					case "string45":
						return this.String45;
					case "string46":
						return this.String46;
					case "string47":
						return this.String47;
					case "string48":
						return this.String48;
					case "string49":
						return this.String49;
					default:
						// throw exception - should not happen.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "uddoclargeid":
						// The key cannot be set by name. The string cases cast value with
						// (string), so a non-string value throws InvalidCastException, while null
						// is stored as is.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "string41":
						this.String41 = (string) value;
						break;
					case "string42":
						this.String42 = (string) value;
						break;
					case "string43":
						this.String43 = (string) value;
						break;
					case "string44":
						this.String44 = (string) value;
						break;
					case "string45":
						this.String45 = (string) value;
						break;
					case "string46":
						this.String46 = (string) value;
						break;
					case "string47":
						this.String47 = (string) value;
						break;
					case "string48":
						this.String48 = (string) value;
						break;
					case "string49":
						this.String49 = (string) value;
						break;
					default:
						// throw exception - should not happen.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and the same primary key rule as the indexer's setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "uddoclargeid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "string41":
					this.String41 = (string) value;
					break;
				case "string42":
					this.String42 = (string) value;
					break;
				case "string43":
					this.String43 = (string) value;
					break;
				case "string44":
					this.String44 = (string) value;
					break;
				case "string45":
					this.String45 = (string) value;
					break;
				case "string46":
					this.String46 = (string) value;
					break;
				case "string47":
					this.String47 = (string) value;
					break;
				case "string48":
					this.String48 = (string) value;
					break;
				case "string49":
					this.String49 = (string) value;
					break;
				default:
					// throw exception - should not happen.
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A value is returned only when the field belongs to this very TableInfo instance and
			// the row is persisted, or, for a new row, when the field's table is the same table.
			// Otherwise the result is null. Without read right, the id reads as 0 and strings read
			// as empty.
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "uddoclargeid":
						return _sentries.FieldRight(_tableInfo.UddoclargeId).CanDo(EFieldRight.Read) ? _persistedUddoclargeId : 0;
					case "string41":
						if (!_sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString41;
					case "string42":
						if (!_sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString42;
					case "string43":
						if (!_sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString43;
					case "string44":
						if (!_sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString44;
					case "string45":
						if (!_sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString45;
					case "string46":
						if (!_sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString46;
					case "string47":
						if (!_sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString47;
					case "string48":
						if (!_sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString48;
					case "string49":
						if (!_sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString49;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue and answers with the read right
			// alone. A name with no matching case returns false here, where GetPersistedFieldValue
			// throws.
			if (((field.Parent == TableInfo) &&  (!IsNew))|| (field.Parent.IsSameTable(TableInfo)&& IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "uddoclargeid":
						return _sentries.FieldRight(_tableInfo.UddoclargeId).CanDo(EFieldRight.Read);
					case "string41":
						return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
					case "string42":
						return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
					case "string43":
						return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
					case "string44":
						return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
					case "string45":
						return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
					case "string46":
						return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
					case "string47":
						return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
					case "string48":
						return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
					case "string49":
						return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
					}
			}
			return false;
		}
		#endregion
		#region TableRow members
		protected override Parameter InnerPrimaryKeyValue
		{
			// The key is taken from the current id, not the persisted one.
			get { return S.Parameter(Convert.ToInt32(_currentUddoclargeId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.UddoclargeId; }
		}

		public override bool IsNew
		{
			// A row loaded with id 0 also counts as new.
			get { return _persistedUddoclargeId == 0; }
		}

		public override void SetRowAsNew()
		{
			// Clearing the persisted id makes IsNew true. The current id of -1 then differs from
			// it, so IsDirty is true, and the next insert sends -1 as the id value.
			_persistedUddoclargeId = 0;
			_currentUddoclargeId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Strings are compared with ==, which is ordinal, so a change in case alone makes
				// the row dirty.
				return !(_currentUddoclargeId == _persistedUddoclargeId &&				_currentString41 == _persistedString41 &&				_currentString42 == _persistedString42 &&				_currentString43 == _persistedString43 &&				_currentString44 == _persistedString44 &&				_currentString45 == _persistedString45 &&				_currentString46 == _persistedString46 &&				_currentString47 == _persistedString47 &&				_currentString48 == _persistedString48 &&				_currentString49 == _persistedString49);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var result = new ArgumentParameterCollection();
				// A new row gets every column, the id included, for an INSERT; a persisted row
				// gets only the changed columns for an UPDATE.
				if (IsNew)
				{
					result[_tableInfo.UddoclargeId] = S.Parameter(_currentUddoclargeId);
					result[_tableInfo.String41] = S.Parameter(_currentString41);
					result[_tableInfo.String42] = S.Parameter(_currentString42);
					result[_tableInfo.String43] = S.Parameter(_currentString43);
					result[_tableInfo.String44] = S.Parameter(_currentString44);
					result[_tableInfo.String45] = S.Parameter(_currentString45);
					result[_tableInfo.String46] = S.Parameter(_currentString46);
					result[_tableInfo.String47] = S.Parameter(_currentString47);
					result[_tableInfo.String48] = S.Parameter(_currentString48);
					result[_tableInfo.String49] = S.Parameter(_currentString49);
				}
				else
				{
					// A key that differs from the persisted one is refused here, not written as an
					// update. For example, if only String43 differs from its persisted value, the
					// collection holds that single pair.
					if(_currentUddoclargeId != _persistedUddoclargeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDDocLarge.UddoclargeId) should be the same for an SQL UPDATE command!", true);
					if (_currentString41 != _persistedString41)
						result[_tableInfo.String41] = S.Parameter(_currentString41);
					if (_currentString42 != _persistedString42)
						result[_tableInfo.String42] = S.Parameter(_currentString42);
					if (_currentString43 != _persistedString43)
						result[_tableInfo.String43] = S.Parameter(_currentString43);
					if (_currentString44 != _persistedString44)
						result[_tableInfo.String44] = S.Parameter(_currentString44);
					if (_currentString45 != _persistedString45)
						result[_tableInfo.String45] = S.Parameter(_currentString45);
					if (_currentString46 != _persistedString46)
						result[_tableInfo.String46] = S.Parameter(_currentString46);
					if (_currentString47 != _persistedString47)
						result[_tableInfo.String47] = S.Parameter(_currentString47);
					if (_currentString48 != _persistedString48)
						result[_tableInfo.String48] = S.Parameter(_currentString48);
					if (_currentString49 != _persistedString49)
						result[_tableInfo.String49] = S.Parameter(_currentString49);
				}
				return result;
			}
		}
		#endregion
		#region UDDocLargeRow fields
		/// <summary>
		/// Read-only to callers; the current id changes only through SetPrimaryKey, Reset, OnLoad,
		/// IdxUddoclargeId.UpdateRow or SetRowAsNew.
		/// </summary>
		public virtual int UddoclargeId
		{
			get
			{
				return _currentUddoclargeId;
			}
		}
		public virtual string String41
		{
			get { return _currentString41; }
			set
			{
				// Assigning an equal value does nothing. Dirtiness is worked out by comparison, so
				// setting a column back to its persisted value makes it clean again.
				if (_currentString41 != value)
				{
					_currentString41 = value;
				}
			}
		}
		public virtual string String42
		{
			get { return _currentString42; }
			set
			{
				if (_currentString42 != value)
				{
					_currentString42 = value;
				}
			}
		}
		public virtual string String43
		{
			get { return _currentString43; }
			set
			{
				if (_currentString43 != value)
				{
					_currentString43 = value;
				}
			}
		}
		public virtual string String44
		{
			get { return _currentString44; }
			set
			{
				if (_currentString44 != value)
				{
					_currentString44 = value;
				}
			}
		}
		public virtual string String45
		{
			get { return _currentString45; }
			set
			{
				if (_currentString45 != value)
				{
					_currentString45 = value;
				}
			}
		}
		public virtual string String46
		{
			get { return _currentString46; }
			set
			{
				if (_currentString46 != value)
				{
					_currentString46 = value;
				}
			}
		}
		public virtual string String47
		{
			get { return _currentString47; }
			set
			{
				if (_currentString47 != value)
				{
					_currentString47 = value;
				}
			}
		}
		public virtual string String48
		{
			get { return _currentString48; }
			set
			{
				if (_currentString48 != value)
				{
					_currentString48 = value;
				}
			}
		}
		public virtual string String49
		{
			get { return _currentString49; }
			set
			{
				if (_currentString49 != value)
				{
					_currentString49 = value;
				}
			}
		}
		#endregion

		#region Helper methods
		#region CRUD Methods

		#region Load/reset

		protected override void Reset()
		{
            // Throws away every unsaved edit, the current id included, by copying the persisted
            // values over the current ones.
            _currentUddoclargeId = _persistedUddoclargeId;
			_currentString41 = _persistedString41;
			_currentString42 = _persistedString42;
			_currentString43 = _persistedString43;
			_currentString44 = _persistedString44;
			_currentString45 = _persistedString45;
			_currentString46 = _persistedString46;
			_currentString47 = _persistedString47;
			_currentString48 = _persistedString48;
			_currentString49 = _persistedString49;
		}

		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
		{
			// The Int32 cast unboxes the reader's value and throws if the id comes back null. The
			// String casts let null through as a null string.
			_tableInfo = (UDDocLargeTableInfo)tableInfo;
			_persistedUddoclargeId = (Int32)reader[_tableInfo.UddoclargeId];
			_persistedString41 = (String)reader[_tableInfo.String41];
			_persistedString42 = (String)reader[_tableInfo.String42];
			_persistedString43 = (String)reader[_tableInfo.String43];
			_persistedString44 = (String)reader[_tableInfo.String44];
			_persistedString45 = (String)reader[_tableInfo.String45];
			_persistedString46 = (String)reader[_tableInfo.String46];
			_persistedString47 = (String)reader[_tableInfo.String47];
			_persistedString48 = (String)reader[_tableInfo.String48];
			_persistedString49 = (String)reader[_tableInfo.String49];

			// Reset runs last so the current values equal the freshly read persisted ones, and the
			// row starts clean.
			Reset();
		}

		#endregion

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id is set; the persisted id catches up in OnSavedAsync after a
			// successful save, and only then does IsNew turn false.
			_currentUddoclargeId = primaryKey;
		}

		#region Save/delete

		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{

			// No work of its own beyond the base save.
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save or a save that was not an insert or update, the persisted values
			// stay unchanged, so IsDirty still reports the unsaved edits.
			if (bSucceeded)
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedUddoclargeId = _currentUddoclargeId;
					_persistedString41 = _currentString41;
					_persistedString42 = _currentString42;
					_persistedString43 = _currentString43;
					_persistedString44 = _currentString44;
					_persistedString45 = _currentString45;
					_persistedString46 = _currentString46;
					_persistedString47 = _currentString47;
					_persistedString48 = _currentString48;
					_persistedString49 = _currentString49;
				}
			// The base handler runs after the persisted values are updated, so it already sees a
			// clean row.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#endregion

		#region Validate

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator may change it in place as well
			// as check it against the column's FieldInfo.
			rowValidator.ValidateField<int>(ref _currentUddoclargeId, _tableInfo.UddoclargeId);
			rowValidator.ValidateField<string>(ref _currentString41, _tableInfo.String41);
			rowValidator.ValidateField<string>(ref _currentString42, _tableInfo.String42);
			rowValidator.ValidateField<string>(ref _currentString43, _tableInfo.String43);
			rowValidator.ValidateField<string>(ref _currentString44, _tableInfo.String44);
			rowValidator.ValidateField<string>(ref _currentString45, _tableInfo.String45);
			rowValidator.ValidateField<string>(ref _currentString46, _tableInfo.String46);
			rowValidator.ValidateField<string>(ref _currentString47, _tableInfo.String47);
			rowValidator.ValidateField<string>(ref _currentString48, _tableInfo.String48);
			rowValidator.ValidateField<string>(ref _currentString49, _tableInfo.String49);
		}
		#endregion

		#endregion
		#region Fields

		/// <summary>
		/// Set in the constructor and again in OnLoad from the reader's table info.
		/// </summary>
		private UDDocLargeTableInfo _tableInfo;
		/// <summary>
		/// Persisted copy. The strings start empty rather than null, so a new row prints and
		/// compares cleanly.
		/// </summary>
		protected int _persistedUddoclargeId;
		protected string _persistedString41 = string.Empty;
		protected string _persistedString42 = string.Empty;
		protected string _persistedString43 = string.Empty;
		protected string _persistedString44 = string.Empty;
		protected string _persistedString45 = string.Empty;
		protected string _persistedString46 = string.Empty;
		protected string _persistedString47 = string.Empty;
		protected string _persistedString48 = string.Empty;
		protected string _persistedString49 = string.Empty;
		/// <summary>
		/// Current copy, edited through the properties and compared with the persisted copy by
		/// IsDirty.
		/// </summary>
		protected int _currentUddoclargeId;
		protected string _currentString41 = string.Empty;
		protected string _currentString42 = string.Empty;
		protected string _currentString43 = string.Empty;
		protected string _currentString44 = string.Empty;
		protected string _currentString45 = string.Empty;
		protected string _currentString46 = string.Empty;
		protected string _currentString47 = string.Empty;
		protected string _currentString48 = string.Empty;
		protected string _currentString49 = string.Empty;
		#endregion

		#region Indexes

		[ExcludeFromCodeCoverage]
		public abstract partial class UDDocLargeRowIdxBase : IdxBase<UDDocLargeTableInfo>
		{
			/// <summary>
			/// Each implicit conversion runs a full database load through the synchronous method
			/// generated from the CreateSyncVersion attribute, so a simple assignment can block on
			/// I/O.
			/// </summary>
			public static implicit operator UDDocLargeRow(UDDocLargeRowIdxBase pThis)
			{
			    return pThis.ToUDDocLargeRow();
			}

			public static implicit operator UDDocLargeRows(UDDocLargeRowIdxBase pThis)
			{
			    return pThis.ToUDDocLargeRows();
			}



			/// <summary>
			/// Every index gets its table info from TablesInfo at construction.
			/// </summary>
			protected UDDocLargeRowIdxBase()
				: base(TablesInfo.GetUDDocLargeTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public UDDocLargeTableInfo UDDocLargeTableInfo
			{
				get { return TableInfo; }
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDDocLargeRow> ToUDDocLargeRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler is passed and cast so the call resolves to the handler overload.
				return await ToUDDocLargeRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDDocLargeRow> ToUDDocLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is passed as the constructor argument, so the row uses the index's
				// TableInfo before RowLoadAsync fills it.
				var row = (UDDocLargeRow)ClassFactory.Create(typeof(UDDocLargeRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDDocLargeRows> ToUDDocLargeRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToUDDocLargeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDDocLargeRows> ToUDDocLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its restriction decides which rows
				// RowsLoadAsync brings back.
				var rows = new UDDocLargeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDDocLargeRowIdx
		{
			#region Creation

			public CustomSearch()
			{
				// Only the order-by is created here; the restriction stays null until it is set or
				// combined.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#endregion

			#region Row query

			/// <summary>
			/// Does nothing to the row, unlike IdxUddoclargeId, which writes its id into it.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{
			}
			#endregion

			#region Query members

			protected override Restriction InnerRestriction
			{
				get
				{
					// May be null when no restriction has been given.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			#endregion

			#region Methods and properties

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores rightHandSide; later calls build
			/// _restriction.And(rightHandSide). For example, calling it with A and then B gives
			/// A.And(B).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or. Mixing both calls nests them in call
			/// order, so And(A), Or(B), And(C) gives (A Or B) And C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			#endregion

			#region Fields
			Restriction _restriction;
			OrderBy _orderBy;
			#endregion
		}

		[ExcludeFromCodeCoverage]
		public abstract class UDDocLargeRowIdx : UDDocLargeRowIdxBase
		{

		}

		[ExcludeFromCodeCoverage]
		public class IdxUddoclargeId : UDDocLargeRowIdx
		{
			public IdxUddoclargeId(int uddoclargeId)
			{
				_uddoclargeId = uddoclargeId;
			}

			#region Row query
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				((UDDocLargeRow)baseRow)._currentUddoclargeId = _uddoclargeId;
			}
			#endregion

			protected override Restriction InnerRestriction
			{
				get
				{
					// Uses a parameter for the id, not a literal, in the equality restriction.
					return TableInfo.UddoclargeId.Equal(S.Parameter(_uddoclargeId));
				}
			}

			#region Fields
			int _uddoclargeId;
			#endregion
		}


		#endregion


	}

	#region RecordData
	/// <summary>
	/// A plain data holder with the same columns as the row, with no persisted and current split;
	/// its strings also default to empty.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDDocLargeRecordData
	{
		public int UddoclargeId;
		public string String41 = string.Empty;
		public string String42 = string.Empty;
		public string String43 = string.Empty;
		public string String44 = string.Empty;
		public string String45 = string.Empty;
		public string String46 = string.Empty;
		public string String47 = string.Empty;
		public string String48 = string.Empty;
		public string String49 = string.Empty;
	}
	#endregion
}
