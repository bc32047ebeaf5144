/*
 * Turns a stored role row into a Role carrier holding name, id and tooltip, either by id lookup or
 * from a row the caller already has.
 */
using ZenreTix.CRM.Rows;


namespace ZenreTix.CRM.Services.Implementation
{
    internal class RoleImplementation
    {
        public static Role GetRole(int roleId)
        {
            return PopulateFromHDB(ZenreTix.CRM.Rows.RoleRow.GetFromIdxRoleId(roleId));
        }
        
        public static Role PopulateFromHDB(RoleRow row)
        {
            // Null, new, changed-but-unsaved and deleted rows all give null, so an id lookup that
            // yields a new row returns null.
            if ((row == null) || (row.IsNew) || (row.IsDirty) || (row.IsDeleted))
            {
                return null;
            }

            Role role =
                new Role
                {
                    Value = row.Name,
                    Id = row.RoleId,
                    Tooltip = row.Tooltip
                };

            return role;
        }
    }
}
