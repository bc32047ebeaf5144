/*
 * Returns the fully qualified ZenreTix.CRM.QuoteInfo for an int primary id.
 */
namespace ZenreTix.CRM.Globalization;

public interface IQuoteInfoPopulator
{
    ZenreTix.CRM.QuoteInfo GetSimpleInfo(int primaryId);

}
