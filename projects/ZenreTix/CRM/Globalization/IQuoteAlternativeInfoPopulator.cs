using ZenreTix;

namespace ZenreTix.CRM.Globalization;

public interface IQuoteAlternativeInfoPopulator
{
    /// <summary>
    /// The quote populators return types from ZenreTix.CRM, not from this namespace.
    /// </summary>
    ZenreTix.CRM.QuoteAlternativeInfo GetSimpleInfo(int primaryId);
}
