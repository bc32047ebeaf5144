/*
 * Maps a user group row to a Department. UserGroupId, Name and Tooltip are copied into Id, Value
 * and Tooltip, each only when AccessValidation grants read rights on that field for the row's
 * Sentries.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class DepartmentImplementation
    {
        // Exposed members ==========================================================================

        public static Department GetDepartment(int departmentId) =>
            PopulateFromHDB(UserGroupRow.GetFromIdxUserGroupId(departmentId));

        // Internal members =========================================================================

        public static Department PopulateFromHDB(UserGroupRow department)
        {
            // A null row gives null. A field without read access keeps its default, so a
            // Department can come back with Id 0 or a null Value.
            if (department == null)
                return null;
            var result = new Department();
            var ua = department.UserGroupTableInfo;
            if (AccessValidation.ValidateField(department.Sentries, ua.UserGroupId, EFieldRight.Read))
                result.Id = department.UserGroupId;
            if (AccessValidation.ValidateField(department.Sentries, ua.Name, EFieldRight.Read))
                result.Value = department.Name;
            if (AccessValidation.ValidateField(department.Sentries, ua.Tooltip, EFieldRight.Read))
                result.Tooltip = department.Tooltip;
            return result;
        }
    }
}
