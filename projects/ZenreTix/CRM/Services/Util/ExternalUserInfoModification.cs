using System;

namespace ZenreTix.CRM.Services.Util
{
    /// <summary>
    /// Which parts of an external user SetExternalUserInfo applies. Flags with the values of the
    /// wire enum ExternalUserInfoModification.
    /// </summary>
    [Flags]
    public enum ExternalUserInfoModification : short
    {
        Nothing = 0,
        ApplyUserName = 1,
        ApplyPassword = 2,
        ApplyRole = 4,
        ApplyLoginRight = 8,
        All = ApplyUserName | ApplyPassword | ApplyRole | ApplyLoginRight,
    }
}
