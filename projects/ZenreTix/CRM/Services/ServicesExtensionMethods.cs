using System;
using ZenreTix.CRM.Archives;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Extension methods to support the services where the sdk does not provide either backward or 
	/// enough versioning information to do it automatically.
	/// </summary>
	public static class ServicesExtensionMethods
	{
		/// <summary>
		/// Convert UserListItem to UserInfo
		/// </summary>
		/// <param name="item"></param>
		/// <returns>UserInfo</returns>
		public static UserInfo GetUserInfo(this UserListItem item)
		{
			// A null item maps to a null UserInfo instead of throwing, so callers can convert list
			// entries without checking first.
			if (item != null)
			{
				// Every field is copied as is, with no lookups, so the result only reflects what
				// the list entry already holds.
				return new UserInfo
				{
					UserInfoId = item.UserInfoId,
					Deleted = item.Deleted,
					UserName = item.UserName,
					CanLogon = item.CanLogon,
					PersonId = item.PersonId,
					Rank = item.Rank,
					RoleName = item.RoleName,
					RoleTooltip = item.RoleTooltip,
					Tooltip = item.Tooltip,
					UserGroupName = item.UserGroupName,
					UserGroupTooltip = item.UserGroupTooltip,
					UserType = item.UserType,
					EjUserId = item.EjUserId,
					GrantedLicenses = item.GrantedLicenses,
					UserGroupId = item.UserGroupId
				};
			}
			
			return null;
		}
	}
}
