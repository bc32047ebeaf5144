using System.Security.Principal;
using ZenreTix.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Adds the Windows user the process runs as to every sign-in (on-premises Active Directory
    /// sign-in). Where no Windows identity can be had, nothing is added.
    /// </summary>
    public sealed class CurrentWindowsIdentitySupplier : IImplicitIdentitySupplier
    {
        public void ProcessIdentities(ClaimsIdentitiesBuilder identitiesBuilder)
        {
            WindowsIdentity identity;
            try
            {
                identity = WindowsIdentity.GetCurrent();
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException || ex is System.Security.SecurityException)
            {
                return;
            }

            if (identity != null && identity.IsAuthenticated)
                identitiesBuilder.AddIdentity(identity);
        }
    }
}
