/*
 * Registers the quote line dynamic selection provider that QuoteLineSelectionProviderV2 names as
 * its dynamic part. It derives from DynamicSelectionMultiCriteriaGroupBase and adds only its name
 * and an empty constructor, so all of its behaviour comes from that base class.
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
    /// <summary>
    /// QuoteLineSelectionProviderV2 refers to this name through the ProviderName constant, so the
    /// registration and that link stay in step when the text changes.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        /// <summary>
        /// The quote line dynamic selection provider name.
        /// </summary>
        public const string ProviderName = "QuoteLineDynamicSelectionV2";

        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteLineSelectionDynamicProviderV2" /> class.
        /// </summary>
        public QuoteLineSelectionDynamicProviderV2()
        {
        }
    }
}
