/*
 * Builds plain-text tooltips for projects and selections. Overloads that take ids or entities
 * resolve them into display strings and then pass them on to one final string-based formatter per
 * kind. Associate names come from AssociateCache, and search category names come from the MDO list
 * cache. Project tooltips use a fixed layout joined with "\n". Selection tooltips use
 * Environment.NewLine and leave out any part that is empty.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM
{
    public static class TooltipHelper
    {
        public static string GetProjectTooltip(int projectId)
        {
            // Zero means no project, giving an empty tooltip.
            if (projectId == 0)
                return string.Empty;

            // Loads the project through its id index; a null result is turned into an empty
            // tooltip by the next overload.
            return GetProjectTooltip(new Project.IdxProjectId(projectId).ToProject());
        }

        public static string GetProjectTooltip(Project project)
        {
            if (project == null)
                return string.Empty;

            // The associate id is read from the project's underlying row and is resolved to a name
            // in the next overload.
            return GetProjectTooltip(project.Name, project.ProjectType.Name, project.Info.Text, project.Row.AssociateId);
        }

        public static string GetProjectTooltip(string name, string projectType, string text, int associateId)
        {
            // Looks up the associate's full name in the current associate cache.
            return GetProjectTooltip(name, projectType, text, AssociateCache.GetCurrent().GetAssociateFullName(associateId));
        }

        public static string GetProjectTooltip(string name, string projectType, string text, string associateFullName)
        {
            // Layout: name, type and text on separate lines, then a blank line before the
            // associate name.
            return string.Format("{0}\n{1}\n{2}\n\n{3}", name, projectType, text, associateFullName);
        }

        /// <summary>
        /// Takes the category name directly from the entity, so the cache lookup by category id is
        /// skipped.
        /// </summary>
        public static string GetSelectionTooltip(Entities.Selection entity)
        {
            return GetSelectionTooltip(entity.Name, entity.SelectionText.Text, entity.SearchCategory.Name, AssociateCache.GetCurrent().GetAssociateFullName(entity.Row.AssociateId));
        }

        /// <summary>
        /// An unknown search category id leaves the category out of the tooltip.
        /// </summary>
        public static string GetSelectionTooltip(string name, string text, int searchCategoryId, int associateId)
        {
            string searchCategory = null;
            // Looks the id up in the search category table through the MDO list cache; a miss
            // returns null, and searchCategory then stays null.
            MDOListTableCache.MDOCacheElement searchCat = MDOListTableCache.GetCurrent().GetItemById(TablesInfo.GetSearchCatTableInfo(), searchCategoryId);
            if (searchCat != null)
            {
                searchCategory = searchCat.Name;
            }

            string associateFullName = AssociateCache.GetCurrent().GetAssociateFullName(associateId);

            return GetSelectionTooltip(name, text, searchCategory, associateFullName);
        }

        /// <summary>
        /// Empty or null parts are skipped, and text and associate are each preceded by a blank
        /// line.
        /// </summary>
        public static string GetSelectionTooltip(string name, string text, string searchCategory, string associateFullName)
        {
            // The name always comes first, even when it is empty. For example, name "Leads",
            // category "", text "Q3" and associate "A B" give "Leads", a blank line, "Q3", a blank
            // line, then "A B".
            string retVal = name;
            if (searchCategory != null && searchCategory != string.Empty)
            {
                retVal += Environment.NewLine + searchCategory;
            }

            if (text != null && text != string.Empty)
            {
                retVal += Environment.NewLine + Environment.NewLine + text;
            }

            if (associateFullName != null && associateFullName != string.Empty)
            {
                retVal += Environment.NewLine + Environment.NewLine + associateFullName;
            }
            return retVal;
        }
    }
}
