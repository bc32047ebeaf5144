/*
 * Maps one row of the UserRoleLink table onto a TableRowBase subclass that keeps two copies of
 * each column: a persisted copy filled by OnLoad from an SoDataReader, and a current copy changed
 * through the properties or the string indexer. IsNew and IsDirty compare the two copies.
 * InnerFieldValuePairs turns the differences into SQL parameters, and OnSavedAsync copies current
 * into persisted after a successful insert or update. Field rights from _sentries decide what some
 * reads return and which changes are allowed. The nested index classes describe which row or rows
 * to load, create the rows through ClassFactory and then call the base load routines.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Search.DSL.Interfaces;
using ZenreTix.Search.DSL.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.SoTicket;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Security;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Table <c>UserRoleLink</c>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserRoleLinkRow : TableRowBase
	{
		/// <summary>
		/// Access to rows contents via column names in the form of a string.
		/// </summary>
		public override object this[string fieldName]
		{
			// Reads current values through the properties, so AssociateId and RoleId come back as
			// 0 when the caller lacks read right and no save is running. The other eight fields
			// return without any rights check.
			get
			{
				// Lower-casing and dropping underscores lets "RoleId", "ROLE_ID" and "roleid" all
				// reach the same case. A name with no match throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "userrolelinkid": return UserRoleLinkId;
					case "associateid": return AssociateId;
					case "roleid": return RoleId;
					case "linktype": return LinkType;
					case "encryptedcheck": return EncryptedCheck;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each value is unboxed with an exact cast, so its boxed type must match the column. A
			// boxed int 3 passed for "LinkType" throws InvalidCastException rather than being
			// converted to uint.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// From outside, the key is set only by SetPrimaryKey or
					// IdxUserRoleLinkId.UpdateRow, never by name.
					case "userrolelinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// Assigning through the property keeps the change check and, for this column
					// and RoleId, the update-right demand.
					case "associateid": AssociateId = (int)value; break;
					case "roleid": RoleId = (int)value; break;
					case "linktype": LinkType = (uint)value; break;
					case "encryptedcheck": EncryptedCheck = (string)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <inheritdoc/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalising and exact casts as the indexer setter, so a value set
			// here passes through the same property rules.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
					case "userrolelinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "associateid": AssociateId = (int)value; break;
					case "roleid": RoleId = (int)value; break;
					case "linktype": LinkType = (uint)value; break;
					case "encryptedcheck": EncryptedCheck = (string)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <inheritdoc/>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row needs the field to belong to the very same TableInfo instance, while a
			// new row only needs a table that IsSameTable accepts. Fields of any other table give
			// null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read right on a column, the default for its type (0, empty string or
					// DateTime.MinValue) is returned, so a hidden value looks like a stored zero.
					// IsPersistedFieldValueKnown tells the two cases apart.
					case "userrolelinkid": return _sentries.FieldRight(_tableInfo.UserRoleLinkId).CanDo(EFieldRight.Read) ? _persistedUserRoleLinkId : 0;
					case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
					case "roleid": return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read) ? _persistedRoleId : 0;
					// The outer cast keeps the boxed result a uint in both branches of the
					// condition.
					case "linktype": return (uint)(_sentries.FieldRight(_tableInfo.LinkType).CanDo(EFieldRight.Read) ? _persistedLinkType : 0);
					case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : string.Empty;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <inheritdoc/>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they cover.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "userrolelinkid": return _sentries.FieldRight(_tableInfo.UserRoleLinkId).CanDo(EFieldRight.Read);
					case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "roleid": return _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read);
					case "linktype": return _sentries.FieldRight(_tableInfo.LinkType).CanDo(EFieldRight.Read);
					case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Reached both for a field of another table and for an unknown field name, which here
			// gives false instead of throwing.
			return false;
		}

		/// <summary>
		/// Set in the constructor and replaced in OnLoad with the table info that came with the
		/// reader.
		/// </summary>
		private ZenreTix.CRM.Data.UserRoleLinkTableInfo _tableInfo;
		/// <summary>
		/// Values as last read from or written to the database. IsNew, IsDirty and the update
		/// parameter list all compare against them.
		/// </summary>
		protected int _persistedUserRoleLinkId = 0;
		protected int _persistedAssociateId = 0;
		protected int _persistedRoleId = 0;
		protected uint _persistedLinkType = 0;
		protected string _persistedEncryptedCheck = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;

		/// <summary>
		/// Working values. Reset, OnLoad and OnSavedAsync bring them back in step with the
		/// persisted set.
		/// </summary>
		protected int _currentUserRoleLinkId;
		protected int _currentAssociateId;
		protected int _currentRoleId;
		protected uint _currentLinkType;
		protected string _currentEncryptedCheck = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// A null idx falls back to the table info from TablesInfo, which is how rows from
		/// CreateNew get their metadata.
		/// </summary>
		protected internal UserRoleLinkRow(UserRoleLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetUserRoleLinkTableInfo();
			}
		}

		/// <summary>
		/// Creates an unloaded row whose persisted key is 0, so it counts as new.
		/// </summary>
		public static UserRoleLinkRow CreateNew()
		{
			return (UserRoleLinkRow)ClassFactory.Create(typeof(UserRoleLinkRow));
		}

		public static UserRoleLinkRow GetFromReader(SoDataReader reader, UserRoleLinkTableInfo tableInfo)
		{
			UserRoleLinkRow role = CreateNew();
			// A null key column is taken as no row data for this table, and the empty new row is
			// returned unloaded.
			if (reader[tableInfo.UserRoleLinkId] != null)
			{
				role.Load(reader, tableInfo);
			}
			return role;
		}

		/// <summary>
		/// Create <see cref="UserRoleLinkRow"/> from custom search query
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UserRoleLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToUserRoleLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create <see cref="UserRoleLinkRow"/> from <see cref="UserRoleLinkId"/>
		/// </summary>
		public static async Task<UserRoleLinkRow> GetFromIdxUserRoleLinkIdAsync(int userRoleLinkId, CancellationToken cancellationToken = default)
		{
			// Builds a primary key restriction and loads through that index.
			IdxUserRoleLinkId index = new IdxUserRoleLinkId(userRoleLinkId);
			return await index.ToUserRoleLinkRowAsync(cancellationToken);
		}

		/// <inheritdoc cref="TableRowBase.TableInfo" />
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Table meta data for table <c>UserRoleLink</c>, exposing meta data (name, columns) abount the actual table.
		/// </summary>
		public UserRoleLinkTableInfo UserRoleLinkTableInfo => _tableInfo;

		/// <inheritdoc/>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Defaulting is handed to RowDefaulter with this row and the chosen strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a short label, for example "UserRoleLink [New] [Dirty] (-1) " for a row after
		/// SetRowAsNew. A non-empty current EncryptedCheck is appended, followed by a comma and
		/// space.
		/// </summary>
		public override string ToString()
		{
			string text = "UserRoleLink ";
			if (IsNew)
			{
				text += "[New] ";
			}
			if (IsDirty)
			{
				text += "[Dirty] ";
			}

			text += "(" + UserRoleLinkId.ToString() + ") ";
			if (_currentEncryptedCheck != string.Empty)
			{
				text += _currentEncryptedCheck + ", ";
			}
			return text;
		}

		#region Persisting logic

		/// <inheritdoc/>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentUserRoleLinkId)); } }

		/// <inheritdoc/>
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.UserRoleLinkId; } }

		/// <inheritdoc/>
		public override bool IsNew { get { return _persistedUserRoleLinkId == 0; } }

		/// <inheritdoc/>
		public override void SetRowAsNew()
		{
			// A current key of -1 against a persisted key of 0 makes IsDirty true even when no
			// other field differs, while IsNew is true because the persisted key is 0.
			_persistedUserRoleLinkId = 0;
			_currentUserRoleLinkId = -1;
		}

		/// <inheritdoc/>
		public override bool IsDirty
		{
			get
			{
				// Any single differing pair marks the row dirty. The trailing false only closes
				// the chain of || terms.
				return _currentUserRoleLinkId != _persistedUserRoleLinkId ||
					_currentAssociateId != _persistedAssociateId ||
					_currentRoleId != _persistedRoleId ||
					_currentLinkType != _persistedLinkType ||
					_currentEncryptedCheck != _persistedEncryptedCheck ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||

					false;
			}
		}

		/// <inheritdoc/>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argCollection = new ArgumentParameterCollection();
				// An insert sends all ten columns, key included, so a new row writes every current
				// value even when unchanged.
				if (IsNew)
				{
					argCollection[_tableInfo.UserRoleLinkId] = S.Parameter(_currentUserRoleLinkId);
					argCollection[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					argCollection[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
					argCollection[_tableInfo.LinkType] = S.Parameter(_currentLinkType);
					argCollection[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					argCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update compares against the persisted key, so a changed current key is
					// rejected before any parameter is built.
					if (_currentUserRoleLinkId != _persistedUserRoleLinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. UserRoleLink.UserRoleLinkId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns go into an update, so a loaded row with nothing changed
					// yields an empty collection.
					if (_currentAssociateId != _persistedAssociateId)
					{
						argCollection[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					}
					if (_currentRoleId != _persistedRoleId)
					{
						argCollection[_tableInfo.RoleId] = S.Parameter(_currentRoleId);
					}
					if (_currentLinkType != _persistedLinkType)
					{
						argCollection[_tableInfo.LinkType] = S.Parameter(_currentLinkType);
					}
					if (_currentEncryptedCheck != _persistedEncryptedCheck)
					{
						argCollection[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						argCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						argCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						argCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						argCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						argCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return argCollection;
			}
		}
		#endregion

		#region .NET-style Properties
		/// <summary>
		/// Read-only. The key changes only through SetPrimaryKey, IdxUserRoleLinkId.UpdateRow,
		/// SetRowAsNew, Reset and loading.
		/// </summary>
		public virtual int UserRoleLinkId
		{
			get 
			{
				return _currentUserRoleLinkId;
			}
		}

		public virtual int AssociateId
		{
			get 
			{
				// IsSaving lets the save path read the real value even when the caller's read
				// right would hide it.
				return (IsSaving || _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)) ? _currentAssociateId : 0;
			}
			set
			{
				// Assigning the same value skips the rights demand, so an unchanged assignment
				// goes through without update right.
				if (_currentAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Update);
					_currentAssociateId = value;
					// ClearRights runs only after AssociateId actually changes. The RoleId setter
					// does not call it.
					_sentries.ClearRights();
				}
			}
		}

		public virtual int RoleId
		{
			get 
			{
				return (IsSaving || _sentries.FieldRight(_tableInfo.RoleId).CanDo(EFieldRight.Read)) ? _currentRoleId : 0;
			}
			set
			{
				if (_currentRoleId != value)
				{
					// Update right is demanded before the assignment, so the field is written only
					// after that call returns.
					_sentries.FieldRight(_tableInfo.RoleId).DemandRight(EFieldRight.Update);
					_currentRoleId = value;
				}
			}
		}

		/// <summary>
		/// This and the remaining columns carry no rights checks on read or write.
		/// </summary>
		public virtual uint LinkType
		{
			get { return _currentLinkType; }
			set
			{
				if (_currentLinkType != value)
				{
					_currentLinkType = value;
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
				if (_currentEncryptedCheck != value)
				{
					_currentEncryptedCheck = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get 
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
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
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get 
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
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
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get 
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Drops unsaved changes by copying each persisted value back into its current field, after
		/// which IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentUserRoleLinkId = _persistedUserRoleLinkId;
			_currentAssociateId = _persistedAssociateId;
			_currentRoleId = _persistedRoleId;
			_currentLinkType = _persistedLinkType;
			_currentEncryptedCheck = _persistedEncryptedCheck;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <inheritdoc/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if the given table info is not a UserRoleLinkTableInfo.
			_tableInfo = (ZenreTix.CRM.Data.UserRoleLinkTableInfo)tableInfo;

			// Each column is unboxed with an exact cast, so the reader must supply the exact CLR
			// type, such as uint for LinkType and short for UpdatedCount.
			_persistedUserRoleLinkId = (int)reader[_tableInfo.UserRoleLinkId];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			_persistedRoleId = (int)reader[_tableInfo.RoleId];
			_persistedLinkType = (uint)reader[_tableInfo.LinkType];
			_persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copies the freshly loaded values into the current fields, so the row starts out not
			// dirty.
			Reset();
		}

		/// <inheritdoc/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key follows in OnSavedAsync, so IsNew
			// stays true until a save succeeds.
			_currentUserRoleLinkId = primaryKey;
		}

		#region Save logic
		/// <inheritdoc/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <inheritdoc/>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a failed save both copies stay as they were, so the row stays dirty and keeps
			// its pending changes.
			if (bSucceeded)
			{
				// For any other SqlType the persisted values are left as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedUserRoleLinkId = _currentUserRoleLinkId;
					_persistedAssociateId = _currentAssociateId;
					_persistedRoleId = _currentRoleId;
					_persistedLinkType = _currentLinkType;
					_persistedEncryptedCheck = _currentEncryptedCheck;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the copy, so after a successful insert or update it sees
			// IsDirty as false.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can write changed values back into the
			// current copy.
			rowValidator.ValidateField(ref _currentUserRoleLinkId, _tableInfo.UserRoleLinkId);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
			rowValidator.ValidateField(ref _currentRoleId, _tableInfo.RoleId);
			rowValidator.ValidateField(ref _currentLinkType, _tableInfo.LinkType);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Create <see cref="UserRoleLinkRow"/> from custom search query
		/// </summary>
		public static UserRoleLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// Loads synchronously through the index base's ToUserRoleLinkRow.
			return query.ToUserRoleLinkRow();
		}

		#region Search and Index classes
		/// <summary>
		/// Base class for search and index definitions.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UserRoleLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.UserRoleLinkTableInfo>
		{
			/// <summary>
			/// Converting an index to a row runs a synchronous load. For example, UserRoleLinkRow r
			/// = new IdxUserRoleLinkId(5); queries the database at that assignment.
			/// </summary>
			public static implicit operator UserRoleLinkRow(UserRoleLinkRowIdxBase pThis)
			{
			    return pThis.ToUserRoleLinkRow();
			}

			/// <summary>
			/// Likewise, converting to UserRoleLinkRows loads every matching row synchronously.
			/// </summary>
			public static implicit operator UserRoleLinkRows(UserRoleLinkRowIdxBase pThis)
			{
			    return pThis.ToUserRoleLinkRows();
			}

			/// <summary>
			/// Every index starts from the UserRoleLink table info from TablesInfo, which the row
			/// constructor then takes over.
			/// </summary>
			protected UserRoleLinkRowIdxBase() : base(TablesInfo.GetUserRoleLinkTableInfo())
			{
			}

			/// <summary>
			/// Help meta data for table <c>UserRoleLink</c>.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public UserRoleLinkTableInfo UserRoleLinkTableInfo => TableInfo;

			/// <summary>
			/// Load a <see cref="UserRoleLinkRow"/> from the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserRoleLinkRow> ToUserRoleLinkRowAsync(CancellationToken cancellationToken = default)
			{
				// Passes a null handler on to the overload below.
				return await ToUserRoleLinkRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Load a <see cref="UserRoleLinkRow"/> from the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserRoleLinkRow> ToUserRoleLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing this makes the row constructor take the index's table info instead of
				// looking it up again.
				UserRoleLinkRow row = (UserRoleLinkRow)ClassFactory.Create(typeof(UserRoleLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Load <see cref="UserRoleLinkRows"/> based on the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserRoleLinkRows> ToUserRoleLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToUserRoleLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Load <see cref="UserRoleLinkRows"/> based on the restriction.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserRoleLinkRows> ToUserRoleLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index before loading.
				UserRoleLinkRows rows = new UserRoleLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Load a <see cref="UserRoleLinkRow"/> from the restriction.
			/// </summary>
			public UserRoleLinkRow ToUserRoleLinkRow()
			{
				return ToUserRoleLinkRow(null);
			}

			/// <summary>
			/// Load a <see cref="UserRoleLinkRow"/> from the restriction.
			/// </summary>
			public UserRoleLinkRow ToUserRoleLinkRow(ITableRowLoadHandler handler)
			{
				// Same creation as the async path, followed by the blocking RowLoad.
				UserRoleLinkRow row = (UserRoleLinkRow)ClassFactory.Create(typeof(UserRoleLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Load <see cref="UserRoleLinkRows"/> based on the restriction.
			/// </summary>
			public UserRoleLinkRows ToUserRoleLinkRows()
			{
				return ToUserRoleLinkRows(null);
			}

			/// <summary>
			/// Load <see cref="UserRoleLinkRows"/> based on the restriction.
			/// </summary>
			public UserRoleLinkRows ToUserRoleLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				UserRoleLinkRows rows = new UserRoleLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Base class for search definitions.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UserRoleLinkRowIdx : UserRoleLinkRowIdxBase
		{
			protected UserRoleLinkRowIdx() : base()
			{
			}
		}

		/// <summary>
		/// Primary <c>Unique</c> index definition referencing column <c>UserRoleLinkId</c>.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxUserRoleLinkId : UserRoleLinkRowIdx
		{
			/// <summary>
			/// Key value that is bound into the restriction and written into rows by UpdateRow.
			/// </summary>
			private int _userRoleLinkId;

			public IdxUserRoleLinkId(int userRoleLinkId) : base()
			{
				 _userRoleLinkId = userRoleLinkId;
			}

			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// The cast throws if the row is not a UserRoleLinkRow. Only the current key is
				// written; the persisted key is left alone.
				UserRoleLinkRow row = (UserRoleLinkRow)baseRow;
				row._currentUserRoleLinkId = _userRoleLinkId;
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction => TableInfo.UserRoleLinkId.Equal(S.Parameter(_userRoleLinkId));
		}

		/// <summary>
		/// Search with a free-form restriction, built by hand or through RestrictionAnd and
		/// RestrictionOr, plus an OrderBy created by PrivateSelect.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UserRoleLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Has no key to copy, so rows loaded through a custom search are left as loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <inheritdoc/>
			protected override Restriction InnerRestriction => _restriction;

			/// <inheritdoc/>
			protected override OrderBy InnerOrderBy => _orderBy;

			/// <summary>
			/// Hides the base Restriction member. Setting it replaces any restriction combined so
			/// far, and null clears it.
			/// </summary>
			public new Restriction Restriction { get => _restriction; set => _restriction = value; }
			public OrderBy OrderBy => _orderBy;

			/// <summary>
			/// The first call on an empty restriction only stores its argument. Later calls chain
			/// left to right, so And(a), Or(b), And(c) gives ((a OR b) AND c).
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
			/// Same chaining as RestrictionAnd, but joined with Or.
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

		#endregion

	}
}
