/*
 * Response outcome levels, in the same member order as QuoteStatusInfo.
 */
namespace ZenreTix.CRM
{
    public enum ResponseState
    {
        Ok,
        OkWithInfo,
        Warning,
        Error
    }
}
