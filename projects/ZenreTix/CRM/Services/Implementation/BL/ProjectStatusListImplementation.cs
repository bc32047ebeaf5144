/*
 * Runs list queries over project statuses, each ordered by name, and maps the rows through
 * ProjectStatusImplementation.PopulateFromHDB.
 */
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ProjectStatusListImplementation
    {
        public static ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
        {
            // A null or empty id array returns an empty array without querying. Lookups by id
            // carry no Deleted filter, so deleted statuses are included.
            if( projectStatusIds.IsNullOrEmpty() )
                return new ProjectStatus[0];

            var argArray = ZenreTix.Data.SQL.Argument.ToArgumentArray(projectStatusIds);
            ZenreTix.CRM.Rows.ProjStatusRows.CustomSearch sr = new ZenreTix.CRM.Rows.ProjStatusRows.CustomSearch();
            sr.Restriction = sr.TableInfo.ProjStatusId.In(argArray);
            sr.OrderBy.Add(sr.TableInfo.Name);
            return ProjectStatusImplementation.PopulateFromHDB((ZenreTix.CRM.Rows.ProjStatusRows)sr);
        }

        public static ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatuses()
        {
            ZenreTix.CRM.Rows.ProjStatusRows.CustomSearch sr = new ZenreTix.CRM.Rows.ProjStatusRows.CustomSearch();
            // Only rows whose Deleted is not 1 are listed.
            sr.Restriction = sr.TableInfo.Deleted.UnEqual(S.Parameter(1));
            sr.OrderBy.Add(sr.TableInfo.Name);
            return ProjectStatusImplementation.PopulateFromHDB((ZenreTix.CRM.Rows.ProjStatusRows)sr);
        }
    }
}
