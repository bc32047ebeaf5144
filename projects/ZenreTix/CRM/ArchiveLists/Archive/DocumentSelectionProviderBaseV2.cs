/*
 * Base for document selection providers. It forwards the static, dynamic and combined provider
 * names and the shadow flag to SelectionProviderBaseV2. It also adds a static helper that lists
 * the member rows of one selection through the "DocumentSelection" provider, sorted by documentId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Exceptions;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public class DocumentSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public DocumentSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            :
            base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Builds one '=' restriction on ColumnSelectionId from the id's string form. For selection
        /// 42 the restriction compares against "42". Then it configures a provider and returns
        /// whatever its GetRows yields.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetDocumentSelectionMembersRows(
            int selectionId,
            string[] returnColumns,
            bool includeStopped)
        {
            string selectionIdString = selectionId.ToString();

            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>();
            restrictions.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", selectionIdString));

            // The provider is created by its registered name through the factory, so this helper
            // depends on a provider registered under "DocumentSelection".
            IArchiveProvider archiveProvider = ArchiveProviderFactory.Create("DocumentSelection");
            // Ordering by documentId ascending gives callers a stable member order across calls.
            archiveProvider.SetOrderBy(new ArchiveOrderByInfo("documentId", OrderBySortType.ascending));
            archiveProvider.SetDesiredColumns(returnColumns);
            archiveProvider.SetRestriction(restrictions.ToArray());
            // Sort order, columns, restriction and paging are all set before GetRows, so the query
            // is built with every one of them in place.
            archiveProvider.SetPagingInfo(Int32.MaxValue, 0);

            return archiveProvider.GetRows(String.Empty);
        }
    }
}
