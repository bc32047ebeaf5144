/*
 * Registers the mailings dynamic selection provider, combining ArchiveRow,
 * MailingsMailingsExtender and the SShipmentTableInfo table description in
 * DynamicSelectionProviderBaseV2. Its single parameterless constructor fixes the row type to
 * "mailings".
 */
using ZenreTix.CRM.Data;
using ZenreTix.Utilities;
using ZenreTix.DateRanges;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.DateRanges;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions.CRM;
using ZenreTix.ArchiveLists;
using ZenreTix.Security;
using ZenreTix.CRM.Shell;
using ZenreTix.Documents;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Registered name must match what the multi-group base derives from
    /// "MailingsDynamicSelectionV2".
    /// </summary>
    [ArchiveProvider("MailingsDynamicSelectionSingleCriteriaGroup")]
    public class MailingsSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, MailingsMailingsExtender, SShipmentTableInfo>
    {
        /// <summary>
        /// Kept equal to the attribute argument; the two literals must change together.
        /// </summary>
        public const string ProviderName = "MailingsDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// The row type name is plural "mailings" while the label resource is
        /// "[SR_SINGULAR_MAILING]"; both are passed through exactly as written.
        /// </summary>
        public MailingsSelectionDynamicProviderSingleCriteriaGroup()
            : base(new ArchiveRowTypeInfo("mailings", "[SR_SINGULAR_MAILING]", false), new MailingsMailingsExtender())
        { 
        }
    }
}
