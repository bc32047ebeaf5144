/*
 * Holds one row of the service-auth table as two parallel copies of every column: persisted
 * values, as last loaded or saved, and current values, which callers edit through properties or by
 * field name. Loading fills the persisted copy and then Reset copies it into the current one;
 * IsDirty compares the two copies, and InnerFieldValuePairs turns current values into SQL
 * parameters, all of them for an insert and only the changed ones for an update. After a
 * successful insert or update, OnSavedAsync copies current back into persisted. The nested index
 * classes describe how to find rows. To load, they create a row through ClassFactory, passing
 * themselves, so the row adopts their TableInfo, and then call the row-load methods.
 */
using System;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;
using ExcludeFromCodeCoverage = System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using Idx = ZenreTix.CRM.Rows.ServiceAuthRow.ServiceAuthRowIdx;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class ServiceAuthRow : TableRowBase
	{
		/// <summary>
		/// Table metadata whose FieldInfo objects key every reader lookup, right check and
		/// parameter. The constructor sets it from the index or the default table info, and OnLoad
		/// replaces it with the table info the reader was read with.
		/// </summary>
		private ServiceAuthTableInfo _tableInfo;

		/// <summary>
		/// Persisted copy of each column, as last loaded or saved. A _persistedServiceAuthId of 0
		/// is what makes IsNew true. Strings start empty and dates start at DateTime.MinValue,
		/// matching the current copy, so a fresh row is not dirty.
		/// </summary>
		protected int _persistedServiceAuthId;
		protected string _persistedServer = string.Empty;
		protected int _persistedPort;
		protected string _persistedAuthType = string.Empty;
		protected string _persistedUsername = string.Empty;
		protected string _persistedPassword = string.Empty;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedAssociateId;
		protected ZenreTix.Data.ServiceAuthStatus _persistedAuthStatus;
		protected string _persistedEncryptedCheck = string.Empty;
		/// <summary>
		/// Current copy of each column, changed by the property setters and compared with the
		/// persisted copy by IsDirty and InnerFieldValuePairs. Reset overwrites it with the
		/// persisted copy.
		/// </summary>
		protected int _currentServiceAuthId;
		protected string _currentServer = string.Empty;
		protected int _currentPort;
		protected string _currentAuthType = string.Empty;
		protected string _currentUsername = string.Empty;
		protected string _currentPassword = string.Empty;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentAssociateId;
		protected ZenreTix.Data.ServiceAuthStatus _currentAuthStatus;
		protected string _currentEncryptedCheck = string.Empty;

		/// <summary>
		/// Name-based access to the current values. The name is lowercased and its underscores
		/// removed, so "Service_Auth_Id" and "SERVICEAUTHID" both reach the same case. The getter
		/// reads through the properties with no field-right check, unlike GetPersistedFieldValue,
		/// and an unrecognised name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "serviceauthid":
						return this.ServiceAuthId;
					case "server":
						return this.Server;
					case "port":
						return this.Port;
					case "authtype":
						return this.AuthType;
					case "username":
						return this.Username;
					case "password":
						return this.Password;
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
					case "associateid":
						return this.AssociateId;
					case "authstatus":
						return this.AuthStatus;
					case "encryptedcheck":
						return this.EncryptedCheck;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			// Each value is unboxed straight to the column type, so it must be boxed as exactly
			// that type: a boxed int for Port, a boxed short for UpdatedCount. A long, or a boxed
			// int for UpdatedCount, throws InvalidCastException. The primary key cannot be set by
			// name and throws SoException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "serviceauthid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "server":
						this.Server = (string)value;
						break;
					case "port":
						this.Port = (int)value;
						break;
					case "authtype":
						this.AuthType = (string)value;
						break;
					case "username":
						this.Username = (string)value;
						break;
					case "password":
						this.Password = (string)value;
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
						// Unboxing needs a boxed short here. A boxed int 5 fails even though 5
						// fits in a short.
						this.UpdatedCount = (short)value;
						break;
					case "associateid":
						this.AssociateId = (int)value;
						break;
					case "authstatus":
						this.AuthStatus = (ZenreTix.Data.ServiceAuthStatus)value;
						break;
					case "encryptedcheck":
						this.EncryptedCheck = (string)value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name normalisation, casts and primary-key refusal as the indexer setter. It assigns
		/// through the same virtual properties, so an override of a property also takes effect
		/// here.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "serviceauthid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "server":
					this.Server = (string)value;
					break;
				case "port":
					this.Port = (int)value;
					break;
				case "authtype":
					this.AuthType = (string)value;
					break;
				case "username":
					this.Username = (string)value;
					break;
				case "password":
					this.Password = (string)value;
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
				case "associateid":
					this.AssociateId = (int)value;
					break;
				case "authstatus":
					this.AuthStatus = (ZenreTix.Data.ServiceAuthStatus)value;
					break;
				case "encryptedcheck":
					this.EncryptedCheck = (string)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value, not the current one. For a loaded row, the field's Parent
		/// must be this row's own TableInfo instance; for a new row, any table that IsSameTable
		/// accepts will do. Each column is gated on the Read right from _sentries.FieldRight. When
		/// that right is missing, the type's default comes back instead: 0, an empty string,
		/// DateTime.MinValue or enum value 0. For example, a persisted Port of 443 read without the
		/// right returns 0.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "serviceauthid":
						// The ternary boxes an int in both branches, so callers can unbox the
						// result as int whether or not the right is granted.
						return _sentries.FieldRight(_tableInfo.ServiceAuthId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedServiceAuthId : 0;
					case "server":
						if (!(_sentries.FieldRight(_tableInfo.Server).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))
							return string.Empty;
						return _persistedServer;
					case "port":
						return _sentries.FieldRight(_tableInfo.Port).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPort : 0;
					case "authtype":
						if (!(_sentries.FieldRight(_tableInfo.AuthType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))
							return string.Empty;
						return _persistedAuthType;
					case "username":
						if (!(_sentries.FieldRight(_tableInfo.Username).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))
							return string.Empty;
						return _persistedUsername;
					case "password":
						if (!(_sentries.FieldRight(_tableInfo.Password).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))
							return string.Empty;
						return _persistedPassword;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAssociateId : 0;
					case "authstatus":
						return _sentries.FieldRight(_tableInfo.AuthStatus).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAuthStatus : (ZenreTix.Data.ServiceAuthStatus)0;
					case "encryptedcheck":
						if (!(_sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))
							return string.Empty;
						return _persistedEncryptedCheck;

					// Within the matching table, an unknown column name throws, whereas a field
					// from another table falls through to null below.
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null marks a field from another table. A denied read, by contrast, gives the
			// column's default value.
			return null;
		}
		
		/// <summary>
		/// Answers whether GetPersistedFieldValue would return the real persisted value. It uses
		/// the same table test and is true only when the Read right is granted. A field from
		/// another table, or a name matching no case, gives false rather than an exception.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "serviceauthid":
						return _sentries.FieldRight(_tableInfo.ServiceAuthId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "server":
						return _sentries.FieldRight(_tableInfo.Server).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "port":
						return _sentries.FieldRight(_tableInfo.Port).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "authtype":
						return _sentries.FieldRight(_tableInfo.AuthType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "username":
						return _sentries.FieldRight(_tableInfo.Username).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "password":
						return _sentries.FieldRight(_tableInfo.Password).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "authstatus":
						return _sentries.FieldRight(_tableInfo.AuthStatus).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
					case "encryptedcheck":
						return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? true : false;
				}
			}
			return false;
		}

		/// <summary>
		/// When an index creates the row, the row takes that index's TableInfo so the two share the
		/// same field objects. With a null index it falls back to
		/// TablesInfo.GetServiceAuthTableInfo().
		/// </summary>
		protected internal ServiceAuthRow(ServiceAuthRow.ServiceAuthRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetServiceAuthTableInfo();
			}
		}

		/// <summary>
		/// Builds the row through ClassFactory with no constructor arguments. The cast throws
		/// InvalidCastException if the factory returns something that is not a ServiceAuthRow.
		/// </summary>
		public static ServiceAuthRow CreateNew()
		{
			return (ServiceAuthRow)ClassFactory.Create(typeof(ServiceAuthRow));
		}

		/// <summary>
		/// Loads the row only when the reader holds a non-null primary key value. Otherwise the row
		/// comes back as created, with persisted id 0, so IsNew stays true.
		/// </summary>
		public static ServiceAuthRow GetFromReader(SoDataReader reader, ServiceAuthTableInfo tableInfo)
		{
			ServiceAuthRow row = CreateNew();

			if (reader[tableInfo.ServiceAuthId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// The query's own restriction and ordering decide which row is loaded.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ServiceAuthRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToServiceAuthRowAsync(cancellationToken);
		}

		/// <summary>
		/// Wraps the key in an IdxServiceAuthId, whose restriction is an equality test on
		/// ServiceAuthId, and loads through that index.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ServiceAuthRow> GetFromIdxServiceAuthIdAsync(int serviceAuthId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxServiceAuthId(serviceAuthId);
			return await idx.ToServiceAuthRowAsync(cancellationToken);
		}
		/// <summary>
		/// TableInfo and ServiceAuthTableInfo both return the same _tableInfo; the second just
		/// exposes the specific type.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public ServiceAuthTableInfo ServiceAuthTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Default values come entirely from RowDefaulter under the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <summary>
		/// Builds a summary from the flags, the current id and each non-empty string column, each
		/// followed by ", ". Numeric and date columns other than the id are left out. Example: a
		/// new row whose only set column is Server "mail" gives "ServiceAuth [New] [Dirty] (0)
		/// mail, ", because "mail" differs from the empty persisted Server.
		/// </summary>
		public override string ToString()
		{
			string res = "ServiceAuth ";
			if (this.IsNew) res += "[New] ";
			if (this.IsDirty) res += "[Dirty] ";
			res = res + "(" + this.ServiceAuthId.ToString() + ") ";
			if(_currentServer != string.Empty)
				res = res + _currentServer + ", ";
			if(_currentAuthType != string.Empty)
				res = res + _currentAuthType + ", ";
			if(_currentUsername != string.Empty)
				res = res + _currentUsername + ", ";
			if(_currentPassword != string.Empty)
				res = res + _currentPassword + ", ";
			if(_currentEncryptedCheck != string.Empty)
				res = res + _currentEncryptedCheck + ", ";
			return res ;
		}
		
		/// <summary>
		/// Uses the current id, not the persisted one. The two must match for an update anyway,
		/// since InnerFieldValuePairs throws otherwise.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(this._currentServiceAuthId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return this._tableInfo.ServiceAuthId;
			}
		}

		/// <summary>
		/// A persisted id of 0 means the row has not been loaded or saved. SetRowAsNew relies on
		/// this by zeroing it.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedServiceAuthId == 0;
			}
		}

		/// <summary>
		/// Only the ids change; every other column keeps its values, so an insert would copy them.
		/// Because current (-1) no longer equals persisted (0), IsDirty becomes true even if
		/// nothing else differs.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedServiceAuthId = 0;
			
			_currentServiceAuthId = -1;
		}

		/// <summary>
		/// Computed only by comparing the copies, with no change flags. Changing Port from 25 to
		/// 587 makes the row dirty, and setting it back to 25 makes it clean again. Strings compare
		/// by value.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
						this._currentServiceAuthId != _persistedServiceAuthId
						|| this._currentServer != _persistedServer
						|| this._currentPort != _persistedPort
						|| this._currentAuthType != _persistedAuthType
						|| this._currentUsername != _persistedUsername
						|| this._currentPassword != _persistedPassword
						|| this._currentRegistered != _persistedRegistered
						|| this._currentRegisteredAssociateId != _persistedRegisteredAssociateId
						|| this._currentUpdated != _persistedUpdated
						|| this._currentUpdatedAssociateId != _persistedUpdatedAssociateId
						|| this._currentUpdatedCount != _persistedUpdatedCount
						|| this._currentAssociateId != _persistedAssociateId
						|| this._currentAuthStatus != _persistedAuthStatus
						|| this._currentEncryptedCheck != _persistedEncryptedCheck
					;
			}
		}

		/// <summary>
		/// For a new row every column goes in, including the current id: 0 on a fresh row, or
		/// whatever SetPrimaryKey or SetRowAsNew left. For an existing row the id must be
		/// unchanged, and only columns whose current value differs from persisted go in. Example:
		/// if only Port moved from 25 to 587, the collection holds one pair, Port = 587. With no
		/// changes it is empty.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				if(this.IsNew)
				{
					pairs[this._tableInfo.ServiceAuthId] = S.Parameter(this._currentServiceAuthId);
					pairs[this._tableInfo.Server] = S.Parameter(this._currentServer);
					pairs[this._tableInfo.Port] = S.Parameter(this._currentPort);
					pairs[this._tableInfo.AuthType] = S.Parameter(this._currentAuthType);
					pairs[this._tableInfo.Username] = S.Parameter(this._currentUsername);
					pairs[this._tableInfo.Password] = S.Parameter(this._currentPassword);
					pairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					pairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					pairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					pairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					pairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					pairs[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					// The enum is written as a short, matching OnLoad, which reads this column as
					// a short before converting it.
					pairs[this._tableInfo.AuthStatus] = S.Parameter((short)this._currentAuthStatus, true);
					pairs[this._tableInfo.EncryptedCheck] = S.Parameter(this._currentEncryptedCheck);
				}
				else
				{
					// An update must target the row it was loaded as. A changed key throws
					// SoIllegalOperationException here, before any pair is added.
					if(_currentServiceAuthId != _persistedServiceAuthId)
					{						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ServiceAuth.ServiceAuthId) should be the same for an SQL UPDATE command!", true);
					}

					// Each changed column is added as a parameter and also reported to
					// IsFieldModified with its new value. The same pattern repeats for every
					// non-key column below.
					if(_currentServer != _persistedServer)					{						pairs[this._tableInfo.Server] = S.Parameter(this._currentServer);
						this.IsFieldModified(this._tableInfo.Server, this._currentServer);
					}
					if(_currentPort != _persistedPort)					{						pairs[this._tableInfo.Port] = S.Parameter(this._currentPort);
						this.IsFieldModified(this._tableInfo.Port, this._currentPort);
					}
					if(_currentAuthType != _persistedAuthType)					{						pairs[this._tableInfo.AuthType] = S.Parameter(this._currentAuthType);
						this.IsFieldModified(this._tableInfo.AuthType, this._currentAuthType);
					}
					if(_currentUsername != _persistedUsername)					{						pairs[this._tableInfo.Username] = S.Parameter(this._currentUsername);
						this.IsFieldModified(this._tableInfo.Username, this._currentUsername);
					}
					if(_currentPassword != _persistedPassword)					{						pairs[this._tableInfo.Password] = S.Parameter(this._currentPassword);
						this.IsFieldModified(this._tableInfo.Password, this._currentPassword);
					}
					if(_currentRegistered != _persistedRegistered)					{						pairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
						this.IsFieldModified(this._tableInfo.Registered, this._currentRegistered);
					}
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)					{						pairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
						this.IsFieldModified(this._tableInfo.RegisteredAssociateId, this._currentRegisteredAssociateId);
					}
					if(_currentUpdated != _persistedUpdated)					{						pairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
						this.IsFieldModified(this._tableInfo.Updated, this._currentUpdated);
					}
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)					{						pairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
						this.IsFieldModified(this._tableInfo.UpdatedAssociateId, this._currentUpdatedAssociateId);
					}
					if(_currentUpdatedCount != _persistedUpdatedCount)					{						pairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
						this.IsFieldModified(this._tableInfo.UpdatedCount, this._currentUpdatedCount);
					}
					if(_currentAssociateId != _persistedAssociateId)					{						pairs[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
						this.IsFieldModified(this._tableInfo.AssociateId, this._currentAssociateId);
					}
					if(_currentAuthStatus != _persistedAuthStatus)					{						pairs[this._tableInfo.AuthStatus] = S.Parameter((short)this._currentAuthStatus, true);
						this.IsFieldModified(this._tableInfo.AuthStatus, this._currentAuthStatus);
					}
					if(_currentEncryptedCheck != _persistedEncryptedCheck)					{						pairs[this._tableInfo.EncryptedCheck] = S.Parameter(this._currentEncryptedCheck);
						this.IsFieldModified(this._tableInfo.EncryptedCheck, this._currentEncryptedCheck);
					}
				}

				return pairs;
			}
		}
		
		/// <summary>
		/// Read-only to callers. The current id changes only through SetPrimaryKey, SetRowAsNew,
		/// Reset, OnLoad and IdxServiceAuthId.UpdateRow.
		/// </summary>
		public virtual int ServiceAuthId
		{
			get
			{
				return _currentServiceAuthId;
			}
		}

		/// <summary>
		/// The setters store only a differing value and record nothing else. Dirtiness is worked
		/// out later by IsDirty from the two copies.
		/// </summary>
		public virtual string Server
		{
			get
			{
				return _currentServer;
			}
			set
			{
				if(_currentServer != value)
				{
					_currentServer = value;
				}
			}
		}

		/// <summary>
		/// Any int is accepted here. Validate is where field rules are applied.
		/// </summary>
		public virtual int Port
		{
			get
			{
				return _currentPort;
			}
			set
			{
				if(_currentPort != value)
				{
					_currentPort = value;
				}
			}
		}

		public virtual string AuthType
		{
			get
			{
				return _currentAuthType;
			}
			set
			{
				if(_currentAuthType != value)
				{
					_currentAuthType = value;
				}
			}
		}

		public virtual string Username
		{
			get
			{
				return _currentUsername;
			}
			set
			{
				if(_currentUsername != value)
				{
					_currentUsername = value;
				}
			}
		}

		public virtual string Password
		{
			get
			{
				return _currentPassword;
			}
			set
			{
				if(_currentPassword != value)
				{
					_currentPassword = value;
				}
			}
		}

		/// <summary>
		/// DateTime.MinValue is the starting value for both copies of this column, so it also
		/// serves as the default when the Read right is denied.
		/// </summary>
		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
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
			get
			{
				return _currentRegisteredAssociateId;
			}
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
			get
			{
				return _currentUpdated;
			}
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
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Kept as a short, so valid values run from -32768 to 32767. Callers must cast wider
		/// values down before assigning.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		public virtual int AssociateId
		{
			get
			{
				return _currentAssociateId;
			}
			set
			{
				if(_currentAssociateId != value)
				{
					_currentAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Held as the enum in memory but written as a short parameter and read back as a short.
		/// </summary>
		public virtual ZenreTix.Data.ServiceAuthStatus AuthStatus
		{
			get
			{
				return _currentAuthStatus;
			}
			set
			{
				if(_currentAuthStatus != value)
				{
					_currentAuthStatus = value;
				}
			}
		}

		public virtual string EncryptedCheck
		{
			get
			{
				return _currentEncryptedCheck;
			}
			set
			{
				if(_currentEncryptedCheck != value)
				{
					_currentEncryptedCheck = value;
				}
			}
		}
		
		/// <summary>
		/// Throws away all edits by copying persisted into current. Afterwards IsDirty is false,
		/// unless SetRowAsNew is called again.
		/// </summary>
		protected override void Reset()
		{
			_currentServiceAuthId = _persistedServiceAuthId;
			_currentServer = _persistedServer;
			_currentPort = _persistedPort;
			_currentAuthType = _persistedAuthType;
			_currentUsername = _persistedUsername;
			_currentPassword = _persistedPassword;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentAssociateId = _persistedAssociateId;
			_currentAuthStatus = _persistedAuthStatus;
			_currentEncryptedCheck = _persistedEncryptedCheck;
		}

		/// <summary>
		/// The given table info replaces _tableInfo, and the cast throws if it is not a
		/// ServiceAuthTableInfo. Each column is unboxed directly, so a database null or a value of
		/// another type throws InvalidCastException. The closing Reset makes current equal
		/// persisted, leaving the row clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ServiceAuthTableInfo)tableInfo;

			// This has to come after the _tableInfo assignment, because every lookup uses that
			// table info's field objects.
			_persistedServiceAuthId = (int)reader[_tableInfo.ServiceAuthId];
			_persistedServer = (string)reader[_tableInfo.Server];
			_persistedPort = (int)reader[_tableInfo.Port];
			_persistedAuthType = (string)reader[_tableInfo.AuthType];
			_persistedUsername = (string)reader[_tableInfo.Username];
			_persistedPassword = (string)reader[_tableInfo.Password];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			// The column is read as a short first, then converted to the enum.
			_persistedAuthStatus = (ZenreTix.Data.ServiceAuthStatus)(short)reader[_tableInfo.AuthStatus];
			_persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];

			this.Reset();
		}

		/// <summary>
		/// Only the current id is set here. The persisted id catches up in OnSavedAsync, so IsNew
		/// stays true until a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentServiceAuthId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base save.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update, current is copied into persisted, so IsDirty turns
		/// false and, with a non-zero id, IsNew turns false. On failure or any other SQL type both
		/// copies stay as they are. The base call comes last, so it sees the updated persisted
		/// values.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedServiceAuthId = _currentServiceAuthId;
					_persistedServer = _currentServer;
					_persistedPort = _currentPort;
					_persistedAuthType = _currentAuthType;
					_persistedUsername = _currentUsername;
					_persistedPassword = _currentPassword;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedAssociateId = _currentAssociateId;
					_persistedAuthStatus = _currentAuthStatus;
					_persistedEncryptedCheck = _currentEncryptedCheck;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by reference, so the validator can replace values in place,
		/// the primary key included. Fields are visited in column order.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentServiceAuthId, this._tableInfo.ServiceAuthId);
			rowValidator.ValidateField(ref _currentServer, this._tableInfo.Server);
			rowValidator.ValidateField(ref _currentPort, this._tableInfo.Port);
			rowValidator.ValidateField(ref _currentAuthType, this._tableInfo.AuthType);
			rowValidator.ValidateField(ref _currentUsername, this._tableInfo.Username);
			rowValidator.ValidateField(ref _currentPassword, this._tableInfo.Password);
			rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentAssociateId, this._tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentAuthStatus, this._tableInfo.AuthStatus);
			rowValidator.ValidateField(ref _currentEncryptedCheck, this._tableInfo.EncryptedCheck);
		}

		/// <summary>
		/// Synchronous form of GetFromCustomSearchAsync.
		/// </summary>
		public static ServiceAuthRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToServiceAuthRow();
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class ServiceAuthRowIdxBase : IdxBase<ServiceAuthTableInfo>
		{
			/// <summary>
			/// These conversions load on assignment. For example, ServiceAuthRow r = new
			/// IdxServiceAuthId(5) runs the lookup for key 5 synchronously.
			/// </summary>
			public static implicit operator ServiceAuthRow(ServiceAuthRowIdxBase pThis)
			{
			    return pThis.ToServiceAuthRow();
			}

			public static implicit operator ServiceAuthRows(ServiceAuthRowIdxBase pThis)
			{
			    return pThis.ToServiceAuthRows();
			}

			/// <summary>
			/// Every index uses the default table info, which any row created from the index then
			/// adopts through the row constructor.
			/// </summary>
			protected ServiceAuthRowIdxBase()
				: base(TablesInfo.GetServiceAuthTableInfo())
			{}

			/// <summary>
			/// Only an alias for the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ServiceAuthTableInfo ServiceAuthTableInfo => TableInfo;

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ServiceAuthRow> ToServiceAuthRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToServiceAuthRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// The index passes itself to ClassFactory, so the row constructor picks up this
			/// index's TableInfo. RowLoadAsync then loads the row with the optional handler, which
			/// is null when called through the shorter overload.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ServiceAuthRow> ToServiceAuthRowAsync(ITableRowLoadHandler handler,
					CancellationToken cancellationToken = default)
			{
				var row = (ServiceAuthRow)ClassFactory.Create(typeof(ServiceAuthRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ServiceAuthRows> ToServiceAuthRowsAsync(
					CancellationToken cancellationToken = default)
			{
				return await ToServiceAuthRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// The collection is built around this index and loaded with the optional handler
			/// factory.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ServiceAuthRows> ToServiceAuthRowsAsync(
					ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				ServiceAuthRows rows = new ServiceAuthRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			
			public ServiceAuthRow ToServiceAuthRow()			
			{
				return ToServiceAuthRow(null);
			}

			/// <summary>
			/// The same steps as the asynchronous form, using RowLoad instead.
			/// </summary>
			public ServiceAuthRow ToServiceAuthRow(ITableRowLoadHandler handler)
			{
				var row = (ServiceAuthRow)ClassFactory.Create(typeof(ServiceAuthRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public ServiceAuthRows ToServiceAuthRows()
			{
				return ToServiceAuthRows(null);
			}

			public ServiceAuthRows ToServiceAuthRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new ServiceAuthRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Abstract step between the base index and the concrete lookups, IdxServiceAuthId and
		/// CustomSearch.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ServiceAuthRowIdx : ServiceAuthRowIdxBase
		{
			protected ServiceAuthRowIdx()
			{ }
		}

		/// <summary>
		/// Finds a row by primary key equality.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxServiceAuthId : ServiceAuthRowIdx
		{
			private int _serviceAuthId;

			public IdxServiceAuthId(int serviceAuthId)
			{
				_serviceAuthId = serviceAuthId;
			}

			/// <summary>
			/// Writes the searched key into the row's current id. The nested class can reach that
			/// protected field directly.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ServiceAuthRow)baseRow)._currentServiceAuthId = _serviceAuthId;
			}

			/// <summary>
			/// Produces ServiceAuthId = key, with the key passed as a parameter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ServiceAuthId.Equal(S.Parameter(this._serviceAuthId));
				}
			}
		}

		/// <summary>
		/// A search built by the caller. The restriction starts null and is built up through the
		/// setter or the And/Or helpers, while the ordering object is created once in the
		/// constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ServiceAuthRowIdx
		{

			private Restriction _restriction;

			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, so a row loaded by a custom search keeps whatever the loading put into
			/// it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}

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

			/// <summary>
			/// Assigning replaces the whole restriction, including anything built up by
			/// RestrictionAnd or RestrictionOr.
			/// </summary>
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

			/// <summary>
			/// No setter, so the ordering object created by the constructor is the one this search
			/// always uses.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores its argument; later calls wrap what is already there.
			/// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields (a And b) Or c,
			/// grouped in call order.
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
			/// Same rule as RestrictionAnd, but joins with Or.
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
		}
	}
}
