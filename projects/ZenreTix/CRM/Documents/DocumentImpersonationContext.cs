/*
 * Adds nothing to FileImpersonationContext; its constructor only calls the base constructor.
 */
using ZenreTix.Security.Util;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Summary description for DocumentImpersonationContext.
    /// </summary>
    public class DocumentImpersonationContext : FileImpersonationContext
    {
        public DocumentImpersonationContext()
            : base()
        {
        }
    }
}
