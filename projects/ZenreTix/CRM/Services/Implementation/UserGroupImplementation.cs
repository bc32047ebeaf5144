using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Administration;
    using ZenreTix.CRM.ArchiveLists;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Security.Permissions;

    /// <summary>
    /// Contains the implementation code for the UserGroupService.
    /// </summary>
    public static class UserGroupImplementation
    {
        /// <summary>
        /// Gets a UserGroup by its id.
        /// </summary>
        ///<param name="userGroupId">Id of the UserGroup</param>
        /// <returns>The UserGroup with the Id.</returns>
        public static CRM.Services.UserGroup GetUserGroup(int userGroupId)
        {
            var row = UserGroupRow.GetFromIdxUserGroupId(userGroupId);
            // A row that is new, meaning the id was not found, or that is changed or deleted is
            // returned as null rather than half-loaded.
            if (row == null || row.IsNew || row.IsDirty || row.IsDeleted)
                return null;
            return row.ToUserGroup();
        }

        /// <summary>
        /// Converts from UserGroupRow to UserGroup
        /// </summary>
        /// <param name="row">The UserGroupRow to convert</param>
        /// <returns>A UserGroup</returns>
        public static CRM.Services.UserGroup ToUserGroup(this UserGroupRow row)
        {
            // Null passes through, so ToUserGroups can drop items it cannot convert.
            if (row == null) return null;

            return new CRM.Services.UserGroup
                       {
                           Value = row.Name,
                           Tooltip = row.Tooltip,
                           Id = row.UserGroupId,
                           Rank = row.Rank,
                           Deleted = row.Deleted != 0
                       };
        }

        /// <summary>
        /// Converts from UserGroup to UserGroupRow
        /// </summary>
        /// <param name="userGroup">The UserGroup to convert</param>
        /// <returns>A UserGroupRow</returns>
        public static UserGroupRow ToRow(this CRM.Services.UserGroup userGroup)
        {
            UserGroupRow row = null;
            // Id 0 means a new group. Any other id loads the stored row, and its fields are then
            // overwritten from the given group.
            if (userGroup.Id != 0)
            {
                row = UserGroupRow.GetFromIdxUserGroupId(userGroup.Id);
            }
            else
            {
                row = UserGroupRow.CreateNew();
            }

            row.Name = userGroup.Value;
            row.Tooltip = userGroup.Tooltip;
            row.Rank = userGroup.Rank;
            row.Deleted = userGroup.Deleted ? (short)1 : (short)0;
            return row;
        }

        /// <summary>
        /// Saves a user group to database
        /// </summary>
        /// <param name="userGroup">The UserGroup to save</param>
        /// <returns>A UserGroup</returns>
        public static CRM.Services.UserGroup SaveUserGroup(CRM.Services.UserGroup userGroup)
        {
            if (SoContext.CurrentPrincipal.UserType != ZenreTix.License.UserType.Administrator &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
            {
                // The check passes for an Admin user type or for either of the two function
                // rights.
                throw new SoIllegalOperationException("Functional right 'Admin All' or 'Admin Lists' are requried to manipulate user groups");
            }

            // The assertion lets the row save continue past the caller's own code-access
            // permissions once the rights check above has passed.
            SoStrongName.Permission.Assert();

            var row = userGroup.ToRow();
            row.Save();

            //Flush cache.
            ListItemLookupHelper.GetCurrent().Flush();
            
            // The list-item cache is flushed after the save so lookups pick up the changed group.
            // The group is then returned from the saved row, so a new group comes back with its
            // assigned id.
            return row.ToUserGroup();
        }

        /// <summary>
        /// Gets all UserGroups
        /// </summary>
        /// <param name="includeDeleted">Set to true if you want to include deleted UserGroups</param>
        /// <returns>List of the UserGroups</returns>
        public static CRM.Services.UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            var dboSearch = new UserGroupRows.CustomSearch();
            dboSearch.OrderBy.Add(dboSearch.TableInfo.Rank);

            if (includeDeleted != true)
            {
                // Deleted is a short in the row, and it is compared against false here.
                dboSearch.Restriction = dboSearch.TableInfo.Deleted.Equal(S.Parameter(false));
            }

            return UserGroupListImplementation.ToUserGroups(dboSearch.ToUserGroupRows());
        }

        /// <summary>
        /// Creates a new UserGroup with default values.
        /// </summary>
        /// <returns>A new UserGroup with default values.</returns>
        public static CRM.Services.UserGroup CreateUserGroup()
        {
            if (SoContext.CurrentPrincipal.UserType != ZenreTix.License.UserType.Administrator &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
            {
                throw new SoIllegalOperationException("Functional right 'Admin All' or 'Admin Lists' are required to manipulate user groups");
            }

            SoStrongName.Permission.Assert();

            var dboResult = UserGroupRow.CreateNew();
            // A new group is placed after all existing ones. If the defaults give a rank of 1 or
            // less, it gets the highest existing rank plus 1. For example, if the max rank is 7,
            // the new rank is 8.
            dboResult.SetDefaults();

            // set rank to max
            if (dboResult.Rank <= 1)
            {
                UserGroupTableInfo tinfo = TablesInfo.GetUserGroupTableInfo();
                Select dboSelect = S.NewSelect();
                dboSelect.ReturnFields.Add(S.FieldExpression.Max(tinfo.Rank));

                // The result is cast back to short, because adding 1 to a short gives an int in
                // C#.
                dboResult.Rank = (short)(ZenreTix.Data.QueryExecutionHelper.ExecuteTypedScalar<short>(dboSelect) + 1);
            }

            // The group is not saved here. Only the converted object is returned, with the rank
            // already worked out.
            return dboResult.ToUserGroup();
        }

        /// <summary>
        /// Deletes a user group and moves the users in the group to a new group.
        /// </summary>
        /// <param name="userGroupToDelete">The user group id to delete</param>
        /// <param name="userGroupToMoveTo">The user group id to move users to</param>
        public static void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            if (SoContext.CurrentPrincipal.UserType != ZenreTix.License.UserType.Administrator &&
                          !SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                          !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
            {
                throw new SoIllegalOperationException("Functional right 'Admin All' or 'Admin Lists' are required to manipulate user groups");
            }

            // Both groups must exist, since a missing id loads as a new row. If either is missing,
            // nothing is moved and an exception is thrown.
            var userGroupToDeleteRow = UserGroupRow.GetFromIdxUserGroupId(userGroupToDelete);
            var userGroupToMoveToRow = UserGroupRow.GetFromIdxUserGroupId(userGroupToMoveTo);

            if (!userGroupToDeleteRow.IsNew && !userGroupToMoveToRow.IsNew)
            {
                // Move associate from current group to new group:
                var associateSearch = new AssociateRows.CustomSearch();
                // Users whose primary group is the one being deleted are moved first. After that
                // come the users linked as secondary members.
                associateSearch.Restriction = associateSearch.TableInfo.GroupIdx.Equal(S.Parameter(userGroupToDelete));
                foreach (AssociateRow associateColumn in AssociateRows.GetFromCustomSearch(associateSearch))
                {
                    SoUser.ManageUser(associateColumn.AssociateId).ChangeUserGroup(userGroupToDelete, userGroupToMoveTo);
                }

                // move associates from the link table
                foreach (UserGroupLinkRow linkRow in UserGroupLinkRows.GetFromIdxUserGroupId(userGroupToDelete))
                {
                    SoUser.ManageUser(linkRow.AssocId).ChangeUserGroup(userGroupToDelete, userGroupToMoveTo);
                }

                //Move visible for group if needed:
                if (userGroupToMoveTo > 0)
                {
                    var visibleForSearch = new VisibleForRows.CustomSearch();
                    visibleForSearch.RestrictionAnd(visibleForSearch.TableInfo.ForGroupId.Equal(userGroupToDelete));

                    var visibleForList = VisibleForRows.GetFromCustomSearch(visibleForSearch);
                    visibleForList.ForEach(row => row.ForGroupId = userGroupToMoveTo);
                    visibleForList.Save();
                }

                //Now delete the group:
                userGroupToDeleteRow.Deleted = 1;
                userGroupToDeleteRow.Save();
            }
            else
            {
                throw new SoIllegalOperationException("Error, could not find the the group to delete or the group to move to", "Error, could not find the the group to delete or the group to move to");
            }
        }
    }
}
