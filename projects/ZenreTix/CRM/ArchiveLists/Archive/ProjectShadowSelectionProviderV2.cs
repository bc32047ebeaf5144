/*
 * Registers the shadow project selection provider, linking the shadow static and combined
 * providers and the "ProjectShadowDynamicSelectionV2" dynamic name with isShadow true. It also
 * maps imported column names onto the available columns.
 */
using System;

using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StaticArchiveProviders;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectShadowSelectionProviderV2 : ProjectSelectionProviderBaseV2, ICanMapColumnsV2
    {
        public new const string ProviderName = "ProjectShadowSelectionV2";

        private ProjectShadowSelectionProviderV2()
            : base(ProjectShadowSelectionStaticProviderV2.ProviderName, "ProjectShadowDynamicSelectionV2", ProjectShadowSelectionCombinedProviderV2.ProviderName, true)
        {
        }

        /// <summary>
        /// The first pass looks for an exact "projectMember/" + colName. The second takes the first
        /// available name ending in colName, with no separator check, so "name" also matches a name
        /// ending in "surname". If neither pass matches, the method returns an empty string.
        /// </summary>
        public string GetMappedColumn(string colName)
        {
            foreach (ArchiveColumnInfo aci in this.ColumnHelper.AvailableColumns)
            {
                if (aci.Name == "projectMember/" + colName)
                {
                    return aci.Name;
                }
            }
            // if the internal columns were sent on import, map them to the first external column
            foreach (ArchiveColumnInfo aci in this.ColumnHelper.AvailableColumns)
            {
                if (aci.Name.EndsWith(colName))
                {
                    return aci.Name;
                }
            }
            return string.Empty; ;
        }  

    }
}
