/*
 * Registers the document dynamic provider for a single criteria group. It plugs a row type keyed
 * "document" and a DocumentDocumentExtender into the generic dynamic selection base, which runs
 * the query and adds navigation link hints.
 */
using System.Linq;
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
using static ZenreTix.CRM.ArchiveLists.DocumentExtenderWithoutDescriptionBase;
using ZenreTix.Security;
using ZenreTix.CRM.Shell;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("DocumentDynamicSelectionSingleCriteriaGroup")]
    public class DocumentSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, DocumentDocumentExtender, DocumentTableInfo>
    {
        public const string ProviderName = "DocumentDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// Default used when the provider is built without arguments, as by name lookup; it turns
        /// on every document extender feature.
        /// </summary>
        public DocumentSelectionDynamicProviderSingleCriteriaGroup()
            :this(DocumentExtenderWithoutDescriptionBase.Features.All)
        {
        }

        /// <summary>
        /// Callers can narrow the extender to chosen features. The row type's display name is a
        /// resource tag resolved elsewhere.
        /// </summary>
        public DocumentSelectionDynamicProviderSingleCriteriaGroup(DocumentExtenderWithoutDescriptionBase.Features features)
            : base(new ArchiveRowTypeInfo("document", "[SR_COMMON_DOCUMENT]", false), new DocumentDocumentExtender(features))
        { 
        }
    }
}
