/*
 * Converts flat UserInfo records between the CRM and Services85 models, in single and array forms.
 * Apart from UserType, which goes through its own ToServices85 or FromServices85 extension, every
 * field is assigned as it is in both directions, including the role and user group names and
 * tooltips. Each single conversion then passes the pair to CustomConverters, and the array methods
 * reuse the single conversion per element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class UserInfoConverter
    {
        public static ZenreTix.Services85.UserInfo ToServices85(this ZenreTix.CRM.Services.UserInfo source)
        {
            // Returning null for null lets the array methods leave null slots for null elements.
            if (source == null)
            {
                return null;
            }

            // UserType is the only field here converted by another method rather than assigned.
            ZenreTix.Services85.UserInfo destination = new()
            { 
                Deleted = source.Deleted, 
                UserInfoId = source.UserInfoId, 
                UserName = source.UserName, 
                PersonId = source.PersonId, 
                Rank = source.Rank, 
                Tooltip = source.Tooltip, 
                UserGroupId = source.UserGroupId, 
                EjUserId = source.EjUserId, 
                UserType = source.UserType.ToServices85(), 
                GrantedLicenses = source.GrantedLicenses, 
                CanLogon = source.CanLogon, 
                RoleName = source.RoleName, 
                RoleTooltip = source.RoleTooltip, 
                UserGroupName = source.UserGroupName, 
                UserGroupTooltip = source.UserGroupTooltip
            };
            // Called after all fifteen fields are set, so it can override any of them.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.UserInfo FromServices85(this ZenreTix.Services85.UserInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // The reverse mapping sets the same fifteen fields, so UserInfo comes back field for
            // field apart from whatever UserType's converter or CustomConverters change.
            ZenreTix.CRM.Services.UserInfo destination = new()
            { 
                Deleted = source.Deleted, 
                UserInfoId = source.UserInfoId, 
                UserName = source.UserName, 
                PersonId = source.PersonId, 
                Rank = source.Rank, 
                Tooltip = source.Tooltip, 
                UserGroupId = source.UserGroupId, 
                EjUserId = source.EjUserId, 
                UserType = source.UserType.FromServices85(), 
                GrantedLicenses = source.GrantedLicenses, 
                CanLogon = source.CanLogon, 
                RoleName = source.RoleName, 
                RoleTooltip = source.RoleTooltip, 
                UserGroupName = source.UserGroupName, 
                UserGroupTooltip = source.UserGroupTooltip
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.UserInfo[] ToServices85(this ZenreTix.CRM.Services.UserInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // For an input of n records the result has n slots, filled in order.
            var destination = new ZenreTix.Services85.UserInfo[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.UserInfo[] FromServices85(this ZenreTix.Services85.UserInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty input returns an empty CRM-side array.
            var destination = new ZenreTix.CRM.Services.UserInfo[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
