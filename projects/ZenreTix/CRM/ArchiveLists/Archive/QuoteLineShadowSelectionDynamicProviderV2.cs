/*
 * Registers a quote line provider under "QuoteLineShadowDynamicSelectionV2", with the same
 * priority as every other selection provider in these files, so callers reach it by that name and
 * renaming the constant breaks those lookups. Only the name and a constructor are declared here;
 * querying, restrictions and row handling all come from DynamicSelectionMultiCriteriaGroupBase.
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

using ZenreTix.Data.Schema.Selection;
using ZenreTix.Data.Schema.Purchases;
using ZenreTix.Data.Schema.Accounts;
using ZenreTix.Data.Schema.Contacts;
using ZenreTix.Data.Schema.Admin;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Shadow quote line selection that groups several criteria sets. It adds no behaviour of its
    /// own to the base.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class QuoteLineShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        /// <summary>
        /// The shadow quote line dynamic selection provider name.
        /// </summary>
        public const string ProviderName = "QuoteLineShadowDynamicSelectionV2";
        /// <summary>
        /// Unlike the single-criteria-group providers, no features or row type are passed, so any
        /// setup runs in the base's parameterless constructor.
        /// </summary>
        public QuoteLineShadowSelectionDynamicProviderV2()
        {
        }
    }
}
