/*
 * Declares two quote line archive providers. The first passes the names of the static, dynamic and
 * combined quote line providers to its base, with isShadow false. The second lists static members,
 * and its rows come from a QlSmQuoteLineExtenderV2 built with the chosen features.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(QuoteLineSelectionProvider.ProviderName)]
    public class QuoteLineSelectionProvider : QuoteLineSelectionProviderBase
    {
        public const string ProviderName = "QuoteLineSelection";

        /// <summary>
        /// Being private, this constructor can only be called from inside the class or through
        /// reflection.
        /// </summary>
        private QuoteLineSelectionProvider()
            : base( QuoteLineSelectionStaticProvider.ProviderName,
                    QuoteLineSelectionDynamicProvider.ProviderName,
                    QuoteLineSelectionCombinedProvider.ProviderName, false)
        {
        }
    }

    /// <summary>
    /// Lists the fixed members of a quote line selection. By default only the Selection feature is
    /// on.
    /// </summary>
    [ArchiveProvider(QuoteLineSelectionStaticProvider.ProviderName)]
    public class QuoteLineSelectionStaticProvider : TypedQueryProviderBase<ArchiveRow, QlSmQuoteLineExtenderV2>
    {
        public const string ProviderName = "QuoteLineStaticSelection";

        public QuoteLineSelectionStaticProvider()
            : this(QuoteLineExtenderBase.Features.Selection)
        {
        }

        /// <summary>
        /// Each instance builds its own extender from the given features, so callers can enable
        /// more than Selection.
        /// </summary>
        public QuoteLineSelectionStaticProvider(QuoteLineExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("quoteLine", "[Quoteline static]", false), new QlSmQuoteLineExtenderV2(features))
        {
        }
    }
}
