/*
 * Maps project status rows to ProjectStatus service carriers, copying each field only when the
 * field rights check allows reading it. GetProjectStatus and the array overload both go through
 * the single-row mapper. DeleteProjectStatus marks a status as deleted, but only for users holding
 * one of three admin function rights.
 */
using System.Linq;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.DSL.Util;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.TenantLevelSettings;
using ZenreTix.Data;
using ZenreTix.CRM.ADODBSearch;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// API wrapper class for project statuses.
    /// </summary>
    public class ProjectStatusImplementation
    {
        /// <summary>
        /// Provides a project status for a specified project status ID.
        /// </summary>
        /// <param name="projectStatusId">Project status ID</param>
        public static ZenreTix.CRM.Services.ProjectStatus GetProjectStatus(int projectStatusId)
        {
            // The index lookup is cast to a row. PopulateFromHDB returns null when that row is
            // null.
            return PopulateFromHDB((ZenreTix.CRM.Rows.ProjStatusRow)new ZenreTix.CRM.Rows.ProjStatusRow.IdxProjStatusId(projectStatusId));
        }


        /// <summary>
        /// Fills a ZenreTix.CRM.Services.ProjectStatus object from ZenreTix.CRM.Rows.ProjStatusRow.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectStatus PopulateFromHDB(ZenreTix.CRM.Rows.ProjStatusRow row)
        {
            if( row != null )
            {
                ZenreTix.CRM.Services.ProjectStatus ret = new ZenreTix.CRM.Services.ProjectStatus();

                // Each field is copied only when HandleFieldRights returns true for read access.
                // Otherwise the carrier keeps the property's default, so Id, Value and Tooltip are
                // gated independently.
                if (CarrierUtility.HandleFieldRights("ProjStatusId", ret, row.Sentries, row.ProjStatusTableInfo.ProjStatusId, typeof(int), EFieldRight.Read, true))
                {
                    ret.Id = row.ProjStatusId;
                }

                if (CarrierUtility.HandleFieldRights("Value", ret, row.Sentries, row.ProjStatusTableInfo.Name, typeof(string), EFieldRight.Read, true))
                {
                    ret.Value = row.Name;
                }

                if (CarrierUtility.HandleFieldRights("Tooltip", ret, row.Sentries, row.ProjStatusTableInfo.Tooltip, typeof(string), EFieldRight.Read, true))
                {
                    ret.Tooltip = row.Tooltip;
                }

                return ret;
            }

            return null;
        }

        /// <summary>
        /// Fills a ZenreTix.CRM.Services.ProjectStatus-array from ZenreTix.CRM.Rows.ProjStatusRows.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectStatus[] PopulateFromHDB(ZenreTix.CRM.Rows.ProjStatusRows rows)
        {
            // The array is sized from rows.Count, and each slot is filled in enumeration order by
            // the single-row mapper.
            var ret = new ZenreTix.CRM.Services.ProjectStatus[rows.Count];

            int i = 0;
            foreach (ZenreTix.CRM.Rows.ProjStatusRow item in rows)
            {
                ret[i++] = PopulateFromHDB(item);
            }

            return ret;
        }

        /// <summary>
        /// Deletes a specific project status from the list.
        /// </summary>
        /// <param name="projectStatusId">Project status ID</param>
        public static void DeleteProjectStatus(int projectStatusId)
        {
            // The rights check runs before the row is loaded, so a refused caller causes no
            // database read or write.
            CheckPermissions();
            
            ZenreTix.CRM.Rows.ProjStatusRow row = ZenreTix.CRM.Rows.ProjStatusRow.GetFromIdxProjStatusId(projectStatusId);
            // The row is kept and only flagged. ProjectStatusListImplementation.GetProjectStatuses
            // hides rows whose Deleted equals 1.
            row.Deleted = 1;
            row.Save();
        }

        /* Check admin-lists, admin-workflow or admin-all are set */
        private static void CheckPermissions()
        {
            var frc = FunctionRightCache.GetCurrent();

            if( !frc.HasFunctionRight("admin-lists") &&
                !frc.HasFunctionRight("admin-workflow") &&
                !frc.HasFunctionRight("admin-all") )
            {
                // The same resource placeholder is passed as both message arguments.
                throw new SoIllegalOperationException(
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");    
            }
        }
    }
}
