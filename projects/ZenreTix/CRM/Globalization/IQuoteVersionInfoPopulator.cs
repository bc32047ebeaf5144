/*
 * Returns the fully qualified ZenreTix.CRM.QuoteVersionInfo for an int primary id.
 */
using ZenreTix;

namespace ZenreTix.CRM.Globalization;

public interface IQuoteVersionInfoPopulator
{
    ZenreTix.CRM.QuoteVersionInfo GetSimpleInfo(int primaryId);

}
