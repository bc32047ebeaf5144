using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// API wrapper class for project types.
    /// </summary>
    public class ProjectTypeImplementation
    {
        /// <summary>
        /// Gets a ProjectType instance from a ProjTypeID.
        /// </summary>
        /// <param name="projectTypeId">Project type ID</param>
        public static ProjectType GetProjectType(int projectTypeId)
        {
            return PopulateFromHDB(new ZenreTix.CRM.Rows.ProjTypeRow.IdxProjTypeId(projectTypeId).ToProjTypeRow());
        }

        /// <summary>
        /// Populates a project type from a ProjTypeRow.
        /// </summary>
        /// <param name="row">Project type row</param>
        public static ProjectType PopulateFromHDB(ZenreTix.CRM.Rows.ProjTypeRow row)
        {
            // A null row yields null instead of throwing.
            if( row == null )
                return null;

            var ret = new ProjectType();

            ret.Id = row.ProjTypeId;
            ret.Value = row.Name;
            ret.Tooltip = row.Tooltip;

            return ret;
        }


        /// <summary>
        /// Populates an array of project types from rows of same type.
        /// </summary>
        /// <param name="rows">Project type rows</param>
        /// <returns>An array of project types</returns>
        public static ProjectType[] PopulateFromHDB(ZenreTix.CRM.Rows.ProjTypeRows rows)
        {
            // Entries follow the rows' enumeration order and can be null when a row is null.
            var ret = new ProjectType[rows.Count];

            int i = 0;
            foreach (ZenreTix.CRM.Rows.ProjTypeRow item in rows)
            {
                ret[i++] = PopulateFromHDB(item);
            }

            return ret;
        }
    }
}
