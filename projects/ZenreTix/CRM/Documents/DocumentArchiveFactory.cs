/*
 * Declares an empty documents class with no members.
 */
using ZenreTix.CRM.Logging;

namespace ZenreTix.CRM.Documents
{
    public class DocumentArchiveFactory
    {
    }
}
