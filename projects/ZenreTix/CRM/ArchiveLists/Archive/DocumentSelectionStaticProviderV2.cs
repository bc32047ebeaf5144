/*
 * Exposes stored document selection members as archive rows by giving StaticSelectionProviderBase
 * a "document" row type labelled "[SR_COMMON_DOCUMENT]" and a DoSmDocumentExtender. Both
 * constructors end in the feature-taking one, so the row type info is always built the same way
 * and only the extender's features differ.
 */
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Services;
using ZenreTix.Security;

using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Tables;
using ZenreTix.Base;
using ZenreTix.Persistence;
using ZenreTix.ArchiveLists;
using ZenreTix.CRM.Selections;
using ZenreTix.ArchiveLists.DataStructures;
using static ZenreTix.CRM.ArchiveLists.DocumentExtenderWithoutDescriptionBase;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Static variant: lists stored selection members instead of evaluating criteria.
    /// </summary>
    [ArchiveProvider("DocumentStaticSelectionV2")]
    public class DocumentSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, DoSmDocumentExtender>
    {
        /// <summary>
        /// This is the same literal as the attribute argument and as the static provider name
        /// DocumentSelectionProviderV2 passes to its base, so all three must change together.
        /// </summary>
        public const string ProviderName = "DocumentStaticSelectionV2";
        /// <summary>
        /// Default constructor enables every document extender feature.
        /// </summary>
        public DocumentSelectionStaticProviderV2()
            :this(DocumentExtenderWithoutDescriptionBase.Features.All)
        {
        }

        /// <summary>
        /// Callers can pass a subset of flags to narrow what the extender offers.
        /// </summary>
        public DocumentSelectionStaticProviderV2(DocumentExtenderWithoutDescriptionBase.Features features)
            : base(new ArchiveRowTypeInfo("document", "[SR_COMMON_DOCUMENT]", false), new DoSmDocumentExtender(features))
        {
        }
    }
}
