/*
 * Fills RawRootItems with the signed-in associate's favourite projects. It restricts the
 * "projectfavourites" archive to that associate and, when a search is given, to project text
 * containing it. Each returned row then becomes a SoListItem carrying the project id, text and a
 * project_id tag.
 */
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Database list provider of project favourites
    /// </summary>
    [MDOProviderPlugin("ProjectFavourite")]
    public class ProjectFavouriteListProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Equal to the name in the MDOProviderPlugin attribute on this class.
        /// </summary>
        public const string ProviderName = "ProjectFavourite";

        /// <summary>
        /// Lists the current associate's favourite projects, optionally narrowed by a substring
        /// search on the project text.
        /// </summary>
        protected override void AddItems()
        {
            // The favouriteAssociateId restriction is added first and unconditionally, so a search
            // can only narrow the associate's own favourites.
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            // Only text with at least one non-whitespace character adds the LIKE restriction.
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // The search text is placed inside %...% so that it matches anywhere within the
                // project text.
                restrictions.Add(new ArchiveRestrictionInfo(ProjectProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            // The loop relies on the ProjectId and Text keys being requested here.
            List<string> properties = new List<string>
            {
                ProjectProperties.ProjectId,
                ProjectProperties.EntityIcon,
                ProjectProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("projectfavourites");
            // All settings are applied before GetRows is called.
            provider.SetRestriction(restrictions.ToArray());
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { ProjectRulesEntityNames.Project});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                // The encoded display value is parsed to an int, which becomes both the item id
                // and part of the tag, for example 8 gives "{project_id=8}".
                int projectId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[ProjectProperties.ProjectId].DisplayValue);
                SoListItem projectListItem = new SoListItem(
                    projectId,
                    item.ColumnData[ProjectProperties.Text].DisplayValue,
                    "{project_id=" + projectId + "}",
                    string.Empty);
                projectListItem.Type = ProjectRulesEntityNames.Project;
                RawRootItems.Add(projectListItem);
            }
        }       
    }
}
