using ZenreTix.License;

namespace ZenreTix.CRM.Services;

internal static class UserInfoExtensionMethod
{
    /// <summary>
    /// Only the four identity fields are copied; assignments are dropped.
    /// </summary>
    internal static UserInfo ToUserInfo(this UserInfoWithAssignments userInfo)
    {
        return new UserInfo
        {
            AssociateName = userInfo.AssociateName,
            AssociateType = userInfo.AssociateType,
            EMail = userInfo.EMail,
            Name = userInfo.Name
        };
    }
}
