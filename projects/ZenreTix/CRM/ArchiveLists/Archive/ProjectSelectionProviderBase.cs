/*
 * Declares the top-level project selection providers, each handing the names of a static, a
 * dynamic and a combined provider plus a shadow flag to SelectionProviderBase. It also declares a
 * helper that reads the members of one project selection. GetProjectSelectionMembersRows creates
 * the ordinary project selection provider by name and drives it through ordering, columns,
 * restriction and paging before asking for rows.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProjectSelectionProvider.ProviderName)]
    public class ProjectSelectionProvider : ProjectSelectionProviderBase
    {
        public const string ProviderName = "ProjectSelection";

        /// <summary>
        /// The constructor is private, so other code cannot construct the class with new.
        /// </summary>
        private ProjectSelectionProvider()
            : base( ProjectSelectionStaticProvider.ProviderName,
                    ProjectSelectionDynamicProvider.ProviderName,
                    ProjectSelectionCombinedProvider.ProviderName, false) { }
    }

    [ArchiveProvider(AssociateProjectSelectionProvider.ProviderName)]
    public class AssociateProjectSelectionProvider : ProjectSelectionProviderBase
    {
        public const string ProviderName = "AssociateProjectSelection";

        /// <summary>
        /// Passes the same three provider names and shadow flag as ProjectSelectionProvider.
        /// </summary>
        private AssociateProjectSelectionProvider()
            : base( ProjectSelectionStaticProvider.ProviderName,
                    ProjectSelectionDynamicProvider.ProviderName,
                    ProjectSelectionCombinedProvider.ProviderName, false) { }
    }

    [ArchiveProvider(ProjectShadowSelectionProvider.ProviderName)]
    public class ProjectShadowSelectionProvider : ProjectSelectionProviderBase, ICanMapColumns
    {
        public const string ProviderName = "ProjectShadowSelection";

        private ProjectShadowSelectionProvider()
            : base(ProjectShadowSelectionStaticProvider.ProviderName,
                    ProjectShadowSelectionDynamicProvider.ProviderName,
                    ProjectShadowSelectionCombinedProvider.ProviderName, true) { }

        /// <summary>
        /// All we need to do is to know which column we should filter on
        /// </summary>
        public string GetMappedColumn(string colName)
        {
			foreach (ArchiveColumnInfo selectionColumn in ColumnHelper.AvailableColumns)
            {
                if (selectionColumn.Name == "projectMember/" + colName)
                {
                    return selectionColumn.Name;
                }
            }

			foreach (ArchiveColumnInfo selectionColumn in ColumnHelper.AvailableColumns)
            {
                if (selectionColumn.Name.EndsWith(colName))
                {
                    return selectionColumn.Name;
                }
            }
			return String.Empty;
        }
    }

    public class ProjectSelectionProviderBase : SelectionProviderBase
    {
        public ProjectSelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
			: base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

        /// <summary>
        /// Example: selectionId 7 becomes the restriction selectionId = "7", and rows come back
        /// ordered by projectId ascending. Ordering and columns are set before the restriction,
        /// paging is set with Int32.MaxValue and 0, and GetRows is called last with an empty
        /// options string.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetProjectSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
        {
            string strSelectionId = selectionId.ToString();
            List<ArchiveRestrictionInfo> restriction = new List<ArchiveRestrictionInfo>();
            restriction.Add(new ArchiveRestrictionInfo(ColumnSelectionId, "=", strSelectionId));

            IArchiveProvider provider = ArchiveProviderFactory.Create(ProjectSelectionProvider.ProviderName);
            provider.SetOrderBy(
                new ArchiveOrderByInfo("projectId", ZenreTix.Data.OrderBySortType.Ascending));
            provider.SetDesiredColumns(returnColumns);
            provider.SetRestriction(restriction.ToArray());
            provider.SetPagingInfo(Int32.MaxValue, 0);
            return provider.GetRows(string.Empty);
        }
    }
}
