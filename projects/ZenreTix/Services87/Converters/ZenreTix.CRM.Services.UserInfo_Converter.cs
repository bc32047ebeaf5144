/*
 * Converts user list records between the CRM service model and the Services87 model, one at a time
 * or as arrays. Apart from UserType, which goes through its own converter, members such as ids,
 * names, tooltips, license and logon settings, and role and group labels are copied straight
 * across. Each single-object method finishes with a CustomConverters call that sees the filled
 * destination, and the array methods delegate each element to the single-object methods.
 */
namespace ZenreTix.Services87.Converters;


public static class UserInfoConverter
{
    /// <summary>
    /// A null source gives null without allocating. Every other call returns a new object.
    /// </summary>
    public static ZenreTix.Services87.UserInfo ToServices87(this ZenreTix.CRM.Services.UserInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.UserInfo();
        {
            destination.Deleted = source.Deleted;
            destination.UserInfoId = source.UserInfoId;
            destination.UserName = source.UserName;
            destination.PersonId = source.PersonId;
            destination.Rank = source.Rank;
            destination.Tooltip = source.Tooltip;
            destination.UserGroupId = source.UserGroupId;
            destination.EjUserId = source.EjUserId;
            // UserType is translated by its own extension converter rather than assigned across.
            destination.UserType = source.UserType.ToServices87();
            // GrantedLicenses is assigned as is in both directions, with no element-wise
            // conversion.
            destination.GrantedLicenses = source.GrantedLicenses;
            destination.CanLogon = source.CanLogon;
            destination.RoleName = source.RoleName;
            destination.RoleTooltip = source.RoleTooltip;
            destination.UserGroupName = source.UserGroupName;
            destination.UserGroupTooltip = source.UserGroupTooltip;
            // Placed after all copies, so any custom value it writes is not overwritten.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Copies the same members as ToServices87, read from the Services87 side.
    /// </summary>
    public static ZenreTix.CRM.Services.UserInfo FromServices87(this ZenreTix.Services87.UserInfo source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserInfo();
        {
            destination.Deleted = source.Deleted;
            destination.UserInfoId = source.UserInfoId;
            destination.UserName = source.UserName;
            destination.PersonId = source.PersonId;
            destination.Rank = source.Rank;
            destination.Tooltip = source.Tooltip;
            destination.UserGroupId = source.UserGroupId;
            destination.EjUserId = source.EjUserId;
            destination.UserType = source.UserType.FromServices87();
            destination.GrantedLicenses = source.GrantedLicenses;
            destination.CanLogon = source.CanLogon;
            destination.RoleName = source.RoleName;
            destination.RoleTooltip = source.RoleTooltip;
            destination.UserGroupName = source.UserGroupName;
            destination.UserGroupTooltip = source.UserGroupTooltip;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.UserInfo[] ToServices87(this ZenreTix.CRM.Services.UserInfo[] source)
    {
        if (source == null) { return null; }
        // Output length matches the input. Elements are converted in order, and null entries come
        // out as null.
        var destination = new ZenreTix.Services87.UserInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UserInfo[] FromServices87(this ZenreTix.Services87.UserInfo[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
