using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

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

		private OtherGroupHelper GetOtherGroups()
		{
			return _otherGroups ??= OtherGroupHelper.CreateAsync(AssociateId, default).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Stores the linked customer-service user and the other groups once the associate row has
		/// its id.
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
		}
	}
}
