/*
 * Converts UserInfo objects between the CRM service type and the Services86 type in both
 * directions. Every field is assigned as is except UserType, which goes through UserTypeConverter.
 * That includes the flat role and user group names and tooltips and GrantedLicenses. Both
 * directions copy the same fifteen fields, so the mapping is symmetric. CustomConverters gets
 * source and result after the initializer, and the array overloads convert element by element.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class UserInfoConverter
    {
        public static UserInfo ToServices86(this SRService.UserInfo source)
        {
            if (source == null)
                return null;
            // Role and group are carried as flat ids, names and tooltips here, unlike the nested
            // Role and UserGroup objects in the User converter.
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
                UserType = UserTypeConverter.ToServices86(source.UserType),
                GrantedLicenses = source.GrantedLicenses,
                CanLogon = source.CanLogon,
                RoleName = source.RoleName,
                RoleTooltip = source.RoleTooltip,
                UserGroupName = source.UserGroupName,
                UserGroupTooltip = source.UserGroupTooltip
            };
            // Runs last, so any value it assigns replaces the field copied above.
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.UserInfo FromServices86(this UserInfo source)
        {
            if (source == null)
                return null;
            // Mirror of the mapping above, with UserType converted back through
            // UserTypeConverter.FromServices86.
            var result = new SRService.UserInfo
            {
                Deleted = source.Deleted,
                UserInfoId = source.UserInfoId,
                UserName = source.UserName,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                UserGroupId = source.UserGroupId,
                EjUserId = source.EjUserId,
                UserType = UserTypeConverter.FromServices86(source.UserType),
                GrantedLicenses = source.GrantedLicenses,
                CanLogon = source.CanLogon,
                RoleName = source.RoleName,
                RoleTooltip = source.RoleTooltip,
                UserGroupName = source.UserGroupName,
                UserGroupTooltip = source.UserGroupTooltip
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static UserInfo[] ToServices86(this SRService.UserInfo[] source)
        {
            if (source == null)
                return null;
            // Output has the input's length and order, and a null entry maps to null through the
            // single-object method.
            var result = new UserInfo[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.UserInfo[] FromServices86(this UserInfo[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.UserInfo[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
