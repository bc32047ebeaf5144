/*
 * Converts a flat user summary between the CRM service model and Services84 in both directions.
 * Unlike the full user record, it carries the role and user group as name and tooltip values, plus
 * UserGroupId, instead of as nested objects. Because of that, UserType is the only nested
 * conversion, and every other property, including GrantedLicenses and CanLogon, is assigned
 * directly. CustomConverters runs on each finished pair, and the array methods call the
 * single-object methods for each element.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class UserInfoConverter
    {
        public static ZenreTix.Services84.UserInfo ToServices84(this SC.UserInfo source)
        {
            if (source == null) return null;
            // UserType is the one property converted through its own extension, so changing its
            // type needs a matching converter. PersonId and UserGroupId are copied as plain
            // values.
            DC.UserInfo ret = new DC.UserInfo() { Deleted = source.Deleted, UserInfoId = source.UserInfoId, UserName = source.UserName, PersonId = source.PersonId, Rank = source.Rank, Tooltip = source.Tooltip, UserGroupId = source.UserGroupId, EjUserId = source.EjUserId, UserType = source.UserType.ToServices84(), GrantedLicenses = source.GrantedLicenses, CanLogon = source.CanLogon, RoleName = source.RoleName, RoleTooltip = source.RoleTooltip, UserGroupName = source.UserGroupName, UserGroupTooltip = source.UserGroupTooltip, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.UserInfo FromServices84(this DC.UserInfo source)
        {
            if (source == null) return null;
            SC.UserInfo ret = new SC.UserInfo() { Deleted = source.Deleted, UserInfoId = source.UserInfoId, UserName = source.UserName, PersonId = source.PersonId, Rank = source.Rank, Tooltip = source.Tooltip, UserGroupId = source.UserGroupId, EjUserId = source.EjUserId, UserType = source.UserType.FromServices84(), GrantedLicenses = source.GrantedLicenses, CanLogon = source.CanLogon, RoleName = source.RoleName, RoleTooltip = source.RoleTooltip, UserGroupName = source.UserGroupName, UserGroupTooltip = source.UserGroupTooltip, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.UserInfo[] ToServices84(this SC.UserInfo[] source)
        {
            if (source == null) return null;
            // Output length and order match the input, and an empty input returns an empty array.
            DC.UserInfo[] ret = new ZenreTix.Services84.UserInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.UserInfo[] FromServices84(this DC.UserInfo[] source)
        {
            if (source == null) return null;
            SC.UserInfo[] ret = new ZenreTix.CRM.Services.UserInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
