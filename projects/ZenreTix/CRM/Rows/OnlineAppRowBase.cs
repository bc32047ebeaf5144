namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Diagnostics;
	using ZenreTix.Data.SQL;
	using ZenreTix.Diagnostics.Tracing;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Globalization;
	using ZenreTix.Util;
	using Zomp.SyncMethodGenerator;

	using ZenreTix.CRM.Data;

	[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
	[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
	[ExcludeFromCodeCoverage]
	public class OnlineAppRecordData
	{
		public int OnlineAppId;
		public string ClientId = string.Empty;
		public string DisplayName = string.Empty;
		public string PartnerName = string.Empty;
		public short AuthorizationRevoked;
		public System.DateTime LastUsed = DateTime.MinValue;
		public System.DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public System.DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}

	[ExcludeFromCodeCoverage]
	public partial class OnlineAppRow : TableRowBase
	{
		#region << Member Data Definitions >>

		private ZenreTix.CRM.Data.OnlineAppTableInfo _tableInfo;
		protected int _persistedOnlineAppId;
		protected short _persistedAuthorizationRevoked = 0;
		protected int _persistedRegisteredAssociateId = 0;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		protected int _currentOnlineAppId;
		protected short _currentAuthorizationRevoked = 0;
		protected int _currentRegisteredAssociateId = 0;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;


		#endregion

		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched ignoring case and underscores, so "Client_Id" and
				// "CLIENTID" both reach ClientId.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "onlineappid":
						return this.OnlineAppId;
					case "clientid":
						return this.ClientId;
					case "displayname":
						return this.DisplayName;
					case "partnername":
						return this.PartnerName;
					case "authorizationrevoked":
						return this.AuthorizationRevoked;
					case "lastused":
						return this.LastUsed;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "onlineappid":
						// The primary key is read-only through the indexer; it is set only by
						// loading, SetPrimaryKey or an index query.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "clientid":
						// Values are cast directly, so a value of the wrong boxed type (for
						// example an int for a short column) throws InvalidCastException.
						this.ClientId = (string)value;
						break;
					case "displayname":
						this.DisplayName = (string)value;
						break;
					case "partnername":
						this.PartnerName = (string)value;
						break;
					case "authorizationrevoked":
						this.AuthorizationRevoked = (short)value;
						break;
					case "lastused":
						this.LastUsed = (System.DateTime)value;
						break;
					case "registered":
						this.Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Mirrors the indexer setter, including refusing the primary key, and must be kept in step
		/// with it when columns change.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "onlineappid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "clientid":
					this.ClientId = (string)value;
					break;
				case "displayname":
					this.DisplayName = (string)value;
					break;
				case "partnername":
					this.PartnerName = (string)value;
					break;
				case "authorizationrevoked":
					this.AuthorizationRevoked = (short)value;
					break;
				case "lastused":
					this.LastUsed = (System.DateTime)value;
					break;
				case "registered":
					this.Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Method returning the persisted (i.e. the value in the database (if a database value exists)) value 
		/// of a field without regarding any cached values or anything else. This method is intended to be used 
		/// with the SetDefaults / FieldMap methods (used as internal primitives).
		/// </summary>
		/// <returns>
		/// The field value as it is persisted (i.e. the value in the database (if a database value exists)).
		/// </returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// In the case where the field belongs to the same table returned by this.TableInfo 
			if(ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "onlineappid":
						// Without read rights the type's default value is returned instead of the
						// stored one, so callers cannot tell a hidden value from a real zero,
						// empty string or DateTime.MinValue.
						return _sentries.FieldRight(_tableInfo.OnlineAppId).CanDo(EFieldRight.Read) ? _persistedOnlineAppId : 0;
								
					case "clientid":
						return _sentries.FieldRight(_tableInfo.ClientId).CanDo(EFieldRight.Read) ? _persistedClientId : String.Empty;
								
					case "displayname":
						return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? _persistedDisplayName : String.Empty;
								
					case "partnername":
						return _sentries.FieldRight(_tableInfo.PartnerName).CanDo(EFieldRight.Read) ? _persistedPartnerName : String.Empty;
								
					case "authorizationrevoked":
						return _sentries.FieldRight(_tableInfo.AuthorizationRevoked).CanDo(EFieldRight.Read) ? _persistedAuthorizationRevoked : (short)0;
								
					case "lastused":
						return _sentries.FieldRight(_tableInfo.LastUsed).CanDo(EFieldRight.Read) ? _persistedLastUsed : System.DateTime.MinValue;
								
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
								
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
								
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
								
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
								
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
								
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Null means the field belongs to another table, which is different from the defaulted
			// value returned for a field that cannot be read.
			return null;
		}

		/// <summary>
		/// A method returning true if the persisted field value is known, returning:
		/// field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew;
		/// </summary>
		/// <returns>
		/// field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew;
		/// </returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// In the case where the field belongs to the same table returned by this.TableInfo 
			if (ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "onlineappid":
						// Known only when the field may be read; this matches the cases where
						// GetPersistedFieldValue returns the real stored value.
						return _sentries.FieldRight(_tableInfo.OnlineAppId).CanDo(EFieldRight.Read);
					
					case "clientid":
						return _sentries.FieldRight(_tableInfo.ClientId).CanDo(EFieldRight.Read);
					
					case "displayname":
						return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
					
					case "partnername":
						return _sentries.FieldRight(_tableInfo.PartnerName).CanDo(EFieldRight.Read);
					
					case "authorizationrevoked":
						return _sentries.FieldRight(_tableInfo.AuthorizationRevoked).CanDo(EFieldRight.Read);
					
					case "lastused":
						return _sentries.FieldRight(_tableInfo.LastUsed).CanDo(EFieldRight.Read);
					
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
					
					default:
						return false;
				}
			}
			else
			{
				return false;
			}
		}

		#region Private or Protected member data

		protected string _persistedClientId = string.Empty;
		protected string _persistedDisplayName = string.Empty;
		protected string _persistedPartnerName = string.Empty;
		protected System.DateTime _persistedLastUsed = DateTime.MinValue;
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;
		protected string _currentClientId = string.Empty;
		protected string _currentDisplayName = string.Empty;
		protected string _currentPartnerName = string.Empty;
		protected System.DateTime _currentLastUsed = DateTime.MinValue;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected System.DateTime _currentUpdated = DateTime.MinValue;

		#endregion

		#region Constructors

		protected internal OnlineAppRow(OnlineAppRowIdxBase idx) : base(idx) 
		{ 
			// A row built without an index falls back to the shared OnlineApp table info.
			if(idx != null) 
			{ 
				this._tableInfo = idx.TableInfo; 
			} 
			else 
			{ 
				this._tableInfo = TablesInfo.GetOnlineAppTableInfo();
			} 
		}

		/// <summary>
		/// Create a new row containing the OnlineApp data.
		/// </summary>
		/// <returns>
		/// A new data row containing the OnlineApp data.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static OnlineAppRow CreateNew()
		{
			return (OnlineAppRow)ClassFactory.Create(typeof(OnlineAppRow));			
		}

		/// <summary>
		/// This method is the entry point from the row loader machinery.
		/// </summary>
		/// <param name="reader">
		/// A SoDataReader containing (by default) the OnlineApp fields needed to create a full OnlineApp row.
		/// </param>
		/// <param name="tableInfo">
		/// An instance of an OnlineAppTableInfo containing OnlineApp table column metainformation.
		/// </param>
		/// <returns>
		/// A data row containing the OnlineApp data. If the reader holds no primary key, 
		/// a new, unloaded row is returned.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static OnlineAppRow GetFromReader(SoDataReader reader, OnlineAppTableInfo tableInfo)
		{
			OnlineAppRow tableRow = OnlineAppRow.CreateNew();

			// The reader[tableInfo.OnlineAppId] should never return null, because the primary key of the OnlineAppId 
			// is loaded from the database if a database entry exists. If the entry do not exists in database, the row is considered new.
			if(reader[tableInfo.OnlineAppId] != null) 
			{              
				tableRow.Load(reader, tableInfo);
			}
			
			return tableRow;
		}

		// Constructors based on Indexes

		/// <summary>
		/// Gets the OnlineApp row using a custom search.
		/// </summary>
		/// <param name="query">
		/// The query for loading a specific OnlineApp row from the database.
		/// </param>
		/// <returns>
		/// A data row containing the requested OnlineApp data. 
		/// If the row does not exist in the database, a new row is returned.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<OnlineAppRow> GetFromCustomSearchAsync(OnlineAppRow.CustomSearch query, CancellationToken cancellationToken = default) 
		{
			return await query.ToOnlineAppRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the OnlineApp row by specific idxes.
		/// </summary>
		/// <param name="onlineAppId">
		/// The onlineAppId idx for the OnlineApp.
		/// </param>
		/// <returns>
		/// A data row containing the requested OnlineApp data. 
		/// If the row does not exist in the database, a new row is returned.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static async Task<OnlineAppRow> GetFromIdxOnlineAppIdAsync(int onlineAppId, CancellationToken cancellationToken = default) 
		{
			OnlineAppRow.IdxOnlineAppId query = new OnlineAppRow.IdxOnlineAppId(onlineAppId);
			return await query.ToOnlineAppRowAsync(cancellationToken);
		}

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static async Task<OnlineAppRow> GetFromIdxClientIdAsync(string clientId, CancellationToken cancellationToken = default) 
		{
			OnlineAppRow.IdxClientId query = new OnlineAppRow.IdxClientId(clientId);
			return await query.ToOnlineAppRowAsync(cancellationToken);
		}

		#endregion
	
		#region Public properties

		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{  
			get { return _tableInfo; } 
		}

		public OnlineAppTableInfo OnlineAppTableInfo
		{  
			get { return _tableInfo; } 
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		public override string ToString()
		{
			string strTableRow = "OnlineApp ";
		
			if (this.IsNew)
			{
				strTableRow += "[New] ";
			}
		
			if (this.IsDirty)
			{
				strTableRow += "[Dirty] ";
			}

			// Only non-empty text columns are listed, each followed by ", ", so the string ends
			// with a trailing separator.
			strTableRow += "(" + this.OnlineAppId + ") ";
		
			if (_currentClientId != string.Empty)
			{
				strTableRow += _currentClientId + ", ";
			}
		
			if (_currentDisplayName != string.Empty)
			{
				strTableRow += _currentDisplayName + ", ";
			}
		
			if (_currentPartnerName != string.Empty)
			{
				strTableRow += _currentPartnerName + ", ";
			}
		
			return strTableRow;
		}

		#region SoRow abstract members

		#region Primary key stuff

		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so after SetRowAsNew this is -1 until SetPrimaryKey assigns a
			// new one.
			get { return S.Parameter(Convert.ToInt32(_currentOnlineAppId));	}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get	{ return _tableInfo.OnlineAppId; }
		}

		#endregion

		/// <summary>
		/// Determines if the the row is new or if it is already persisted in the 
		/// database. Returns true if the row is new and do not exists in the database.
		/// </summary>
		/// <returns>
		/// Returns true if the row is new and do not exists in the database.
		/// </returns>
		public override bool IsNew
		{
			// A row counts as new exactly while the persisted key is 0, so a loaded row with key 0
			// would be treated as new and saved with an INSERT.
			get { return _persistedOnlineAppId == 0; }
		}

		/// <summary>
		/// Resetting the data for a specific database row even if the database row previously was not  
		/// new. Previously persisted data can be overwritten using this method.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedOnlineAppId = 0;
			// The current key is set to -1, not 0, so that current and persisted keys differ and
			// IsDirty reports true for a row reset this way.
			_currentOnlineAppId = -1;
		}


		/// <summary>
		/// Determines if the current version of the database row (i.e. the data in the class) have
		/// changed data in forehands to the persisted version (i.e. the version stored in the database).
		/// </summary>
		/// <returns>
		/// Returns true if changes have been performed to the current version of the data i.e. 
		/// compared to the persistent version.
		/// </returns>
		public override bool IsDirty
		{
			get
			{
				// Compares every column, the key included, against its persisted value; strings
				// compare by value.
				return _currentOnlineAppId != _persistedOnlineAppId
					|| _currentClientId != _persistedClientId
					|| _currentDisplayName != _persistedDisplayName
					|| _currentPartnerName != _persistedPartnerName
					|| _currentAuthorizationRevoked != _persistedAuthorizationRevoked
					|| _currentLastUsed != _persistedLastUsed
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					;
			}
		}

		#endregion

		#region Fields and names
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// State of the OnlineApp row (i.e. is it new or has it been persisted before or ?)
				if (IsNew)
				{
					// New rows (i.e. rows that do not have been persisted to the database before) 
					// use the current* values to create an INSERT SQL.
					fieldValuePairs[_tableInfo.OnlineAppId] = S.Parameter(_currentOnlineAppId);
					// Every column is sent for an INSERT, including ones still at their defaults
					// (empty strings, DateTime.MinValue, zero).
					fieldValuePairs[_tableInfo.ClientId] = S.Parameter(_currentClientId);
					fieldValuePairs[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					fieldValuePairs[_tableInfo.PartnerName] = S.Parameter(_currentPartnerName);
					// The short columns pass an extra true flag to S.Parameter, unlike the int,
					// string and DateTime columns; keep the flag when adding or moving short
					// columns.
					fieldValuePairs[_tableInfo.AuthorizationRevoked] = S.Parameter(_currentAuthorizationRevoked, true);
					fieldValuePairs[_tableInfo.LastUsed] = S.Parameter(_currentLastUsed);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// In the case where the values does differ adding them to the ArgumentParameterCollection. If the 
					// values has not changed from the values loaded from the database, do not tamper with the SQL.
					if (_currentOnlineAppId != _persistedOnlineAppId)
					{
						// An UPDATE is keyed on the persisted key, so a row whose current key was
						// changed after loading cannot be updated; SetRowAsNew is the way to turn
						// it into an insert instead.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OnlineApp.OnlineAppId) should be the same for an SQL UPDATE command!", true);
					}

					if (_currentClientId != _persistedClientId)
					{
						fieldValuePairs[_tableInfo.ClientId] = S.Parameter(_currentClientId);
					}

					if (_currentDisplayName != _persistedDisplayName)
					{
						fieldValuePairs[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					}

					if (_currentPartnerName != _persistedPartnerName)
					{
						fieldValuePairs[_tableInfo.PartnerName] = S.Parameter(_currentPartnerName);
					}

					if (_currentAuthorizationRevoked != _persistedAuthorizationRevoked)
					{
						fieldValuePairs[_tableInfo.AuthorizationRevoked] = S.Parameter(_currentAuthorizationRevoked, true);
					}

					if (_currentLastUsed != _persistedLastUsed)
					{
						fieldValuePairs[_tableInfo.LastUsed] = S.Parameter(_currentLastUsed);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return fieldValuePairs;
			}
		}


		#endregion

		#region Column properties

		public virtual int OnlineAppId
		{ 
			get { return this._currentOnlineAppId; }
		}
		

		public virtual string ClientId
		{
			get { return this._currentClientId; } 
			set
			{
				// The setters only store; dirtiness is always worked out by comparing with the
				// persisted values, not by a flag.
				if(_currentClientId != value)
				{
					_currentClientId = value;
				}
			}
		}
		

		public virtual string DisplayName
		{
			get { return this._currentDisplayName; } 
			set
			{
				if(_currentDisplayName != value)
				{
					_currentDisplayName = value;
				}
			}
		}
		

		public virtual string PartnerName
		{
			get { return this._currentPartnerName; } 
			set
			{
				if(_currentPartnerName != value)
				{
					_currentPartnerName = value;
				}
			}
		}

		public virtual short AuthorizationRevoked
		{
			get { return this._currentAuthorizationRevoked; } 
			set
			{
				if(_currentAuthorizationRevoked != value)
				{
					_currentAuthorizationRevoked = value;
				}
			}
		}

		public virtual System.DateTime LastUsed
		{
			get { return this._currentLastUsed; } 
			set
			{
				if(_currentLastUsed != value)
				{
					_currentLastUsed = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{
			get { return this._currentRegistered; } 
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get { return this._currentRegisteredAssociateId; } 
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual System.DateTime Updated
		{
			get { return this._currentUpdated; } 
			set
			{
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get { return this._currentUpdatedAssociateId; } 
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get { return this._currentUpdatedCount; } 
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}


		#endregion

		#region Member methods

		/// <summary>
		/// Discards unsaved changes by restoring every current value from its persisted value.
		/// </summary>
		protected override void Reset()
		{
			_currentOnlineAppId = _persistedOnlineAppId;
			_currentClientId = _persistedClientId;
			_currentDisplayName = _persistedDisplayName;
			_currentPartnerName = _persistedPartnerName;
			_currentAuthorizationRevoked = _persistedAuthorizationRevoked;
			_currentLastUsed = _persistedLastUsed;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the one chosen in the constructor, so later field
			// lookups use the table the row was read from.
			_tableInfo = (OnlineAppTableInfo)tableInfo;

			// Each column is cast straight from the reader; a value of another type, or a database
			// null that the reader does not map to a default, throws InvalidCastException or
			// NullReferenceException here.
			_persistedOnlineAppId = (int)reader[_tableInfo.OnlineAppId];
			_persistedClientId = (string)reader[_tableInfo.ClientId];
			_persistedDisplayName = (string)reader[_tableInfo.DisplayName];
			_persistedPartnerName = (string)reader[_tableInfo.PartnerName];
			_persistedAuthorizationRevoked = (short)reader[_tableInfo.AuthorizationRevoked];
			_persistedLastUsed = (System.DateTime)reader[_tableInfo.LastUsed];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Reset copies the freshly read persisted values into the current ones, so a row is
			// never dirty right after loading.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentOnlineAppId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
			return;
		}
		
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Update internal persisted values if OK
			if (bSucceeded)
			{
				// Persisted values are copied from current ones only after a successful insert or
				// update, so after a failed save IsDirty stays true and the same changes can be
				// retried.
				if ((int)this.SqlType == (int)SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the current key into the persisted key is what moves a freshly
					// inserted row out of the IsNew state.
					_persistedOnlineAppId = _currentOnlineAppId;
					_persistedClientId = _currentClientId;
					_persistedDisplayName = _currentDisplayName;
					_persistedPartnerName = _currentPartnerName;
					_persistedAuthorizationRevoked = _currentAuthorizationRevoked;
					_persistedLastUsed = _currentLastUsed;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the persisted values are updated, so code it calls sees
			// the row as clean.
			await base.OnSavedAsync(bSucceeded);
		}

    public override void Validate(RowValidator rowValidator)
    {
			// Each field is passed by reference, so the validator may change the current value and
			// thereby make the row dirty.
			rowValidator.ValidateField(ref this._currentOnlineAppId, this._tableInfo.OnlineAppId); 
			rowValidator.ValidateField(ref this._currentClientId, this._tableInfo.ClientId); 
			rowValidator.ValidateField(ref this._currentDisplayName, this._tableInfo.DisplayName); 
			rowValidator.ValidateField(ref this._currentPartnerName, this._tableInfo.PartnerName); 
			rowValidator.ValidateField(ref this._currentAuthorizationRevoked, this._tableInfo.AuthorizationRevoked); 
			rowValidator.ValidateField(ref this._currentLastUsed, this._tableInfo.LastUsed); 
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered); 
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId); 
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated); 
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId); 
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount); 
    }

		#endregion

		#region IdxBase derived Idx methods

		[SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes")]
		[ExcludeFromCodeCoverage]
		public abstract class OnlineAppRowIdxBase : IdxBase<ZenreTix.CRM.Data.OnlineAppTableInfo>
		{
			public static implicit operator OnlineAppRow(OnlineAppRowIdxBase pThis)
			{
			    return pThis.ToOnlineAppRow();
			}

			public static implicit operator OnlineAppRows(OnlineAppRowIdxBase pThis)
			{
			    return pThis.ToOnlineAppRows();
			}

			protected OnlineAppRowIdxBase() : base(TablesInfo.GetOnlineAppTableInfo()) { }

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.OnlineAppTableInfo OnlineAppTableInfo {
				get { return this.TableInfo; }
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OnlineAppRow> ToOnlineAppRowAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToOnlineAppRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OnlineAppRow> ToOnlineAppRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is passed to the row constructor, where it supplies the table
				// info used by the row.
				OnlineAppRow omiprowOnlineApp = (OnlineAppRow)ClassFactory.Create(typeof(OnlineAppRow), new object[]{this});
				await omiprowOnlineApp.RowLoadAsync(handler, cancellationToken);
				return omiprowOnlineApp;
			}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OnlineAppRows> ToOnlineAppRowsAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToOnlineAppRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
				}

			[CreateSyncVersion(OmitNullableDirective=true)]
			public async Task<OnlineAppRows> ToOnlineAppRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
				{
				OnlineAppRows omiprowsOnlineApps = new OnlineAppRows(this);
				await omiprowsOnlineApps.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return omiprowsOnlineApps;
			}

			public OnlineAppRow ToOnlineAppRow()
			{
				return this.ToOnlineAppRow((ITableRowLoadHandler)null);
			}

			public OnlineAppRow ToOnlineAppRow(ITableRowLoadHandler handler)
			{
				OnlineAppRow omiprowOnlineApp = (OnlineAppRow)ClassFactory.Create(typeof(OnlineAppRow), new object[]{this});
				omiprowOnlineApp.RowLoad(handler);
				return omiprowOnlineApp;
			}

			public OnlineAppRows ToOnlineAppRows()
			{
				return this.ToOnlineAppRows((ITableRowLoadHandlerFactory)null);
			}

			public OnlineAppRows ToOnlineAppRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				OnlineAppRows omiprowsOnlineApps = new OnlineAppRows(this);
				omiprowsOnlineApps.RowsLoad(tableRowHandlerFactory);
				return omiprowsOnlineApps;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes")]
		[ExcludeFromCodeCoverage]
		public abstract class OnlineAppRowIdx : OnlineAppRowIdxBase
		{
			protected OnlineAppRowIdx() : base() { }
		}

		/// <summary>
		/// Idx class to support load by primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxOnlineAppId : OnlineAppRowIdx
		{
			public IdxOnlineAppId(int onlineAppId)
			{
				_onlineAppId = onlineAppId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				// The reason this method cast the TableRowBase to an OnlineAppRow instead of doing the 
				// same operation in the OnlineAppRow class is because the UpdateRow method is called by the 
				// TableRowBaseConstructor which is called in the TableRowBase which is the base class for 
				// all rows.
				OnlineAppRow row = (OnlineAppRow)baseRow;

				// Pre-fills the key the row was asked for, so a row not found in the database
				// still carries it as its current key while IsNew stays true.
				row._currentOnlineAppId = _onlineAppId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.OnlineAppId.Equal(S.Parameter(_onlineAppId));
				}
			}

			private int _onlineAppId;
		}		

		/// <summary>
		/// Idx class to support load by an index (if existing).
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxClientId : OnlineAppRowIdx
		{
			public IdxClientId(string clientId)
			{
				_clientId = clientId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				// The reason this method cast the TableRowBase to an OnlineAppRow instead of doing the 
				// same operation in the OnlineAppRow class is because the UpdateRow method is called by the 
				// TableRowBaseConstructor which is called in the TableRowBase which is the base class for 
				// all rows.
				OnlineAppRow row = (OnlineAppRow)baseRow;

				// Pre-fills the requested client key, so a row not found still carries it for a
				// later insert.
				row._currentClientId = _clientId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ClientId.Equal(S.Parameter(_clientId));
				}
			}

			private string _clientId;
		}

		/// <summary>
		/// Idx class to support load by custom search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : OnlineAppRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// Starts with an empty order so OrderBy is never null and callers can add sort
				// terms directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into a row that was not found.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get	{ return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{ 
				get { return _orderBy; } 
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the first term is taken as it is instead of being
				// combined with null.
				if (_restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					// Terms are combined left to right, so mixing RestrictionAnd and RestrictionOr
					// groups by call order: a, then And b, then Or c gives (a And b) Or c.
					Restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					Restriction = rightHandSide;
				}
				else
				{
					Restriction = _restriction.Or(rightHandSide);
				}
			}
		}

		#endregion
	}
}
