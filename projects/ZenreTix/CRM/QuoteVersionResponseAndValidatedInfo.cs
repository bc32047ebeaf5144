namespace ZenreTix.CRM
{
    /// <summary>
    /// Container class for response from plugins. Note that most information here should be returned
    /// from the connectors ValidateQuote method.
    /// </summary>
    public class QuoteVersionResponseInfo : QuoteAlternativeResponseInfo
    {
        /// <summary>
        /// The same instance as the context's version, not a copy.
        /// </summary>
        public QuoteVersionInfo CRMQuoteVersion { get; set; }
        public QuoteVersionResponseInfo() { }
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="context"></param>
        public QuoteVersionResponseInfo(QuoteVersionContextInfo context)
            : base(context)
        {
            // A null context gives an empty container instead of an exception here.
            if (context != null)
            {
                this.CRMQuoteVersion = context.CRMQuoteVersion;
            }
        }
        /// <summary>
        /// The same as above, for an alternative context that also carries its version.
        /// </summary>
        public QuoteVersionResponseInfo(QuoteAlternativeContextInfo context)
            : base(context)
        {
            if (context != null)
            {
                this.CRMQuoteVersion = context.CRMQuoteVersion;
            }
        }
    }

    /// <summary>
    /// Holds the records a connector changed while validating, one field per kind of record.
    /// </summary>
    public class QuoteVersionValidatedInfo : PluginResponseInfo
    {
        public ISaleInfo ChangedSale { get; set; }
        public QuoteInfo ChangedQuote { get; set; }
        public QuoteVersionInfo ChangedQuoteVersion { get; set; }
        public QuoteAlternativeRecalculatedInfo[] ChangedQuoteAlternatives { get; set; }
        public QuoteVersionValidatedInfo() { }
    }
}
