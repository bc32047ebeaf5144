/*
 * Registers the mailings dynamic provider. Before rows are fetched, it calls
 * MailingStatistics.CalculateMailingStatistics(0, 100) and then runs the base pre-row step.
 */
using ZenreTix.ArchiveLists;
using ZenreTix.CRM.Entities;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsDynamicSelectionV2")]
    public class MailingsSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
    {
        public const string ProviderName = "MailingsDynamicSelectionV2";

        protected override void PreGetRows()
        {
            MailingStatistics.CalculateMailingStatistics(0, 100);
            base.PreGetRows();
        }
    }
}
