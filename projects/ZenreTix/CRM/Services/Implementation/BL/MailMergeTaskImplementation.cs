/*
 * Returns a MailMergeTask created with its default constructor.
 */
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class MailMergeTaskImplementation
    {
        public static MailMergeTask CreateDefault()
        {
            return new MailMergeTask();
        }
    }
}
