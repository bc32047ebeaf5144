/*
 * Represents one PriceList table row as two parallel sets of column values: persisted values, as
 * last read or saved, and current values, as edited by callers. OnLoad fills the persisted set
 * from a reader and copies it into the current set, and edits change only the current set. IsDirty
 * compares the two sets, and InnerFieldValuePairs turns the difference into insert or update
 * parameters. After a successful insert or update, OnSavedAsync copies current back to persisted.
 * Nested index classes describe how to find rows, by primary key or by a custom restriction, and
 * load them into PriceListRow or PriceListRows objects.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DDW;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Services.BusinessLogic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class PriceListRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for every field lookup; set in the constructor and replaced in
		/// OnLoad with the table info the reader was read with.
		/// </summary>
		private PriceListTableInfo _tableInfo;
		
		/// <summary>
		/// Persisted fields hold the values last loaded or saved. A persisted primary key of 0 is
		/// what makes IsNew true, so it changes only through OnLoad, OnSavedAsync or SetRowAsNew.
		/// </summary>
		protected int   _persistedPriceListId = 0; // Primary key column
		protected string _persistedERPPriceListKey = string.Empty;
		protected int   _persistedQuoteConnectionId = 0;
		protected string _persistedName = string.Empty;
		protected string _persistedDescription = string.Empty;
		protected int   _persistedCurrencyId = 0;
		protected System.DateTime _persistedValidFrom = System.DateTime.MinValue;
		protected System.DateTime _persistedValidTo = System.DateTime.MinValue;
		protected short   _persistedIsActive = 0;
		protected short   _persistedIsERPCopy = 0;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int   _persistedRegisteredAssociateId = 0;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int   _persistedUpdatedAssociateId = 0;
		protected short   _persistedUpdatedCount = 0;
		/// <summary>
		/// Current fields hold the values callers edit, and each one pairs with a persisted field
		/// above. IsDirty, Reset, InnerFieldValuePairs and OnSavedAsync all cover the fifteen
		/// pairs, so a new column must be added to each of them.
		/// </summary>
		protected int   _currentPriceListId = 0; // Primary key column
		protected string _currentERPPriceListKey = string.Empty;
		protected int   _currentQuoteConnectionId = 0;
		protected string _currentName = string.Empty;
		protected string _currentDescription = string.Empty;
		protected int   _currentCurrencyId = 0;
		protected System.DateTime _currentValidFrom = System.DateTime.MinValue;
		protected System.DateTime _currentValidTo = System.DateTime.MinValue;
		protected short   _currentIsActive = 0;
		protected short   _currentIsERPCopy = 0;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int   _currentRegisteredAssociateId = 0;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int   _currentUpdatedAssociateId = 0;
		protected short   _currentUpdatedCount = 0;

		/// <summary>
		/// A null idx falls back to the shared PriceList table info; otherwise the row uses the
		/// index's table info, so a row loaded through an index shares its metadata.
		/// </summary>
		protected internal PriceListRow(PriceListRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetPriceListTableInfo();
		}

		/// <summary>
		/// Reads go through the virtual properties, so a subclass that overrides a property also
		/// changes what the indexer returns.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lowercasing and removing underscores, so
				// "Price_List_Id", "PRICELISTID" and "priceListId" all reach the same case; any
				// other name throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "pricelistid":
						return PriceListId;
					case "erppricelistkey":
						return ERPPriceListKey;
					case "quoteconnectionid":
						return QuoteConnectionId;
					case "name":
						return Name;
					case "description":
						return Description;
					case "currencyid":
						return CurrencyId;
					case "validfrom":
						return ValidFrom;
					case "validto":
						return ValidTo;
					case "isactive":
						return IsActive;
					case "iserpcopy":
						return IsERPCopy;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is unboxed to the column's exact type. A boxed int given for a short
				// column such as IsActive throws instead of converting, and so does null for an
				// int, short or DateTime column.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "pricelistid":
						// The primary key cannot be written by name; it changes only through
						// SetPrimaryKey, SetRowAsNew, Reset or IdxPriceListId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "erppricelistkey":
						ERPPriceListKey = (string)value;
						break;
					case "quoteconnectionid":
						QuoteConnectionId = (int)value;
						break;
					case "name":
						Name = (string)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "currencyid":
						CurrencyId = (int)value;
						break;
					case "validfrom":
						ValidFrom = (System.DateTime)value;
						break;
					case "validto":
						ValidTo = (System.DateTime)value;
						break;
					case "isactive":
						IsActive = (short)value;
						break;
					case "iserpcopy":
						IsERPCopy = (short)value;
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
		/// Repeats the name matching, casts and primary-key refusal of the indexer setter, so a
		/// change to one switch needs the same change in the other.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "pricelistid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "erppricelistkey":
					ERPPriceListKey = (string)value;
					break;
				case "quoteconnectionid":
					QuoteConnectionId = (int)value;
					break;
				case "name":
					Name = (string)value;
					break;
				case "description":
					Description = (string)value;
					break;
				case "currencyid":
					CurrencyId = (int)value;
					break;
				case "validfrom":
					ValidFrom = (System.DateTime)value;
					break;
				case "validto":
					ValidTo = (System.DateTime)value;
					break;
				case "isactive":
					IsActive = (short)value;
					break;
				case "iserpcopy":
					IsERPCopy = (short)value;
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
		/// Returns the value as last loaded or saved, not the edited one. A saved row answers only
		/// for the exact TableInfo instance it holds, while a new row accepts any table info for
		/// the same table, and fields of other tables give null. Without read right on a column,
		/// the type's default (0, empty string or DateTime.MinValue) is returned in place of the
		/// value.
		/// </summary>
		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			// Must explicitely check if it is the same table because of self referencing tables.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike IsPersistedFieldValueKnown, an unmatched column name here throws
				// ArgumentException.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "pricelistid":
						// Each column checks its own read right through _sentries, so one hidden
						// column does not hide the others.
						return (_sentries.FieldRight(_tableInfo.PriceListId)).CanDo(EFieldRight.Read) ? _persistedPriceListId : (int)0;
					case "erppricelistkey":
						return (_sentries.FieldRight(_tableInfo.ERPPriceListKey)).CanDo(EFieldRight.Read) ? _persistedERPPriceListKey : string.Empty;
					case "quoteconnectionid":
						return (_sentries.FieldRight(_tableInfo.QuoteConnectionId)).CanDo(EFieldRight.Read) ? _persistedQuoteConnectionId : (int)0;
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name)).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "description":
						return (_sentries.FieldRight(_tableInfo.Description)).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "currencyid":
						return (_sentries.FieldRight(_tableInfo.CurrencyId)).CanDo(EFieldRight.Read) ? _persistedCurrencyId : (int)0;
					case "validfrom":
						return (_sentries.FieldRight(_tableInfo.ValidFrom)).CanDo(EFieldRight.Read) ? _persistedValidFrom : System.DateTime.MinValue;
					case "validto":
						return (_sentries.FieldRight(_tableInfo.ValidTo)).CanDo(EFieldRight.Read) ? _persistedValidTo : System.DateTime.MinValue;
					case "isactive":
						return (_sentries.FieldRight(_tableInfo.IsActive)).CanDo(EFieldRight.Read) ? _persistedIsActive : (short)0;
					case "iserpcopy":
						return (_sentries.FieldRight(_tableInfo.IsERPCopy)).CanDo(EFieldRight.Read) ? _persistedIsERPCopy : (short)0;
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered)).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId)).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated)).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId)).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount)).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// The field does not belong to the primary table.
			return null;
		}

		/// <summary>
		/// Applies the same table check and read rights as GetPersistedFieldValue to say whether
		/// the persisted value may be shown. An unmatched column name falls out of the switch and
		/// gives false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Must explicitely check if it is the same table because of self referencing tables.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "pricelistid":
						return (_sentries.FieldRight(_tableInfo.PriceListId)).CanDo(EFieldRight.Read);
					case "erppricelistkey":
						return (_sentries.FieldRight(_tableInfo.ERPPriceListKey)).CanDo(EFieldRight.Read);
					case "quoteconnectionid":
						return (_sentries.FieldRight(_tableInfo.QuoteConnectionId)).CanDo(EFieldRight.Read);
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name)).CanDo(EFieldRight.Read);
					case "description":
						return (_sentries.FieldRight(_tableInfo.Description)).CanDo(EFieldRight.Read);
					case "currencyid":
						return (_sentries.FieldRight(_tableInfo.CurrencyId)).CanDo(EFieldRight.Read);
					case "validfrom":
						return (_sentries.FieldRight(_tableInfo.ValidFrom)).CanDo(EFieldRight.Read);
					case "validto":
						return (_sentries.FieldRight(_tableInfo.ValidTo)).CanDo(EFieldRight.Read);
					case "isactive":
						return (_sentries.FieldRight(_tableInfo.IsActive)).CanDo(EFieldRight.Read);
					case "iserpcopy":
						return (_sentries.FieldRight(_tableInfo.IsERPCopy)).CanDo(EFieldRight.Read);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered)).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId)).CanDo(EFieldRight.Read);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated)).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId)).CanDo(EFieldRight.Read);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount)).CanDo(EFieldRight.Read);
				}
			}

			// The field does not belong to the primary table.
			return false;
		}

		public static PriceListRow CreateNew()
		{
			// Creation goes through ClassFactory with no constructor arguments. The fresh row's
			// persisted key is 0, so IsNew is true until it is loaded or saved.
			return (PriceListRow)ClassFactory.Create(typeof(PriceListRow));
		}
			
		public static PriceListRow GetFromReader(SoDataReader reader, PriceListTableInfo tableInfo)
		{
			PriceListRow s = CreateNew();

			// If the reader holds no value for the primary key column, the row is returned
			// unloaded and still new rather than null.
			if (reader[tableInfo.PriceListId] != null)
				s.Load(reader, tableInfo);

			return s;
		}

		/// <summary>
		/// Delegates to the search object's own row conversion, so the search's restriction and
		/// order decide which row is loaded.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<PriceListRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) => await query.ToPriceListRowAsync(cancellationToken);

		public static PriceListRow GetFromCustomSearch(CustomSearch query) => query.ToPriceListRow();

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<PriceListRow> GetFromIdxPriceListIdAsync(int priceListId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index restricts the load to PriceListId equal to priceListId;
			// ToPriceListRowAsync builds the row with this index as its source and then loads it.
			var idx = new IdxPriceListId(priceListId);
			var row = await idx.ToPriceListRowAsync(cancellationToken);
			return row;
		}
			
		public override TableInfo TableInfo => _tableInfo;

		public PriceListTableInfo PriceListTableInfo => _tableInfo;
		
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a label from the current key and the non-empty text columns, and each included
		/// text keeps a trailing ", ". Example: a saved, unchanged row with id 12, name "Standard",
		/// and empty key and description gives "PriceList (12) Standard, ".
		/// </summary>
		public override string ToString()
		{
			string s = "PriceList ";
			if (this.IsNew)
				s += "[New] ";
			if (this.IsDirty)
				s += "[Dirty] ";
			s += "(" + PriceListId.ToString() + ") ";
			if (_currentERPPriceListKey != string.Empty)
				s += _currentERPPriceListKey + ", ";
			if (_currentName != string.Empty)
				s += _currentName + ", ";
			if (_currentDescription != string.Empty)
				s += _currentDescription + ", ";
			return s;
		}

		/// <summary>
		/// Uses the current key, so after SetPrimaryKey this already reports the key assigned for
		/// an insert.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => S.Parameter(System.Convert.ToInt32(_currentPriceListId));

		protected override FieldInfo InnerPrimaryKey => _tableInfo.PriceListId;

		/// <summary>
		/// Only the persisted key decides newness: a key set by SetPrimaryKey does not count as
		/// saved until OnSavedAsync copies it across.
		/// </summary>
		public override bool IsNew => _persistedPriceListId == 0;

		/// <summary>
		/// With the current key at -1 and the persisted key at 0, IsNew and IsDirty are both true,
		/// so the next save inserts. The other current values are kept and all of them go into that
		/// insert.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedPriceListId = 0;
			_currentPriceListId = -1;
		}
	
		/// <summary>
		/// Dirtiness is derived, not stored: a row is dirty while any current value differs from
		/// its persisted partner, so setting a field back to its loaded value makes the row clean
		/// again. String comparison here is ordinal and case-sensitive.
		/// </summary>
		public override bool IsDirty => _currentPriceListId != _persistedPriceListId || _currentERPPriceListKey != _persistedERPPriceListKey || _currentQuoteConnectionId != _persistedQuoteConnectionId || _currentName != _persistedName || _currentDescription != _persistedDescription || _currentCurrencyId != _persistedCurrencyId || _currentValidFrom != _persistedValidFrom || _currentValidTo != _persistedValidTo || _currentIsActive != _persistedIsActive || _currentIsERPCopy != _persistedIsERPCopy || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argparams = new ArgumentParameterCollection();

				// An insert sends every column, including the current key as it stands, for
				// example -1 after SetRowAsNew.
				if (IsNew)
				{
					argparams[_tableInfo.PriceListId] = S.Parameter(_currentPriceListId);
					argparams[_tableInfo.ERPPriceListKey] = S.Parameter(_currentERPPriceListKey);
					argparams[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
					argparams[_tableInfo.Name] = S.Parameter(_currentName);
					argparams[_tableInfo.Description] = S.Parameter(_currentDescription);
					argparams[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
					argparams[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
					argparams[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
					argparams[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
					argparams[_tableInfo.IsERPCopy] = S.Parameter(_currentIsERPCopy, true);
					argparams[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argparams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argparams[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argparams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argparams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must address the row by its persisted key, so a changed key is
					// refused instead of written.
					if (_currentPriceListId != _persistedPriceListId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PriceList.PriceListId) should be the same for an SQL UPDATE command!", true);

					// Only changed columns are added. If only Name went from "A" to "B", the
					// collection holds one entry, and an unchanged saved row gives an empty
					// collection.
					if (_currentERPPriceListKey != _persistedERPPriceListKey)
					{
						argparams[_tableInfo.ERPPriceListKey] = S.Parameter(_currentERPPriceListKey);
					}

					if (_currentQuoteConnectionId != _persistedQuoteConnectionId)
					{
						argparams[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
					}

					if (_currentName != _persistedName)
					{
						argparams[_tableInfo.Name] = S.Parameter(_currentName);
					}

					if (_currentDescription != _persistedDescription)
					{
						argparams[_tableInfo.Description] = S.Parameter(_currentDescription);
					}

					if (_currentCurrencyId != _persistedCurrencyId)
					{
						argparams[_tableInfo.CurrencyId] = S.Parameter(_currentCurrencyId);
					}

					if (_currentValidFrom != _persistedValidFrom)
					{
						argparams[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
					}

					if (_currentValidTo != _persistedValidTo)
					{
						argparams[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
					}

					if (_currentIsActive != _persistedIsActive)
					{
						argparams[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
					}

					if (_currentIsERPCopy != _persistedIsERPCopy)
					{
						argparams[_tableInfo.IsERPCopy] = S.Parameter(_currentIsERPCopy, true);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						argparams[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						argparams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						argparams[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						argparams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						argparams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}

				}

				return argparams;
			}
		}
			
		/// <summary>
		/// The key has no setter; Reset, SetPrimaryKey, SetRowAsNew and IdxPriceListId.UpdateRow
		/// are what write it.
		/// </summary>
		public virtual int PriceListId { get { return this._currentPriceListId; } }
		
		public virtual string ERPPriceListKey
		{
			get { return this._currentERPPriceListKey; }
			// The inequality check only skips a same-value write. No event is raised and no flag
			// is set, since IsDirty compares the values directly.
			set {
					if (this._currentERPPriceListKey != value)
					{	_currentERPPriceListKey = value;}
			}

		}
		
		public virtual int QuoteConnectionId
		{
			get { return this._currentQuoteConnectionId; }
			set {
					if (this._currentQuoteConnectionId != value)
					{	_currentQuoteConnectionId = value;}
			}

		}
		
		public virtual string Name
		{
			get { return this._currentName; }
			set {
					if (this._currentName != value)
					{	_currentName = value;}
			}

		}
		
		public virtual string Description
		{
			get { return this._currentDescription; }
			set {
					if (this._currentDescription != value)
					{	_currentDescription = value;}
			}

		}
		
		public virtual int CurrencyId
		{
			get { return this._currentCurrencyId; }
			set {
					if (this._currentCurrencyId != value)
					{	_currentCurrencyId = value;}
			}

		}
		
		public virtual System.DateTime ValidFrom
		{
			get { return this._currentValidFrom; }
			set {
					if (this._currentValidFrom != value)
					{	_currentValidFrom = value;}
			}

		}
		
		public virtual System.DateTime ValidTo
		{
			get { return this._currentValidTo; }
			set {
					if (this._currentValidTo != value)
					{	_currentValidTo = value;}
			}

		}
		
		/// <summary>
		/// IsActive is stored as a short, not a bool; any short value is accepted, and 0 is the
		/// field's starting value.
		/// </summary>
		public virtual short IsActive
		{
			get { return this._currentIsActive; }
			set {
					if (this._currentIsActive != value)
					{	_currentIsActive = value;}
			}

		}
		
		public virtual short IsERPCopy
		{
			get { return this._currentIsERPCopy; }
			set {
					if (this._currentIsERPCopy != value)
					{	_currentIsERPCopy = value;}
			}

		}
		
		public virtual System.DateTime Registered
		{
			get { return this._currentRegistered; }
			set {
					if (this._currentRegistered != value)
					{	_currentRegistered = value;}
			}

		}
		
		public virtual int RegisteredAssociateId
		{
			get { return this._currentRegisteredAssociateId; }
			set {
					if (this._currentRegisteredAssociateId != value)
					{	_currentRegisteredAssociateId = value;}
			}

		}
		
		public virtual System.DateTime Updated
		{
			get { return this._currentUpdated; }
			set {
					if (this._currentUpdated != value)
					{	_currentUpdated = value;}
			}

		}
		
		public virtual int UpdatedAssociateId
		{
			get { return this._currentUpdatedAssociateId; }
			set {
					if (this._currentUpdatedAssociateId != value)
					{	_currentUpdatedAssociateId = value;}
			}

		}
		
		/// <summary>
		/// UpdatedCount is written like any other column; nothing in this class increments it on
		/// save.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return this._currentUpdatedCount; }
			set {
					if (this._currentUpdatedCount != value)
					{	_currentUpdatedCount = value;}
			}

		}
		
		/// <summary>
		/// Discards edits by copying every persisted value over its current partner, which leaves
		/// IsDirty false.
		/// </summary>
		protected override void Reset()
		{
			_currentPriceListId = _persistedPriceListId;
			_currentERPPriceListKey = _persistedERPPriceListKey;
			_currentQuoteConnectionId = _persistedQuoteConnectionId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentCurrencyId = _persistedCurrencyId;
			_currentValidFrom = _persistedValidFrom;
			_currentValidTo = _persistedValidTo;
			_currentIsActive = _persistedIsActive;
			_currentIsERPCopy = _persistedIsERPCopy;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires the given table info to be a PriceListTableInfo. It replaces the
			// info set by the constructor, so later column lookups match the reader's columns.
			_tableInfo = (PriceListTableInfo)tableInfo;
			// Each column is unboxed to its exact type, so a missing value in an int, short or
			// DateTime column, or a value of another type, throws here.
			_persistedPriceListId = (int)reader[_tableInfo.PriceListId];
			_persistedERPPriceListKey = (string)reader[_tableInfo.ERPPriceListKey];
			_persistedQuoteConnectionId = (int)reader[_tableInfo.QuoteConnectionId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedCurrencyId = (int)reader[_tableInfo.CurrencyId];
			_persistedValidFrom = (System.DateTime)reader[_tableInfo.ValidFrom];
			_persistedValidTo = (System.DateTime)reader[_tableInfo.ValidTo];
			_persistedIsActive = (short)reader[_tableInfo.IsActive];
			_persistedIsERPCopy = (short)reader[_tableInfo.IsERPCopy];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset runs only after all persisted values are read, so the row starts clean with
			// current equal to persisted.
			Reset();
		}

		/// <summary>
		/// Only the current key changes, so IsNew stays true until a successful save copies it to
		/// the persisted key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPriceListId = primaryKey;
		}

		#region Save and SaveAsync

		/// <summary>
		/// Adds no PriceList-specific work; the base class performs the save.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update adopts the current values as persisted. That
				// makes the row clean and, once the current key is non-zero, no longer new. A
				// failed save, or any other SqlType, leaves both sets as they were, so the edits
				// remain pending.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedPriceListId = _currentPriceListId;
					_persistedERPPriceListKey = _currentERPPriceListKey;
					_persistedQuoteConnectionId = _currentQuoteConnectionId;
					_persistedName = _currentName;
					_persistedDescription = _currentDescription;
					_persistedCurrencyId = _currentCurrencyId;
					_persistedValidFrom = _currentValidFrom;
					_persistedValidTo = _currentValidTo;
					_persistedIsActive = _currentIsActive;
					_persistedIsERPCopy = _currentIsERPCopy;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base call comes after the copy, so anything it does already sees the persisted
			// values updated.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		public override void Validate(RowValidator rowValidator)
		{
			// Current fields are passed by ref, so the validator can read and replace each one
			// against its column's metadata; the persisted values are not touched.
			rowValidator.ValidateField(ref _currentPriceListId, _tableInfo.PriceListId);
			rowValidator.ValidateField(ref _currentERPPriceListKey, _tableInfo.ERPPriceListKey);
			rowValidator.ValidateField(ref _currentQuoteConnectionId, _tableInfo.QuoteConnectionId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
			rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
			rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
			rowValidator.ValidateField(ref _currentIsActive, _tableInfo.IsActive);
			rowValidator.ValidateField(ref _currentIsERPCopy, _tableInfo.IsERPCopy);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Base for the index types that locate PriceList rows. A subclass supplies the
		/// restriction, and the conversions here build rows and collections that take this index as
		/// their source.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PriceListRowIdxBase : IdxBase<PriceListTableInfo>
		{
			/// <summary>
			/// Assigning an index to a PriceListRow variable runs a synchronous load through
			/// ToPriceListRow, so the assignment itself does I/O.
			/// </summary>
			public static implicit operator PriceListRow(PriceListRowIdxBase pThis)
			{
			    return pThis.ToPriceListRow();
			}

			/// <summary>
			/// Likewise, assigning to a PriceListRows variable runs the synchronous collection
			/// load.
			/// </summary>
			public static implicit operator PriceListRows(PriceListRowIdxBase pThis)
			{
			    return pThis.ToPriceListRows();
			}

			/// <summary>
			/// Every index binds to the shared PriceList table info, which rows built from it then
			/// adopt in their constructor.
			/// </summary>
			protected PriceListRowIdxBase() : base(TablesInfo.GetPriceListTableInfo())
			{
			}

			/// <summary>
			/// Alias of TableInfo; the false flag makes each use a compiler warning rather than an
			/// error.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public PriceListTableInfo PriceListTableInfo => TableInfo;

			#region ToPriceListRow
			[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PriceListRow> ToPriceListRowAsync(System.Threading.CancellationToken cancellationToken = default) => await ToPriceListRowAsync(null, cancellationToken);

			[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PriceListRow> ToPriceListRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the constructor, so the row takes its table info from the
				// index before RowLoadAsync fills it.
				var row = (PriceListRow)ClassFactory.Create(typeof(PriceListRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			#endregion

			#region ToPriceListRows
			[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PriceListRows> ToPriceListRowsAsync(System.Threading.CancellationToken cancellationToken = default) => await ToPriceListRowsAsync(null, cancellationToken);

			[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<PriceListRows> ToPriceListRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, which its load then uses.
				var rows = new PriceListRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion

			public PriceListRow ToPriceListRow() => ToPriceListRow(null);
			/// <summary>
			/// Follows the same construction-then-load order as ToPriceListRowAsync, but loads
			/// synchronously.
			/// </summary>
			public PriceListRow ToPriceListRow(ITableRowLoadHandler handler)
			{
				var row = (PriceListRow)ClassFactory.Create(typeof(PriceListRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public PriceListRows ToPriceListRows() => ToPriceListRows(null);
			public PriceListRows ToPriceListRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new PriceListRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Adds no members; the concrete indexes below derive from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PriceListRowIdx : PriceListRowIdxBase
		{}

		[ExcludeFromCodeCoverage]
		public class IdxPriceListId : PriceListRowIdx
		{
			/// <summary>
			/// Key to search for, fixed at construction.
			/// </summary>
			private int _priceListId;

			public IdxPriceListId(int priceListId)
			{
				_priceListId = priceListId;
			}

			/// <summary>
			/// Copies the searched key into the row's current key, reaching the protected field
			/// directly because a nested class has access to its containing class's members.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PriceListRow)baseRow;
				row._currentPriceListId = _priceListId;
			}

			/// <summary>
			/// Matches rows whose PriceListId equals the stored key.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.PriceListId.Equal(S.Parameter(_priceListId));
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PriceListRowIdx
		{
			/// <summary>
			/// Leaves rows unchanged, since a custom search has no single key to copy in.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Starts null and is built by the Restriction setter or by RestrictionAnd and
			/// RestrictionOr.
			/// </summary>
			private Restriction _restriction;
			/// <summary>
			/// Created once and exposed only through a getter, so callers add to it rather than
			/// replace it.
			/// </summary>
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			protected override Restriction InnerRestriction => _restriction;
			protected override OrderBy InnerOrderBy => _orderBy;

			/// <summary>
			/// Setting this replaces any restriction already built by RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			public Restriction Restriction {
				get => _restriction;
				set => _restriction = value;
			}
			public OrderBy OrderBy => _orderBy;

			/// <summary>
			/// Conditions combine in call order with no other grouping: RestrictionAnd(a),
			/// RestrictionAnd(b), RestrictionOr(c) yields (a AND b) OR c. The first call on an
			/// empty search just stores its argument.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same null handling as RestrictionAnd; the new condition joins the whole existing
			/// restriction, not just its last part.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
