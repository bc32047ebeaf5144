using System.Security;
using System.Security.Permissions;

namespace ZenreTix.Security.Permissions
{
    /// <summary>
    /// The permission that guards the members only NetServer's own code is to call: the strong
    /// name identity permission. Its demands follow the runtime's code access security (code that
    /// runs with full trust passes them).
    /// </summary>
    public static class SoStrongName
    {
        public static readonly CodeAccessPermission Permission = new StrongNameIdentityPermission(PermissionState.Unrestricted);
    }
}
