/*
 * Declares the mailings entry provider, giving its base the static, dynamic and combined mailings
 * provider names and false as the last argument.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;

using ZenreTix.Security;
using ZenreTix.CRM.Exceptions;

using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// This string matches the ProviderName constant, so keep both in step.
    /// </summary>
    [ArchiveProvider("MailingsSelectionV2")]
    public class MailingsSelectionProviderV2 : MailingsSelectionProviderBaseV2
    {
        public const string ProviderName = "MailingsSelectionV2";

        /// <summary>
        /// Private constructor; instances are expected through the provider registration.
        /// </summary>
        private MailingsSelectionProviderV2()
            : base("MailingsStaticSelectionV2", "MailingsDynamicSelectionV2", "MailingsSelectionCombinedV2", false)
        {
        }
    }
}
