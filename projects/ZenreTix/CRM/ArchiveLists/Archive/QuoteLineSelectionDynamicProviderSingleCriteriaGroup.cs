/*
 * Dynamic selection provider for quote lines that works with a single criteria group. It
 * specialises DynamicSelectionProviderBaseV2 with ArchiveRow, QuoteLineQuoteLineExtender and
 * QuoteLineTableInfo, and the extender built from the feature flags is handed to that base. The
 * parameterless constructor enables Selection and DynamicSelection.
 * QuoteLineShadowSelectionDynamicProviderSingleCriteriaGroup derives from this class and adds
 * shadow filtering plus the sale contact and person id columns.
 */
using System.Resources;

using ZenreTix.CRM.Logic.Channel.Mail;
using ZenreTix.CRM.Logic.Communication;
using ZenreTix.CRM.Logic.QuerySecurity;
using ZenreTix.CRM.QuickFilters;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SourceNote;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.Access;
using ZenreTix.Extensions;
using ZenreTix.FeatureToggles;

using ZenreTix.Util;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary.Xml;
using ZenreTix.CRM.Security;
using ZenreTix.CRM;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Options;
using ZenreTix.SqlTypeResolver;

using ZenreTix.CRM.SaleExtenders;
using ZenreTix.CRM.QuoteLineExtenders;
using ZenreTix.CRM.QuoteQuothExtenders;
using ZenreTix.CRM.Extender;


namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, QuoteLineQuoteLineExtender, QuoteLineTableInfo>
    {
        /// <summary>
        /// The quote line dynamic selection provider name.
        /// </summary>
        public const string ProviderName = "QuoteLineDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteLineSelectionDynamicProviderSingleCriteriaGroup" /> class.
        /// </summary>
        public QuoteLineSelectionDynamicProviderSingleCriteriaGroup()
            : this(QuoteLineExtenderBase.Features.Selection | QuoteLineExtenderBase.Features.DynamicSelection)
        {
        }

        /// <summary>
        /// Any feature set passed in goes to a new QuoteLineQuoteLineExtender. The row type label
        /// is the literal "Dynamic quoteline", whereas the sale providers use the
        /// "[SR_COMMON_SALE]" resource tag.
        /// </summary>
        public QuoteLineSelectionDynamicProviderSingleCriteriaGroup(QuoteLineExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("quoteLine", "Dynamic quoteline",false), new QuoteLineQuoteLineExtender(features))
        {
        }

    }
}
