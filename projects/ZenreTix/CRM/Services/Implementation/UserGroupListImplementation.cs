using ZenreTix.Data;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation
{
    using System;

    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Security.Permissions;

    /// <summary>
    /// Contains the implementation code for the UserGroupListService.
    /// </summary>
    public static class UserGroupListImplementation
    {
        /// <summary>
        /// Gets a UserGroup by its ids.
        /// </summary>
        ///<param name="userGroupIds">Ids of the UserGroups</param>
        /// <returns>The UserGroup with the Id.</returns>
        public static CRM.Services.UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            // Null or empty input returns an empty array without querying, which also avoids an
            // empty IN clause.
            if (userGroupIds == null || userGroupIds.Length == 0)
                return new CRM.Services.UserGroup[0];

            // Each id is passed as its own parameter in the IN list. Ids that match no group are
            // simply left out of the result, so the result may be shorter than the input.
            var args = new Argument[userGroupIds.Length];
            for (var i = 0; i < args.Length; i++)
                args[i] = S.Parameter(userGroupIds[i]);

            var dboSearch = new UserGroupRows.CustomSearch();
            dboSearch.Restriction = dboSearch.TableInfo.UserGroupId.In(args);
            var rows = UserGroupRows.GetFromCustomSearch(dboSearch);

            return rows.ToUserGroups();
        }

        /// <summary>
        /// Converts from UserGroupRows to an array of UserGroup
        /// </summary>
        /// <param name="rows">The UserGroupRows to convert</param>
        /// <returns>An array of UserGroup</returns>
        public static CRM.Services.UserGroup[] ToUserGroups(this UserGroupRows rows)
        {
            if (rows == null) return null;

            // The result is sized for all rows, but rows that convert to null are dropped. Null
            // input returns null, not an empty array.
            var result = new List<CRM.Services.UserGroup>(rows.Count);
            foreach (UserGroupRow row in rows)
            {
                var item = row.ToUserGroup();
                if (item != null)
                    result.Add(item);
            }

            return result.ToArray();
        }
    }
}
