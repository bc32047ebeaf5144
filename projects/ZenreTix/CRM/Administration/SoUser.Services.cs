using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;

namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// The members of a user that the user services read and write: the associate row's own
	/// fields and their rights, the linked customer-service user, the other user groups, and the
	/// extra and custom fields of the associate row.
	/// </summary>
	public partial class SoUser
	{
		private EntityExtraFieldsHelper _extraFields;
		private EntityCustomFieldsHelper _customFields;
		private EjuserRow _ejuser;
		private OtherGroupHelper _otherGroups;
		private EjCategoryHelper _ejCategories;
		private UserRoleLinkRow _roleLink;
		private AssociateModuleLicenseOwner[] _licenseOwners;

		/// <summary>
		/// What a caller asks to be allowed to do with the user.
		/// </summary>
		public enum PermissionType
		{
			/// <summary>Change the user (the associate row).</summary>
			UserChange,
			/// <summary>Assign or revoke the user's module licences.</summary>
			ModuleModify
		}

		/// <summary>
		/// The sentries that give the rights on the associate row and its fields.
		/// </summary>
		public SentryCollection Sentries => _row.Sentries;

		/// <summary>
		/// The user's primary user group.
		/// </summary>
		public int GroupIdx { get => _row.GroupIdx; set => _row.GroupIdx = value; }

		public DateTime LastLogin => _row.Lastlogin;

		public DateTime Lastlogout => _row.Lastlogout;

		public short Rank { get => _row.Rank; set => _row.Rank = value; }

		public string Tooltip { get => _row.Tooltip; set => _row.Tooltip = value; }

		public string UserName { get => _row.UserName; set => _row.UserName = value; }

		/// <summary>
		/// The extra fields of the associate row.
		/// </summary>
		public EntityExtraFieldsHelper ExtraFields => _extraFields ??= new EntityExtraFieldsHelper(_row);

		/// <summary>
		/// The custom fields of the associate row, with its extra fields.
		/// </summary>
		public EntityCustomFieldsHelper CustomFields => _customFields ??= new EntityCustomFieldsHelper(_row, ExtraFields);

		/// <summary>
		/// The customer-service user linked to this user; null when there is none. Changes to it are
		/// stored on <see cref="Save"/>.
		/// </summary>
		public EjuserRow Ejuser
		{
			get
			{
				if (EjUserId == 0)
					return null;
				if (_ejuser == null || _ejuser.EjuserId != EjUserId)
					_ejuser = EjuserRow.GetFromIdxEjuserIdAsync(EjUserId).GetAwaiter().GetResult();
				return _ejuser;
			}
		}

		/// <summary>
		/// The user groups the user is a member of besides its primary group; stored on
		/// <see cref="Save"/>.
		/// </summary>
		public int[] OtherGroupIds
		{
			get => GetOtherGroups().OtherGroupIds ?? new int[0];
			set => GetOtherGroups().OtherGroupIds = value ?? new int[0];
		}

		/// <summary>
		/// Moves the user from one user group to another, as primary group and as other group, and
		/// saves the user.
		/// </summary>
		public void ChangeUserGroup(int fromGroupId, int toGroupId)
		{
			if (GroupIdx == fromGroupId)
				GroupIdx = toGroupId;

			var otherGroupIds = OtherGroupIds;
			if (otherGroupIds.Contains(fromGroupId))
				OtherGroupIds = otherGroupIds.Select(id => id == fromGroupId ? toGroupId : id).Where(id => id > 0 && id != GroupIdx).Distinct().ToArray();

			Save();
		}

		/// <summary>
		/// The licences of the user, one per licence owner, with its modules; changes to the
		/// modules are stored on <see cref="Save"/>.
		/// </summary>
		public AssociateModuleLicenseOwner[] Licenses
		{
			get
			{
				return _licenseOwners ??= ClassFactory.CreateRequired<ILicenseManager>().GetUserLicensesAsync(AssociateId, Type).GetAwaiter().GetResult()
					?? new AssociateModuleLicenseOwner[0];
			}
		}

		/// <summary>
		/// The user's licences of the given owner (case ignored), or null.
		/// </summary>
		public AssociateModuleLicenseOwner GetLicenseOwner(string ownerName)
		{
			return Licenses.FirstOrDefault(o => string.Equals(o.Owner.OwnerName, ownerName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Throws when the current principal may not do the given thing with the user: change the
		/// associate row, or change its licence links.
		/// </summary>
		public void DemandPermission(PermissionType permission)
		{
			TableInfo table = permission == PermissionType.ModuleModify ? (TableInfo)QueryInfo?.LicenseAssocLinkTableInfo : MainTable;
			Sentries.TableRight(table ?? MainTable).DemandRight(ETableRight.Update);
		}

		/// <summary>
		/// The user-role link table the sentry of the user gives rights on; null when the user has
		/// no associate sentry.
		/// </summary>
		public UserRoleLinkTableInfo UserRoleLinkTableInfo => QueryInfo?.UserRoleLinkTableInfo;

		/// <summary>
		/// The right on the user's password: the sentry's right on the credentials table.
		/// </summary>
		public FieldRight PasswordFieldRight => GetFieldRight(QueryInfo?.CredentialsTableInfo);

		/// <summary>
		/// The right on the user's licences: the sentry's right on the licence link table.
		/// </summary>
		public FieldRight LicenseFieldRight => GetFieldRight(QueryInfo?.LicenseAssocLinkTableInfo);

		/// <summary>
		/// True when the user has a travel database out: a traveller row whose travel id is the
		/// user's associate id.
		/// </summary>
		public bool IsOnTravel
		{
			get
			{
				if (AssociateId == 0)
					return false;
				var search = new TravellerRows.CustomSearch();
				search.Restriction = search.TableInfo.TravelId.Equal(S.Parameter(AssociateId));
				return TravellerRows.GetFromCustomSearchAsync(search).GetAwaiter().GetResult().Count > 0;
			}
		}

		/// <summary>
		/// Why the current principal may not change this user in full from the request (customer
		/// service) side: a user linked to a customer-service user can be fully changed only by a
		/// principal with the customer-service user administration right. Empty when nothing
		/// blocks.
		/// </summary>
		public string GetRequestRestrictionBlockers()
		{
			if (EjUserId == 0)
				return string.Empty;
			if ((SoContext.CurrentPrincipal.GetEjAccessLevel() & EjAccess.AccessUserAdministration) != 0)
				return string.Empty;
			return "Need customer service user administration rights to change the customer service user";
		}

		private AssociateSentryQueryInfo QueryInfo => Sentries?.GetSentryForTable(MainTable)?.SentryQueryInfo as AssociateSentryQueryInfo;

		/// <summary>
		/// A field right from a table right: read when the table may be read, update when an
		/// existing user's row may be updated or a new user's row inserted.
		/// </summary>
		private FieldRight GetFieldRight(TableInfo table)
		{
			if (table == null)
				return RightsFactory.Get(EFieldRight.Read, "");
			var right = Sentries.TableRight(table);
			var mask = EFieldRight.None;
			if (TableRight.CanRead(right.Mask))
				mask |= EFieldRight.Read;
			if (AssociateId != 0 ? TableRight.CanUpdateSome(right.Mask) : TableRight.CanInsert(right.Mask))
				mask |= EFieldRight.Update;
			return RightsFactory.Get(mask, right.Reason);
		}

		/// <summary>
		/// The user's row of the user-role link table; a new row when it has none.
		/// </summary>
		private UserRoleLinkRow RoleLink
		{
			get
			{
				if (_roleLink == null)
				{
					var search = new UserRoleLinkRow.CustomSearch();
					search.Restriction = search.TableInfo.AssociateId.Equal(S.Parameter(AssociateId));
					_roleLink = AssociateId != 0 ? search.ToUserRoleLinkRow() : UserRoleLinkRow.CreateNew();
				}
				return _roleLink;
			}
		}

		private EjCategoryHelper GetEjCategories()
		{
			return _ejCategories ??= new EjCategoryHelper(EjUserId);
		}

		private OtherGroupHelper GetOtherGroups()
		{
			return _otherGroups ??= OtherGroupHelper.CreateAsync(AssociateId, default).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Stores the linked customer-service user, the other groups, the role link, the ticket
		/// categories and the licences once the associate row has its id.
		/// </summary>
		private async Task SaveServiceMembersAsync()
		{
			if (_ejuser != null && _ejuser.IsDirty)
				await _ejuser.SaveAsync();

			if (_otherGroups != null && _otherGroups.OtherGroupIds != null)
			{
				_otherGroups.AssociateId = _row.AssociateId;
				await _otherGroups.SaveAsync();
			}

			if (_roleLink != null && _roleLink.IsDirty)
			{
				_roleLink.AssociateId = _row.AssociateId;
				await _roleLink.SaveAsync();
			}

			if (_ejCategories != null && EjUserId != 0)
			{
				_ejCategories.EjUserId = EjUserId;
				await _ejCategories.SaveAsync();
			}

			// The link rows are pointed at the user here, as a new user had no id when its licences
			// were read.
			if (_licenseOwners != null)
			{
				foreach (var module in _licenseOwners.SelectMany(o => o.Modules).Where(m => m.Link != null))
				{
					module.Link.AssocId = _row.AssociateId;
					await module.Link.SaveAsync();
				}
			}
		}
	}
}
