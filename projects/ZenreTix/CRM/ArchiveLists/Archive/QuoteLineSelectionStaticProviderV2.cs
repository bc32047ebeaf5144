/*
 * Registers a static quote line selection provider under the name QuoteLineStaticSelectionV2. The
 * provider itself holds no logic. It hands StaticSelectionProviderBase a row type described as
 * "quoteLine" and a QlSmQuoteLineExtenderV2 built from the requested features. The base class and
 * that extender do all the querying.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Extender;
using ZenreTix.CRM.FinanceExtenders;
using ZenreTix.CRM.QuoteLineExtenders;
using ZenreTix.CRM.QuoteQuothExtenders;
using ZenreTix.CRM.SaleExtenders;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Projects;
using ZenreTix.Data.Schema.Quotes;
using ZenreTix.Data.Schema.Selection;
using ZenreTix.Data.SQL;
using ZenreTix.Templates;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static quote line selection for fixed members.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, QlSmQuoteLineExtenderV2>
    {
        public const string ProviderName = "QuoteLineStaticSelectionV2";
        /// <summary>
        /// Defaults to the Selection feature only.
        /// </summary>
        public QuoteLineSelectionStaticProviderV2() : this(QuoteLineExtenderBase.Features.Selection) { }
        /// <summary>
        /// The features go to the extender unchanged, so the parameterless constructor's choice of
        /// Selection alone decides which quote line extenders that constructor gets.
        /// </summary>
        public QuoteLineSelectionStaticProviderV2(QuoteLineExtenderBase.Features features)
            : base(
                new ArchiveRowTypeInfo("quoteLine", "[Quoteline static]",false),
                new QlSmQuoteLineExtenderV2(features))
        {
        }
    }
}
