/*
 * Converts the summary view of a user between the CRM services type and the local type. Role and
 * user group appear as names, tooltips and an id rather than nested objects. Only UserType goes
 * through a converter; every other member copies directly. CustomConverters follows each
 * single-item copy, and the array overloads convert element by element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UserInfoConverter
	{
		public static UserInfo ToServices88(this ZenreTix.CRM.Services.UserInfo source)
		{
			if (source is null)
				return null;
			// GrantedLicenses, CanLogon and the role and group names are assigned as they are, so
			// this view and the full User conversion do not share any nested converter other than
			// UserTypeConverter.
			var result = new UserInfo
			{
				Deleted = source.Deleted,
				 UserInfoId = source.UserInfoId,
				 UserName = source.UserName,
				 PersonId = source.PersonId,
				 Rank = source.Rank,
				 Tooltip = source.Tooltip,
				 UserGroupId = source.UserGroupId,
				 EjUserId = source.EjUserId,
				 UserType = UserTypeConverter.ToServices88(source.UserType),
				 GrantedLicenses = source.GrantedLicenses,
				 CanLogon = source.CanLogon,
				 RoleName = source.RoleName,
				 RoleTooltip = source.RoleTooltip,
				 UserGroupName = source.UserGroupName,
				 UserGroupTooltip = source.UserGroupTooltip
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.UserInfo FromServices88(this UserInfo source)
		{
			if (source is null)
				return null;
			// Mirrors ToServices88 member for member, with UserType converted back by
			// UserTypeConverter.
			var result = new ZenreTix.CRM.Services.UserInfo
			{
				Deleted = source.Deleted,
				 UserInfoId = source.UserInfoId,
				 UserName = source.UserName,
				 PersonId = source.PersonId,
				 Rank = source.Rank,
				 Tooltip = source.Tooltip,
				 UserGroupId = source.UserGroupId,
				 EjUserId = source.EjUserId,
				 UserType = UserTypeConverter.FromServices88(source.UserType),
				 GrantedLicenses = source.GrantedLicenses,
				 CanLogon = source.CanLogon,
				 RoleName = source.RoleName,
				 RoleTooltip = source.RoleTooltip,
				 UserGroupName = source.UserGroupName,
				 UserGroupTooltip = source.UserGroupTooltip
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static UserInfo[] ToServices88(this ZenreTix.CRM.Services.UserInfo[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; an array of length n gives a new array of length n.
			var result = new UserInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.UserInfo[] FromServices88(this UserInfo[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UserInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
