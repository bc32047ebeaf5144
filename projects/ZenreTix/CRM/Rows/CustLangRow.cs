/*
 * Maps one CustLang table row onto an object that keeps each column twice: a persisted value from
 * the last load or successful save, and a current value that callers edit. OnLoad fills the
 * persisted values from a reader and Reset copies them into current. IsDirty compares the two
 * sets, InnerFieldValuePairs turns the differences (or every field, for a new row) into write
 * parameters, and OnSavedAsync copies current back into persisted after a successful insert or
 * update. The nested index classes say which row to fetch: IdxCustLangId by primary key and
 * CustomSearch by a restriction the caller builds, both loading through CustLangRowIdxBase.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization.Kb;
using ZenreTix.CRM.Scripting;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
#pragma warning disable 1591



namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class CustLangRow : TableRowBase
	{
		
		/// <summary>
		/// Set in the constructor from the index, or from TablesInfo when no index is given, and
		/// replaced by OnLoad with the table info the reader was read against; every field lookup
		/// below goes through it.
		/// </summary>
		private CustLangTableInfo _tableInfo;

		/// <summary>
		/// Each column has a persisted/current pair: persisted is what the database held at the
		/// last load or save, current is what callers see and edit. IsDirty, InnerFieldValuePairs,
		/// Reset and OnSavedAsync all depend on these pairs staying in step.
		/// </summary>
		protected int _persistedCustLangId;
		protected int _persistedKbRoot;
		protected short _persistedIsDefault;
		protected int _currentCustLangId;
		protected int _currentKbRoot;
		protected short _currentIsDefault;
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lowercasing and removing underscores, so "Cust_Lang_Id",
				// "CUSTLANGID" and "id" all resolve to the primary key; any other name throws
				// ArgumentException.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "custlangid":
					return this.CustLangId;
					
					case "name":
					return this.Name;
					
					case "langcode":
					return this.LangCode;
					
					case "virtualdomain":
					return this.VirtualDomain;
					
					case "webdomains":
					return this.WebDomains;
					
					case "emaildomains":
					return this.EmailDomains;
					
					case "emailheader":
					return this.EmailHeader;
					
					case "kbroot":
					return this.KbRoot;
					
					case "isdefault":
					return this.IsDefault;
					
					case "isocode":
					return this.IsoCode;
					
					default:	throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are cast, not converted, so a boxed value of the wrong type throws
				// InvalidCastException, and null for KbRoot or IsDefault throws
				// NullReferenceException on unboxing; null is accepted for the string columns.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "custlangid":
					// The key is read-only through this indexer; it changes only through
					// SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.", true);
					
					case "name":
					this.Name = (String)value;
					return;
					
					case "langcode":
					this.LangCode = (String)value;
					return;
					
					case "virtualdomain":
					this.VirtualDomain = (String)value;
					return;
					
					case "webdomains":
					this.WebDomains = (String)value;
					return;
					
					case "emaildomains":
					this.EmailDomains = (String)value;
					return;
					
					case "emailheader":
					this.EmailHeader = (String)value;
					return;
					
					case "kbroot":
					this.KbRoot = (Int32)value;
					return;
					
					case "isdefault":
					this.IsDefault = (Int16)value;
					return;
					
					case "isocode":
					this.IsoCode = (String)value;
					return;
					
					default:	throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Follows the same name matching and casting rules as the indexer setter, with the primary
		/// key refused in the same way.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "custlangid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
				
				case "name":
				this.Name = (String)value;
				return;
				
				case "langcode":
				this.LangCode = (String)value;
				return;
				
				case "virtualdomain":
				this.VirtualDomain = (String)value;
				return;
				
				case "webdomains":
				this.WebDomains = (String)value;
				return;
				
				case "emaildomains":
				this.EmailDomains = (String)value;
				return;
				
				case "emailheader":
				this.EmailHeader = (String)value;
				return;
				
				case "kbroot":
				this.KbRoot = (Int32)value;
				return;
				
				case "isdefault":
				this.IsDefault = (Int16)value;
				return;
				
				case "isocode":
				this.IsoCode = (String)value;
				return;
				
				default:	throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Because && binds tighter than ||, a loaded row answers only for fields of this exact
			// TableInfo instance, while a new row answers for any table info that IsSameTable
			// accepts; any other field gets null.
			if (field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					// A field the current user may not read returns the type's empty value (0,
					// empty string or (short)0) instead of the stored one, so callers cannot tell
					// a hidden value from a blank one.
					return _sentries.FieldRight(_tableInfo.CustLangId).CanDo(EFieldRight.Read)?_persistedCustLangId:0;
					
					case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)?_persistedName:string.Empty;
					
					case "langcode":
					return _sentries.FieldRight(_tableInfo.LangCode).CanDo(EFieldRight.Read)?_persistedLangCode:string.Empty;
					
					case "virtualdomain":
					return _sentries.FieldRight(_tableInfo.VirtualDomain).CanDo(EFieldRight.Read)?_persistedVirtualDomain:string.Empty;
					
					case "webdomains":
					return _sentries.FieldRight(_tableInfo.WebDomains).CanDo(EFieldRight.Read)?_persistedWebDomains:string.Empty;
					
					case "emaildomains":
					return _sentries.FieldRight(_tableInfo.EmailDomains).CanDo(EFieldRight.Read)?_persistedEmailDomains:string.Empty;
					
					case "emailheader":
					return _sentries.FieldRight(_tableInfo.EmailHeader).CanDo(EFieldRight.Read)?_persistedEmailHeader:string.Empty;
					
					case "kbroot":
					return _sentries.FieldRight(_tableInfo.KbRoot).CanDo(EFieldRight.Read)?_persistedKbRoot:0;
					
					case "isdefault":
					return _sentries.FieldRight(_tableInfo.IsDefault).CanDo(EFieldRight.Read)?_persistedIsDefault:(short)0;
					
					case "isocode":
					return _sentries.FieldRight(_tableInfo.IsoCode).CanDo(EFieldRight.Read)?_persistedIsoCode:string.Empty;
					
					default:	throw new ArgumentException("Unknown field: " + field.Name);
				}
				
				return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, but a name that matches no case
			// falls out of the switch and yields false instead of throwing.
			if (field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					return _sentries.FieldRight(_tableInfo.CustLangId).CanDo(EFieldRight.Read);
					
					case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					
					case "langcode":
					return _sentries.FieldRight(_tableInfo.LangCode).CanDo(EFieldRight.Read);
					
					case "virtualdomain":
					return _sentries.FieldRight(_tableInfo.VirtualDomain).CanDo(EFieldRight.Read);
					
					case "webdomains":
					return _sentries.FieldRight(_tableInfo.WebDomains).CanDo(EFieldRight.Read);
					
					case "emaildomains":
					return _sentries.FieldRight(_tableInfo.EmailDomains).CanDo(EFieldRight.Read);
					
					case "emailheader":
					return _sentries.FieldRight(_tableInfo.EmailHeader).CanDo(EFieldRight.Read);
					
					case "kbroot":
					return _sentries.FieldRight(_tableInfo.KbRoot).CanDo(EFieldRight.Read);
					
					case "isdefault":
					return _sentries.FieldRight(_tableInfo.IsDefault).CanDo(EFieldRight.Read);
					
					case "isocode":
					return _sentries.FieldRight(_tableInfo.IsoCode).CanDo(EFieldRight.Read);
				}
				
				return false;
		}
		/// <summary>
		/// Rows built from an index take that index's table info, so the later load and key
		/// restriction use the same table description.
		/// </summary>
		protected internal CustLangRow(CustLangRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetCustLangTableInfo();
		}
		
		public static CustLangRow CreateNew()
		{
			return (CustLangRow)ClassFactory.Create(typeof(CustLangRow));
		}

		/// <summary>
		/// When the reader's key column is null, the row is returned unloaded, so it stays new with
		/// empty fields rather than raising an error.
		/// </summary>
		public static CustLangRow GetFromReader(SoDataReader reader, CustLangTableInfo tableInfo)
		{
            var row = CustLangRow.CreateNew();

			if (reader[tableInfo.CustLangId] != null) {
				row.Load (reader, tableInfo);
            }

			return row;
		}

		/// <summary>
		/// The Zomp source generator emits a synchronous twin of each method marked
		/// CreateSyncVersion, without the Async suffix.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CustLangRow> GetFromCustomSearchAsync(CustLangRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCustLangRowAsync(cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CustLangRow> GetFromIdxCustLangIdAsync(int custLangId, CancellationToken cancellationToken = default)
		{
			CustLangRow.IdxCustLangId idx = new CustLangRow.IdxCustLangId(custLangId);
			return await idx.ToCustLangRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		
		public CustLangTableInfo CustLangTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Delegates to RowDefaulter, which receives the whole row together with the chosen
		/// strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Lists the flags, the current key and each non-empty string column, leaving a
			// trailing separator. Example: a new row named English with code en gives "CustLang
			// [New] (0) English, en, ". KbRoot and IsDefault are never shown.
			string debugInfo = "CustLang ";

			if (IsNew)
				debugInfo += "[New] ";
			
			if (IsDirty)
				debugInfo += "[Dirty] ";
			
			debugInfo += "(" + CustLangId.ToString() + ") ";
			if (_currentName != string.Empty)
				debugInfo += _currentName + ", ";
			if (_currentLangCode != string.Empty)
				debugInfo += _currentLangCode + ", ";
			if (_currentVirtualDomain != string.Empty)
				debugInfo += _currentVirtualDomain + ", ";
			if (_currentWebDomains != string.Empty)
				debugInfo += _currentWebDomains + ", ";
			if (_currentEmailDomains != string.Empty)
				debugInfo += _currentEmailDomains + ", ";
			if (_currentEmailHeader != string.Empty)
				debugInfo += _currentEmailHeader + ", ";
			if (_currentIsoCode != string.Empty)
				debugInfo += _currentIsoCode + ", ";

			return debugInfo;
		}
		
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one, so an index's UpdateRow or
				// SetPrimaryKey affects which row this points at.
				return S.Parameter(Convert.ToInt32(_currentCustLangId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.CustLangId;
			}
		}
		
		public override bool IsNew
		{
			get
			{
				// Zero in the persisted key marks a row that has never been loaded or saved;
				// OnLoad with a real key, or a successful save, clears it.
				return _persistedCustLangId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			// Current is set to -1 while persisted becomes 0, so IsDirty turns true through the
			// key comparison even if no other field differs.
			_persistedCustLangId = 0;
			_currentCustLangId = -1;
		}
		
		public override bool IsDirty
		{
			get
			{
				// Key, strings and numbers are compared by value (string != is ordinal content
				// comparison), so setting a field back to its persisted value makes the row clean
				// again.
				return 
					
					_currentCustLangId != _persistedCustLangId || 
					_currentName != _persistedName || 
					_currentLangCode != _persistedLangCode || 
					_currentVirtualDomain != _persistedVirtualDomain || 
					_currentWebDomains != _persistedWebDomains || 
					_currentEmailDomains != _persistedEmailDomains || 
					_currentEmailHeader != _persistedEmailHeader || 
					_currentKbRoot != _persistedKbRoot || 
					_currentIsDefault != _persistedIsDefault || 
					_currentIsoCode != _persistedIsoCode;				
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairsWrite = new ArgumentParameterCollection();
				// For an insert, every column, including the current key, is sent so that the new
				// record is complete.
				if (IsNew)
				{
					
					fieldValuePairsWrite[_tableInfo.CustLangId] = S.Parameter(_currentCustLangId);
					fieldValuePairsWrite[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairsWrite[_tableInfo.LangCode] = S.Parameter(_currentLangCode);
					fieldValuePairsWrite[_tableInfo.VirtualDomain] = S.Parameter(_currentVirtualDomain);
					fieldValuePairsWrite[_tableInfo.WebDomains] = S.Parameter(_currentWebDomains);
					fieldValuePairsWrite[_tableInfo.EmailDomains] = S.Parameter(_currentEmailDomains);
					fieldValuePairsWrite[_tableInfo.EmailHeader] = S.Parameter(_currentEmailHeader);
					fieldValuePairsWrite[_tableInfo.KbRoot] = S.Parameter(_currentKbRoot);
					fieldValuePairsWrite[_tableInfo.IsDefault] = S.Parameter(_currentIsDefault, true);
					fieldValuePairsWrite[_tableInfo.IsoCode] = S.Parameter(_currentIsoCode);
				}
				else
				{
					// An update is addressed by key, so a current key that differs from the
					// persisted one is refused rather than silently writing to a different record.
					if (_currentCustLangId != _persistedCustLangId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CustLang.CustLangId) should be the same for an SQL UPDATE command!", true);
					
					// Only columns whose current value differs from the persisted one are written;
					// a clean row yields an empty collection.
					if (_currentName != _persistedName)
						fieldValuePairsWrite[_tableInfo.Name] = S.Parameter(_currentName);
					
					if (_currentLangCode != _persistedLangCode)
						fieldValuePairsWrite[_tableInfo.LangCode] = S.Parameter(_currentLangCode);
					
					if (_currentVirtualDomain != _persistedVirtualDomain)
						fieldValuePairsWrite[_tableInfo.VirtualDomain] = S.Parameter(_currentVirtualDomain);
					
					if (_currentWebDomains != _persistedWebDomains)
						fieldValuePairsWrite[_tableInfo.WebDomains] = S.Parameter(_currentWebDomains);
					
					if (_currentEmailDomains != _persistedEmailDomains)
						fieldValuePairsWrite[_tableInfo.EmailDomains] = S.Parameter(_currentEmailDomains);
					
					if (_currentEmailHeader != _persistedEmailHeader)
						fieldValuePairsWrite[_tableInfo.EmailHeader] = S.Parameter(_currentEmailHeader);
					
					if (_currentKbRoot != _persistedKbRoot)
						fieldValuePairsWrite[_tableInfo.KbRoot] = S.Parameter(_currentKbRoot);
					
					if (_currentIsDefault != _persistedIsDefault)
						fieldValuePairsWrite[_tableInfo.IsDefault] = S.Parameter(_currentIsDefault, true);
					
					if (_currentIsoCode != _persistedIsoCode)
						fieldValuePairsWrite[_tableInfo.IsoCode] = S.Parameter(_currentIsoCode);
				}
				
				return fieldValuePairsWrite;
			}
		}
		public virtual int CustLangId { get { return _currentCustLangId; } }
					

		public virtual string Name { 
			get
			{
				return _currentName;
			} 
			set
			{
				
				if (_currentName != value) // Only set if different - prevents dirty rows
				{
					_currentName = value;
				}
			} 
		}
					

		public virtual string LangCode { 
			get
			{
				return _currentLangCode;
			} 
			set
			{
				
				if (_currentLangCode != value) // Only set if different - prevents dirty rows
				{
					_currentLangCode = value;
				}
			} 
		}
					

		public virtual string VirtualDomain { 
			get
			{
				return _currentVirtualDomain;
			} 
			set
			{
				
				if (_currentVirtualDomain != value) // Only set if different - prevents dirty rows
				{
					_currentVirtualDomain = value;
				}
			} 
		}
					

		public virtual string WebDomains { 
			get
			{
				return _currentWebDomains;
			} 
			set
			{
				
				if (_currentWebDomains != value) // Only set if different - prevents dirty rows
				{
					_currentWebDomains = value;
				}
			} 
		}
					

		public virtual string EmailDomains { 
			get
			{
				return _currentEmailDomains;
			} 
			set
			{
				
				if (_currentEmailDomains != value) // Only set if different - prevents dirty rows
				{
					_currentEmailDomains = value;
				}
			} 
		}
					

		public virtual string EmailHeader { 
			get
			{
				return _currentEmailHeader;
			} 
			set
			{
				
				if (_currentEmailHeader != value) // Only set if different - prevents dirty rows
				{
					_currentEmailHeader = value;
				}
			} 
		}
					

		public virtual int KbRoot { 
			get
			{
				return _currentKbRoot;
			} 
			set
			{
				
				if (_currentKbRoot != value) // Only set if different - prevents dirty rows
				{
					_currentKbRoot = value;
				}
			} 
		}
					

		public virtual short IsDefault { 
			get
			{
				return _currentIsDefault;
			} 
			set
			{
				
				if (_currentIsDefault != value) // Only set if different - prevents dirty rows
				{
					_currentIsDefault = value;
				}
			} 
		}
					

		public virtual string IsoCode { 
			get
			{
				return _currentIsoCode;
			} 
			set
			{
				
				if (_currentIsoCode != value) // Only set if different - prevents dirty rows
				{
					_currentIsoCode = value;
				}
			} 
		}
		/// <summary>
		/// Strings start as empty rather than null so that the dirty checks and ToString behave the
		/// same before any load.
		/// </summary>
		protected string _persistedName = string.Empty;
		protected string _persistedLangCode = string.Empty;
		protected string _persistedVirtualDomain = string.Empty;
		protected string _persistedWebDomains = string.Empty;
		protected string _persistedEmailDomains = string.Empty;
		protected string _persistedEmailHeader = string.Empty;
		protected string _persistedIsoCode = string.Empty;
		protected string _currentName = string.Empty;
		protected string _currentLangCode = string.Empty;
		protected string _currentVirtualDomain = string.Empty;
		protected string _currentWebDomains = string.Empty;
		protected string _currentEmailDomains = string.Empty;
		protected string _currentEmailHeader = string.Empty;
		protected string _currentIsoCode = string.Empty;
		
		/// <summary>
		/// Discards unsaved edits by copying every persisted value over its current counterpart;
		/// afterwards IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			
			this._currentCustLangId = this._persistedCustLangId;
			this._currentName = this._persistedName;
			this._currentLangCode = this._persistedLangCode;
			this._currentVirtualDomain = this._persistedVirtualDomain;
			this._currentWebDomains = this._persistedWebDomains;
			this._currentEmailDomains = this._persistedEmailDomains;
			this._currentEmailHeader = this._persistedEmailHeader;
			this._currentKbRoot = this._persistedKbRoot;
			this._currentIsDefault = this._persistedIsDefault;
			this._currentIsoCode = this._persistedIsoCode;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Casting to CustLangTableInfo means a reader built for another table description
			// fails here with InvalidCastException before any field is read.
			this._tableInfo = (CustLangTableInfo)tableInfo;
			this._persistedCustLangId = (int)reader[_tableInfo.CustLangId];
			this._persistedName = (string)reader[_tableInfo.Name];
			this._persistedLangCode = (string)reader[_tableInfo.LangCode];
			this._persistedVirtualDomain = (string)reader[_tableInfo.VirtualDomain];
			this._persistedWebDomains = (string)reader[_tableInfo.WebDomains];
			this._persistedEmailDomains = (string)reader[_tableInfo.EmailDomains];
			this._persistedEmailHeader = (string)reader[_tableInfo.EmailHeader];
			this._persistedKbRoot = (int)reader[_tableInfo.KbRoot];
			this._persistedIsDefault = (short)reader[_tableInfo.IsDefault];
			this._persistedIsoCode = (string)reader[_tableInfo.IsoCode];
			// Reset must come after all persisted values are set, so that the freshly loaded row
			// starts with current equal to persisted and reports clean.
			this.Reset();
		}
		
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the persisted key stays as it was until OnSavedAsync
			// copies it over after a successful insert.
			this._currentCustLangId = primaryKey;
		}
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			
			// Only a successful insert or update moves current into persisted; on failure both
			// sets are left as they were, so the row stays dirty and the save can be retried.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				
				// After this copy IsDirty is false, and IsNew is false whenever the saved key is
				// non-zero. The base handler runs afterwards and sees the row already in that
				// state.
				_persistedCustLangId = _currentCustLangId;
				_persistedName = _currentName;
				_persistedLangCode = _currentLangCode;
				_persistedVirtualDomain = _currentVirtualDomain;
				_persistedWebDomains = _currentWebDomains;
				_persistedEmailDomains = _currentEmailDomains;
				_persistedEmailHeader = _currentEmailHeader;
				_persistedKbRoot = _currentKbRoot;
				_persistedIsDefault = _currentIsDefault;
				_persistedIsoCode = _currentIsoCode;
			}
			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			
			// Each current field is passed by ref, so the validator can read it and also replace
			// its value before a save.
			rowValidator.ValidateField(ref _currentCustLangId, _tableInfo.CustLangId);
				
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
				
			rowValidator.ValidateField(ref _currentLangCode, _tableInfo.LangCode);
				
			rowValidator.ValidateField(ref _currentVirtualDomain, _tableInfo.VirtualDomain);
				
			rowValidator.ValidateField(ref _currentWebDomains, _tableInfo.WebDomains);
				
			rowValidator.ValidateField(ref _currentEmailDomains, _tableInfo.EmailDomains);
				
			rowValidator.ValidateField(ref _currentEmailHeader, _tableInfo.EmailHeader);
				
			rowValidator.ValidateField(ref _currentKbRoot, _tableInfo.KbRoot);
				
			rowValidator.ValidateField(ref _currentIsDefault, _tableInfo.IsDefault);
				
			rowValidator.ValidateField(ref _currentIsoCode, _tableInfo.IsoCode);
		}

		public static CustLangRow GetFromCustomSearch(CustLangRow.CustomSearch query)
		{
			return query.ToCustLangRow();
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class CustLangRowIdxBase : IdxBase<CustLangTableInfo>
		{
			/// <summary>
			/// Each implicit conversion runs a new synchronous load through ToCustLangRow or
			/// ToCustLangRows; assigning the same index twice queries twice.
			/// </summary>
			public static implicit operator CustLangRow(CustLangRowIdxBase pThis)
			{
			    return pThis.ToCustLangRow();
			}

			public static implicit operator CustLangRows(CustLangRowIdxBase pThis)
			{
			    return pThis.ToCustLangRows();
			}

			/// <summary>
			/// Every index is bound to the shared CustLang table info from TablesInfo.
			/// </summary>
			protected CustLangRowIdxBase()
				: base(TablesInfo.GetCustLangTableInfo()) {}
			
			#region BaseMethods
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public CustLangTableInfo CustLangTableInfo { get { return TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustLangRow> ToCustLangRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCustLangRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustLangRow> ToCustLangRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created with this index as its constructor argument, so the row takes
				// the index's table info and loads through the index's restriction.
				CustLangRow row = (CustLangRow)ClassFactory.Create(typeof(CustLangRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			
			
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustLangRows> ToCustLangRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCustLangRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<CustLangRows> ToCustLangRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection receives this index and loads every matching row, using the
				// optional factory to create a handler for each row.
				ZenreTix.CRM.Rows.CustLangRows rows = new ZenreTix.CRM.Rows.CustLangRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			
			
			public CustLangRow ToCustLangRow()
			{
				return ToCustLangRow(null);
			}
			
			public CustLangRow ToCustLangRow(ITableRowLoadHandler handler)
			{
				CustLangRow row = (CustLangRow)ClassFactory.Create(typeof(CustLangRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			
			public CustLangRows ToCustLangRows()
			{
				return ToCustLangRows((ITableRowLoadHandlerFactory)null);
			}
			
			public CustLangRows ToCustLangRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				CustLangRows rows = new CustLangRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}
		
		[ExcludeFromCodeCoverage]
		public abstract class CustLangRowIdx : CustLangRowIdxBase
		{
			protected CustLangRowIdx() : base() {}
		}
		
		
		[ExcludeFromCodeCoverage]
		public class IdxCustLangId : CustLangRowIdx
		{
			private int _custLangId;
			
			public IdxCustLangId(int custLangId)
			{
				_custLangId = custLangId;
			}
			
			/// <summary>
			/// Writes the searched id straight into the row's current key field, which the nested
			/// class may access because it sits inside CustLangRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				CustLangRow row = (CustLangRow)baseRow;
				row._currentCustLangId = _custLangId;
			}
			
			/// <summary>
			/// Restricts the query to the single row whose key equals the id given to the
			/// constructor.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.CustLangId.Equal(S.Parameter(_custLangId)); } }
			
			
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CustLangRowIdx
		{
			#region Fields and Constructors
			/// <summary>
			/// Stays null until a restriction is assigned or added, so a CustomSearch with no
			/// restriction passes null to the base select.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;

			public CustomSearch()
			{
				// The sort order exists from construction and its property has no setter, so
				// callers change the existing object rather than replacing it.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion
			
			#region Overrides
			
			/// <summary>
			/// Left empty: a custom search has no single key to place into the row before it loads.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction { get { return this._restriction; } }
			protected override OrderBy InnerOrderBy { get { return this._orderBy; } }
			#endregion
			
			#region Properties
			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return this._orderBy; }
			}
			#endregion
			
			#region "AddBy" methods
			/// <summary>
			/// The first call just stores its argument; later calls wrap the existing restriction,
			/// so combining is left-to-right in call order. Example: RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) gives ((a Or b) And c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd, combined with Or; calling it first with an
				// empty restriction simply sets rightHandSide.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else 
					this._restriction = this._restriction.Or(rightHandSide);
			}

			#endregion
		}
		
	}
}
