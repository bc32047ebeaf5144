/*
 * Holds one record of the AmountClass table as two parallel sets of fields: persisted values, as
 * last read from the database or written by a successful save, and current values that callers
 * edit. Dirtiness, the column list sent to SQL, Reset and the promotion after a save all compare
 * or copy between these two sets. Loading goes through the nested index classes (by id, by name,
 * or a caller-built restriction), which build a row with the index attached and load it. Access by
 * field name ignores case and underscores. Reads of persisted values are gated by per-field read
 * rights from _sentries. A persisted id of 0 marks a row as new.
 */
namespace ZenreTix.CRM.Rows
{
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using System;
	using ZenreTix.Factory;
	using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
	using System.Diagnostics.CodeAnalysis;
	using Zomp.SyncMethodGenerator;

	[ExcludeFromCodeCoverage]
	/// <summary>
	/// Represents a row in the AmountClass-table.
	/// </summary>
	public partial class AmountClassRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Column metadata used by every switch, by the SQL field-value pairs and by validation.
		/// The constructor sets it, and OnLoad replaces it with the table info the reader was read
		/// with.
		/// </summary>
		private AmountClassTableInfo _tableInfo;

		/// <summary>
		/// Reads and writes the current values by column name. An unknown name throws
		/// ArgumentException, and the primary key is read-only here.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Normalises the name before matching, so "Currency_Id", "CURRENCYID" and
				// "currencyid" all reach the CurrencyId case. ToLowerInvariant keeps the match
				// independent of the thread culture.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "amountclassid":
						return this.AmountClassId;
					case "name":
						return this.Name;
					case "rank":
						return this.Rank;
					case "tooltip":
						return this.Tooltip;
					case "deleted":
						return this.Deleted;
					case "amountfrom":
						return this.AmountFrom;
					case "amountto":
						return this.AmountTo;
					case "currencyid":
						return this.CurrencyId;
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
				// Each case unboxes value to the column's exact type. A boxed int for "rank"
				// throws InvalidCastException, and null for any non-string column throws
				// NullReferenceException. Strings accept null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "amountclassid":
						// The id only changes through SetPrimaryKey, OnLoad, SetRowAsNew or an
						// index's UpdateRow, never by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						this.Name = ((string)(value));
						return;
					case "rank":
						this.Rank = ((short)(value));
						return;
					case "tooltip":
						this.Tooltip = ((string)(value));
						return;
					case "deleted":
						this.Deleted = ((short)(value));
						return;
					case "amountfrom":
						this.AmountFrom = ((double)(value));
						return;
					case "amountto":
						this.AmountTo = ((double)(value));
						return;
					case "currencyid":
						this.CurrencyId = ((int)(value));
						return;
					case "registered":
						this.Registered = ((System.DateTime)(value));
						return;
					case "registeredassociateid":
						this.RegisteredAssociateId = ((int)(value));
						return;
					case "updated":
						this.Updated = ((System.DateTime)(value));
						return;
					case "updatedassociateid":
						this.UpdatedAssociateId = ((int)(value));
						return;
					case "updatedcount":
						this.UpdatedCount = ((short)(value));
						return;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name mapping and unboxing rules as the indexer setter, exposed to the base class as
		/// its override point for writing a current value by name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "amountclassid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
				    this.Name = ((string)(value));
				    return;
				case "rank":
				    this.Rank = ((short)(value));
				    return;
				case "tooltip":
				    this.Tooltip = ((string)(value));
				    return;
				case "deleted":
				    this.Deleted = ((short)(value));
				    return;
				case "amountfrom":
				    this.AmountFrom = ((double)(value));
				    return;
				case "amountto":
				    this.AmountTo = ((double)(value));
				    return;
				case "currencyid":
				    this.CurrencyId = ((int)(value));
				    return;
				case "registered":
				    this.Registered = ((System.DateTime)(value));
				    return;
				case "registeredassociateid":
				    this.RegisteredAssociateId = ((int)(value));
				    return;
				case "updated":
				    this.Updated = ((System.DateTime)(value));
				    return;
				case "updatedassociateid":
				    this.UpdatedAssociateId = ((int)(value));
				    return;
				case "updatedcount":
				    this.UpdatedCount = ((short)(value));
				    return;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the last persisted value, not the edited one. The field must belong to this
		/// row's exact TableInfo when the row exists, or only to the same table when the row is
		/// new; otherwise it returns null. For a new row the persisted fields still hold their
		/// initialisers, or the old values after SetRowAsNew. An unknown name throws only once the
		/// table check has passed.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "amountclassid":
						// Without read right the caller gets the type's default (0 here) instead
						// of the stored value, so a hidden value looks the same as a zero.
						return _sentries.FieldRight(_tableInfo.AmountClassId).CanDo(EFieldRight.Read) ? _persistedAmountClassId : default(int);
					case "name":
						// String columns use an early return so a hidden value reads as
						// string.Empty, matching the field initialisers, rather than null.
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedName;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default(short);
					case "tooltip":
						if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return _persistedTooltip;
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : default(short);
					case "amountfrom":
						return _sentries.FieldRight(_tableInfo.AmountFrom).CanDo(EFieldRight.Read) ? _persistedAmountFrom : default(double);
					case "amountto":
						return _sentries.FieldRight(_tableInfo.AmountTo).CanDo(EFieldRight.Read) ? _persistedAmountTo : default(double);
					case "currencyid":
						return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : default(int);
					case "registered":
						// A hidden date reads as DateTime.MinValue, the same value the persisted
						// and current date fields start with.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Same table gate and per-field read right as GetPersistedFieldValue, so callers can tell
		/// a hidden default from a real one. Unlike that method, an unknown field name falls
		/// through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ( (field.Parent == this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "amountclassid":
						return _sentries.FieldRight(_tableInfo.AmountClassId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "amountfrom":
						return _sentries.FieldRight(_tableInfo.AmountFrom).CanDo(EFieldRight.Read);
					case "amountto":
						return _sentries.FieldRight(_tableInfo.AmountTo).CanDo(EFieldRight.Read);
					case "currencyid":
						return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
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

		#region Private instance fields

		/// <summary>
		/// Snapshot from the last OnLoad or successful insert/update. _persistedAmountClassId
		/// staying 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedAmountClassId;
		protected string _persistedName = string.Empty;
		protected short _persistedRank;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted;
		protected double _persistedAmountFrom;
		protected double _persistedAmountTo;
		protected int _persistedCurrencyId;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Working values behind the public properties. Any difference from the matching persisted
		/// field makes IsDirty true and, for an existing row, puts that column into
		/// InnerFieldValuePairs.
		/// </summary>
		protected int _currentAmountClassId;
		protected string _currentName = string.Empty;
		protected short _currentRank;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted;
		protected double _currentAmountFrom;
		protected double _currentAmountTo;
		protected int _currentCurrencyId;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// Set through ElementType and read by Key to decide whether a key may be handed out.
		/// </summary>
		protected MDOListElementType _nodeType;

		#endregion			 

		#region Constructors

		/// Constructor used by the ClassFactory only.
		protected internal AmountClassRow(AmountClassRowIdxBase idx) : base(idx)
		{
			// When built from an index the row shares that index's table info, so the index
			// restriction and the row refer to the same column metadata. A null index falls back
			// to the table info from TablesInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
				return;
			}

			_tableInfo = TablesInfo.GetAmountClassTableInfo();
		}

		public static AmountClassRow CreateNew()
		{
			// Rows are made through ClassFactory.Create with only the type, as the index lookups
			// do with an index, instead of calling the protected constructor directly.
			return (AmountClassRow)ClassFactory.Create(typeof(AmountClassRow));
		}
		#endregion

		#region GetFromReader

		public static AmountClassRow GetFromReader(SoDataReader reader, AmountClassTableInfo tableInfo)
		{
			// Always returns a row. Load runs only when the reader's primary key column is
			// non-null, so a null key leaves a new row with default values.
			AmountClassRow row = CreateNew();
			if (reader[tableInfo.AmountClassId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}
		#endregion

		#region GetFromCustomSearch

		/// <summary>
		/// Gets a row from a custom search query.
		/// If null gets passed in a new AmountClassRow row with default values is returned.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AmountClassRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Delegates to the search's own ToAmountClassRowAsync, so the row is built and loaded
			// with the custom restriction and order attached as its index.
			return await query.ToAmountClassRowAsync(cancellationToken);
		}
		#endregion

		#region GetFromIdx<Index>

		/// <summary>
		/// Gets a row from the database row specified by the amountClassId.
		/// If no row is found we return a new AmountClassRow row with default values.
		/// </summary>
		/// <returns>A row from the database.</returns>
		public static async Task<AmountClassRow> GetFromIdxAmountClassIdAsync(
			int amountClassId, 
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index restricts on AmountClassId equal to the argument, and its UpdateRow writes
			// the same id into a row's current id.
			var idx = new IdxAmountClassId(amountClassId);
			return await idx.ToAmountClassRowAsync(
				cancellationToken);
		}

		/// <summary>
		/// Gets a row from the database row specified by the name.
		/// If no row is found we return a new AmountClassRow row with default values.
		/// </summary>
		/// <returns>A row from the database.</returns>
		public static async Task<AmountClassRow> GetFromIdxNameAsync(
			string name, 
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index restricts on Name equal to the argument, and its UpdateRow writes that
			// name into a row's current name.
			var idx = new IdxName(name);
			return await idx.ToAmountClassRowAsync(
				cancellationToken);
		}
		#endregion

		#region TableInfo
		/// <summary>
		/// Both table-info properties return the same _tableInfo; this one is typed for the base
		/// class and the next for AmountClass columns.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public AmountClassTableInfo AmountClassTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Default values are left to RowDefaulter, with the caller's strategy choosing how
			// they are applied.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region ToString
		/// <summary>
		/// Built from current values. A new row with Name "Small" and an empty Tooltip gives
		/// "AmountClass [New] [Dirty] (0) Small, ": it is dirty because "Small" differs from the
		/// persisted empty name. Empty name or tooltip parts are skipped, and the trailing ", " is
		/// kept.
		/// </summary>
		public override string ToString()
		{
			string ret = "AmountClass ";
			if (IsNew)
				ret += "[New] ";
			if (IsDirty)
				ret += "[Dirty] ";

			ret += "(" + this.AmountClassId + ") ";
			if (_currentName != string.Empty) { ret += _currentName + ", "; }
			if (_currentTooltip != string.Empty) { ret += _currentTooltip + ", "; }

			return ret;
		}
		#endregion

		#region IMDOListElement Members

		/// <summary>
		/// List element role. It must be Item, Heading or HeadingLink before Key is read.
		/// </summary>
		public MDOListElementType ElementType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}

		/// <summary>
		/// Returns the current id for the three listed element types. Any other _nodeType value
		/// throws SoException, so ElementType has to be set first.
		/// </summary>
		public int Key
		{
			get
			{
				switch (_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return this.AmountClassId;

					default:
						throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
				}
			}
		}

		/// <summary>
		/// The list element's value is the row object itself.
		/// </summary>
		public object Value
		{
			get { return this; }
		}

		#endregion

		#region Inner Primary Key

		/// <summary>
		/// For the inner primary key of a table.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			// Uses the current id rather than the persisted one. That is why InnerFieldValuePairs
			// refuses an update when the two ids differ.
			get { return S.Parameter(System.Convert.ToInt32(_currentAmountClassId)); }
		}

		/// <summary>
		/// For the inner primary key of a table.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.AmountClassId; }
		}
		#endregion

		#region IsDirty

		/// <summary>
		/// true if the current table row is considered new, see description in table docs:
		/// 'Represents a query to IDO about a row in the AmountClass-table.'
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only the persisted id counts, so a freshly created row and one after SetRowAsNew
				// are both new whatever their other fields hold.
				return (_persistedAmountClassId == default(int));
			}
		}

		/// <summary>
		/// Used to reset a non-new row to become new and force a save to create a new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted id makes IsNew true. Setting the current id to -1 makes
			// IsDirty true even with no other edits, and the next InnerFieldValuePairs lists every
			// column with AmountClassId as -1. All other persisted fields keep their old values.
			_persistedAmountClassId = default(int);
			_currentAmountClassId = -1;
		}

		/// <summary>
		/// If true, the current field values differ from the persisted field values,
		/// and a save will result in a SQL statement.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares each current field with its persisted twin, the key included. Strings
				// compare by value, doubles and dates by exact equality.
				return (_currentAmountClassId != _persistedAmountClassId)
					|| (_currentName != _persistedName)
					|| (_currentRank != _persistedRank)
					|| (_currentTooltip != _persistedTooltip)
					|| (_currentDeleted != _persistedDeleted)
					|| (_currentAmountFrom != _persistedAmountFrom)
					|| (_currentAmountTo != _persistedAmountTo)
					|| (_currentCurrencyId != _persistedCurrencyId)
					|| (_currentRegistered != _persistedRegistered)
					|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					|| (_currentUpdated != _persistedUpdated)
					|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					|| (_currentUpdatedCount != _persistedUpdatedCount);
			}
		}
		#endregion

		#region InnerFieldValuePairs

		/// <summary>
		/// Returns the field-value pairs that has changed (and thus needs to be saved to db).
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends every column, the key included. An existing row sends only
				// changed columns. For example, an existing row whose Rank went from 1 to 2 and
				// nothing else yields a collection holding only Rank.
				ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.AmountClassId] = S.Parameter(_currentAmountClassId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fieldValuePairs[_tableInfo.AmountFrom] = S.Parameter(_currentAmountFrom);
					fieldValuePairs[_tableInfo.AmountTo] = S.Parameter(_currentAmountTo);
					fieldValuePairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					return fieldValuePairs;
				}
				else if (_currentAmountClassId != _persistedAmountClassId)
				{
					// An UPDATE is keyed by the current id through InnerPrimaryKeyValue, so a
					// saved row whose current id drifted from its persisted id would write to a
					// different record. It is refused instead.
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. AmountClass.AmountClassId) should be the same for an SQL UPDATE command!", true);
				}

				if (_currentName != _persistedName)
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
				if (_currentRank != _persistedRank)
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
				if (_currentTooltip != _persistedTooltip)
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
				if (_currentDeleted != _persistedDeleted)
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
				if (_currentAmountFrom != _persistedAmountFrom)
					fieldValuePairs[_tableInfo.AmountFrom] = S.Parameter(_currentAmountFrom);
				if (_currentAmountTo != _persistedAmountTo)
					fieldValuePairs[_tableInfo.AmountTo] = S.Parameter(_currentAmountTo);
				if (_currentCurrencyId != _persistedCurrencyId)
					fieldValuePairs[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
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

				return fieldValuePairs;
			}
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Read-only here. The current id changes only through SetPrimaryKey, Reset, SetRowAsNew or
		/// IdxAmountClassId.UpdateRow.
		/// </summary>
		public virtual int AmountClassId
		{
			get { return _currentAmountClassId; }
		}

		/// <summary>
		/// Like every setter below, this writes only the current field. Persisted values change
		/// only in OnLoad and OnSavedAsync, so setting a value back to its persisted one clears the
		/// dirtiness for that column.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				if (_currentName != value)
					_currentName = value;
			}
		}

		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				if (_currentRank != value)
					_currentRank = value;
			}
		}

		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				if (_currentTooltip != value)
					_currentTooltip = value;
			}
		}

		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
			{
				if (_currentDeleted != value)
					_currentDeleted = value;
			}
		}

		public virtual double AmountFrom
		{
			get { return _currentAmountFrom; }
			set
			{
				if (_currentAmountFrom != value)
					_currentAmountFrom = value;
			}
		}

		public virtual double AmountTo
		{
			get { return _currentAmountTo; }
			set
			{
				if (_currentAmountTo != value)
					_currentAmountTo = value;
			}
		}

		public virtual int CurrencyId
		{
			get { return _currentCurrencyId; }
			set
			{
				if (_currentCurrencyId != value)
					_currentCurrencyId = value;
			}
		}

		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}

		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}

		public virtual System.DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}

		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}

		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}
		#endregion

		/// <summary>
		/// Discards edits by copying every persisted value over its current one, after which
		/// IsDirty is false. OnLoad relies on this to fill the current fields.
		/// </summary>
		protected override void Reset()
		{
			_currentAmountClassId = _persistedAmountClassId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentAmountFrom = _persistedAmountFrom;
			_currentAmountTo = _persistedAmountTo;
			_currentCurrencyId = _persistedCurrencyId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		#region OnLoad / SetPrimaryKey / OnSaveAsync / OnSavedAsync

		/// <summary>
		/// The table info is cast to AmountClassTableInfo and each column is unboxed to its exact
		/// type. The reader must return exactly these boxed types, or the cast throws.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (AmountClassTableInfo)tableInfo;
			_persistedAmountClassId = (int)reader[_tableInfo.AmountClassId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedAmountFrom = (double)reader[_tableInfo.AmountFrom];
			_persistedAmountTo = (double)reader[_tableInfo.AmountTo];
			_persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Must run after all persisted assignments so the current fields copy the freshly read
			// values.
			Reset();
		}

		/// <summary>
		/// Only the current id changes. The persisted id stays 0, so the row remains IsNew until
		/// OnSavedAsync promotes the values after a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentAmountClassId = primaryKey;
		}

		/// <summary>
		/// Called just before the SQL is executed in save. If overriding in a sub class,
		/// be sure to call base.OnSave(pkValue). 
		/// </summary>
		/// <param name="batchSave"></param>
		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			// Adds nothing of its own and only forwards to the base, which keeps the override
			// chain intact for subclasses.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after save - but within the same database transaction. 
		/// Make sure sub classes call this method with base.OnSaved(bSucceeded).
		/// </summary>
		/// <param name="bSucceeded"></param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Current values become persisted only after a successful insert or update. Afterwards
			// IsDirty is false, and IsNew is false once a nonzero id was assigned. On failure, or
			// for any other SQL type, the persisted snapshot stays as it was.
			if (bSucceeded)
			{
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedAmountClassId = _currentAmountClassId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedAmountFrom = _currentAmountFrom;
					_persistedAmountTo = _currentAmountTo;
					_persistedCurrencyId = _currentCurrencyId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// Runs after the copy, so whatever the base does here already sees the updated
			// persisted values.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region Validate

		/// <summary>
		/// Each current field, the key included, is passed by ref, so the validator can replace
		/// current values in place before they are saved.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentAmountClassId, _tableInfo.AmountClassId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentAmountFrom, _tableInfo.AmountFrom);
			rowValidator.ValidateField(ref _currentAmountTo, _tableInfo.AmountTo);
			rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion

		#region AmountClassRowIdxBase

		[ExcludeFromCodeCoverage]
		/// <summary>
		/// Represents a query to IDO about the AmountClass-table.
		/// </summary>
		public abstract partial class AmountClassRowIdxBase : IdxBase<AmountClassTableInfo>
		{
			/// <summary>
			/// Every index over this table starts from the table info supplied by TablesInfo, and
			/// rows built from an index take it over in their constructor.
			/// </summary>
			protected AmountClassRowIdxBase()
				: base(TablesInfo.GetAmountClassTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			/// <summary>
			/// Get the table info for that the object belongs to.
			/// </summary>
			public AmountClassTableInfo AmountClassTableInfo
			{
				get { return TableInfo; }
			}

			#region ToAmountClassRow
			[CreateSyncVersion(OmitNullableDirective = true)]
			/// <summary>
			/// Get an row that contains the data in this object.
			/// </summary>
			public async Task<AmountClassRow> ToAmountClassRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The overload without a handler passes null as the load handler.
				return await ToAmountClassRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AmountClassRow> ToAmountClassRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index itself goes to the factory, so the new row's constructor picks up this
				// index's table info before RowLoadAsync runs the query.
				AmountClassRow row = (AmountClassRow)ClassFactory.Create(typeof(AmountClassRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			#endregion

			#region ToAmountClassRows
			[CreateSyncVersion(OmitNullableDirective = true)]
			/// <summary>
			/// Get a collection of rows that contains the data in this object.
			/// </summary>
			public async Task<AmountClassRows> ToAmountClassRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToAmountClassRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<AmountClassRows> ToAmountClassRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and loaded by RowsLoadAsync, with an
				// optional handler factory for the individual rows.
				AmountClassRows rows = new AmountClassRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}
		#endregion
		#region AmountClassRowIdx

		[ExcludeFromCodeCoverage]
		/// <summary>
		/// Represents a query to IDO about the AmountClass-table.
		/// </summary>
		public abstract class AmountClassRowIdx : AmountClassRowIdxBase
		{
			protected AmountClassRowIdx()
			{
			}
		}
		#endregion

		#region IdxAmountClassId
		[ExcludeFromCodeCoverage]
		public class IdxAmountClassId : AmountClassRowIdx
		{
			int _amountClassId;
			public IdxAmountClassId(int amountClassId) : base()
			{
				_amountClassId = amountClassId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches rows whose AmountClassId equals the id given to the constructor.
				get { return TableInfo.AmountClassId.Equal(S.Parameter(_amountClassId)); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AmountClassRow row = (AmountClassRow)baseRow;

				// Writes the protected current field directly, since the AmountClassId property
				// has no setter. The persisted id is left alone.
				row._currentAmountClassId = _amountClassId;
			}
		}
		#endregion
		#region IdxName
		[ExcludeFromCodeCoverage]
		public class IdxName : AmountClassRowIdx
		{
			string _name;
			public IdxName(string name) : base()
			{
				_name = name;
			}

			protected override Restriction InnerRestriction
			{
				// Matches rows whose Name equals the name given to the constructor.
				get { return TableInfo.Name.Equal(S.Parameter(_name)); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AmountClassRow row = (AmountClassRow)baseRow;

				// Only the current name is set, so for a new row the name differs from the
				// persisted empty string and counts as an edit.
				row._currentName = _name;
			}
		}
		#endregion
		#region CustomSearch

		[ExcludeFromCodeCoverage]
		/// <summary>
		/// Represents a query to IDO about a row in the AmountClass-table.
		/// </summary>
		public sealed class CustomSearch : AmountClassRowIdx
		{
			/// <summary>
			/// The restriction stays null until the caller sets or combines one. The order is
			/// created in the constructor and is only readable, so callers add sort terms to that
			/// same object.
			/// </summary>
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// The restriction (SQL WHERE) used to query for the data.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The restriction (SQL WHERE) used to query for the data.
			/// </summary>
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
			/// AND the specified restriction to the existing restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the restriction, and later calls wrap the existing
				// one. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives ((a Or b) And c), built left to right.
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
			/// OR the specified restriction to the existing restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd but joining with Or. On a null restriction it simply
				// stores the argument.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

			/// <summary>
			/// A custom search has no single key value, so it copies nothing into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
		}
		#endregion
	}
}
