/*
 * Converts a UserInfoWithAssignments into a new UserInfo by copying only its associate name,
 * associate type, e-mail and name.
 */
namespace ZenreTix.CRM.Services;

internal static class UserInfoExtensionMethod
{
    internal static ZenreTix.License.UserInfo ToUserInfo(this ZenreTix.License.UserInfoWithAssignments userInfo)
    {
        return new ZenreTix.License.UserInfo
        {
            AssociateName = userInfo.AssociateName,
            AssociateType = userInfo.AssociateType,
            EMail = userInfo.EMail,
            Name = userInfo.Name
        };
    }
}
