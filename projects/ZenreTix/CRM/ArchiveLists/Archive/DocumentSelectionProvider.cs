/*
 * Defines the plain and shadow document selection providers, each registered under its own name,
 * which pass their static, dynamic and combined provider names to a shared base. The base's static
 * method creates the plain provider from the factory by name, configures it and returns every
 * member row of one selection.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(DocumentSelectionProvider.ProviderName)]
    public class DocumentSelectionProvider : DocumentSelectionProviderBase
    {
        public const string ProviderName = "DocumentSelection";

        /// <summary>
        /// The constructor is private, so no code outside the class can construct it with new;
        /// false goes to the base as isShadow.
        /// </summary>
        private DocumentSelectionProvider()
            : base( DocumentSelectionStaticProvider.ProviderName,
                    DocumentSelectionDynamicProvider.ProviderName,
                    DocumentSelectionCombinedProvider.ProviderName, false) { }
    }

    [ArchiveProvider(DocumentShadowSelectionProvider.ProviderName)]
    public class DocumentShadowSelectionProvider : DocumentSelectionProviderBase
    {
        public const string ProviderName = "DocumentShadowSelection";

        /// <summary>
        /// Wires in the shadow static, dynamic and combined provider names instead of the plain
        /// ones.
        /// </summary>
        private DocumentShadowSelectionProvider()
            : base(DocumentShadowSelectionStaticProvider.ProviderName,
                    DocumentShadowSelectionDynamicProvider.ProviderName,
                    DocumentShadowSelectionCombinedProvider.ProviderName, false) { }
    }

    public class DocumentSelectionProviderBase : SelectionProviderBase
    {
        public DocumentSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
			: base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Returns every member of one selection, ordered by documentId ascending. Order and
        /// columns are set before the restriction. Paging of int.MaxValue rows from page 0 puts all
        /// rows in one page.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetDocumentSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
        {
            string strSelectionId = selectionId.ToString();
            List<ArchiveRestrictionInfo> restriction = new List<ArchiveRestrictionInfo>();
            // The only filter is equality on the selection id column, compared as text; for
            // example, selectionId 42 becomes "42".
            restriction.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", strSelectionId));
            // The provider is created by its registered name, the one given in the ArchiveProvider
            // attribute.
            IArchiveProvider provider = ArchiveProviderFactory.Create(DocumentSelectionProvider.ProviderName);
            // Sorting on documentId gives the members a stable ascending order.
            provider.SetOrderBy(
                new ArchiveOrderByInfo("documentId", ZenreTix.Data.OrderBySortType.Ascending));
            provider.SetDesiredColumns(returnColumns);
            provider.SetRestriction(restriction.ToArray());
            // Page size comes first and page number second.
            provider.SetPagingInfo(int.MaxValue, 0);
            return provider.GetRows(string.Empty);
        }
    }
}
