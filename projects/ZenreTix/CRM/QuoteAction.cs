/*
 * Tells ValidateQuoteVersion which quote step it is checking.
 */
namespace ZenreTix.CRM
{
    public enum QuoteAction
    {
        Unknown,
        Validate,
        SendQuote,
        PlaceOrder,
        UpdatePrices
    }
}
