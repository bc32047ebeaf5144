using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Util;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class DocumentArchiveFactory
    {
    }
}
