using System.Security.Principal;

namespace ZenreTix.Security.Util
{
    /// <summary>
    /// The Windows login that the document archive is reached with: the account the process runs
    /// under.
    /// </summary>
    internal sealed class DocumentArchiveWindowsLogin : IDocumentArchiveWindowsLogin
    {
        public WindowsIdentity GetWindowsIdentity()
        {
            try
            {
                return WindowsIdentity.GetCurrent();
            }
            catch (System.Exception)
            {
                // No Windows identity on this platform.
                return null;
            }
        }
    }
}
