/*
 * Returns the fully qualified ZenreTix.CRM.QuoteLineInfo for an int primary id.
 */
using ZenreTix;

namespace ZenreTix.CRM.Globalization;

public interface IQuoteLineInfoPopulator
{
    ZenreTix.CRM.QuoteLineInfo GetSimpleInfo(int primaryId);

}
