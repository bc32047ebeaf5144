/*
 * Registers the top-level document selection provider. It binds the document static, dynamic and
 * combined V2 provider names to the shared selection base with the shadow flag off. The private
 * constructor stops outside code from creating it with new.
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
    [ArchiveProvider("DocumentSelectionV2")]
    public class DocumentSelectionProviderV2 : DocumentSelectionProviderBaseV2
    {
        public const string ProviderName = "DocumentSelectionV2";

        private DocumentSelectionProviderV2()
            : base("DocumentStaticSelectionV2", "DocumentDynamicSelectionV2", "DocumentSelectionCombinedV2", false)
        {
        }
    }
}
