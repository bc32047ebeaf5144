/*
 * Loads associates from the database and returns them as an array in query order, either for a
 * given set of ids or for the members of a diary group. Both lookups build an
 * AssociateRows.CustomSearch, run it, and pass the rows to PopulateFromHDB, which renumbers Rank
 * by position in the result. LogOffWindowsUsers first checks the caller's function rights and then
 * deletes active-user rows one id at a time.
 */
using System;
using System.Security;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Licensing;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class AssociateListImplementation
    {
        public static Associate[] GetAssociateList(int[] associateIds)
        {
            // A null or empty id array returns an empty array without running a query.
            if (associateIds.IsNullOrEmpty())
                return new Associate[0];

            Argument[] args = Argument.ToArgumentArray(associateIds);
            AssociateRows.CustomSearch creator = new AssociateRows.CustomSearch();
            // Matches any associate whose id is in the list, and sorts the result by name rather
            // than by the order of the input ids.
            creator.Restriction = creator.TableInfo.AssociateId.In(args);
            creator.OrderBy.Add(creator.TableInfo.Name);
            return PopulateFromHDB(AssociateRows.GetFromCustomSearch(creator));
        }

        public static Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            // A zero group id or zero type returns an empty array without querying.
            if (groupId == 0 || type == 0)
                return new Associate[0];

            DiaryViewRowTableInfo diaryViewLink = TablesInfo.GetDiaryViewRowTableInfo();
            UserGroupLinkTableInfo userGroupLink = TablesInfo.GetUserGroupLinkTableInfo();
            AssociateHeadingLinkTableInfo assocHeadingLink = TablesInfo.GetAssociateHeadingLinkTableInfo();

            AssociateRows.CustomSearch creator = new AssociateRows.CustomSearch();
            DiaryGroupType groupType = (DiaryGroupType)type;
            // A type that matches no case adds no join, restriction or ordering before the search
            // runs.
            switch (groupType)
            {
                case DiaryGroupType.UserDefined:
                    {
                        creator.JoinRestriction.InnerJoin(creator.TableInfo.AssociateId.Equal(diaryViewLink.AssocId));
                        creator.Restriction = diaryViewLink.DiaryViewId.Equal(S.Parameter(groupId));
                        creator.OrderBy.Add(diaryViewLink.Rank);
                    }
                    break;

                case DiaryGroupType.UserGroup:
                    {
                        // The preference chooses between matching the associate's own group column
                        // and matching any group membership through the link table.
                        if (MDOPreferenceCache.GetCurrent().GetShowAssociatesInPrimaryGroupOnly())
                        {
                            creator.Restriction = creator.TableInfo.GroupIdx.Equal(S.Parameter(groupId));
                        }
                        else
                        {
                            creator.JoinRestriction.InnerJoin(creator.TableInfo.AssociateId.Equal(userGroupLink.AssocId));
                            creator.Restriction = userGroupLink.UserGroupId.Equal(S.Parameter(groupId));
                        }
                        // This must follow the if/else because it ANDs onto whichever restriction
                        // was set there. The UserDefined case adds no such filter on Deleted.
                        creator.Restriction = creator.Restriction.And(creator.TableInfo.Deleted.NotLike(S.Parameter(1)));
                        creator.OrderBy.Add(creator.TableInfo.Rank);
                    }
                    break;

                case DiaryGroupType.ResourceHeading:
                    {
                        creator.JoinRestriction.InnerJoin(creator.TableInfo.AssociateId.Equal(assocHeadingLink.AssociateId));
                        creator.Restriction = assocHeadingLink.HeadingId.Equal(S.Parameter(groupId));
                        creator.Restriction = creator.Restriction.And(creator.TableInfo.Deleted.NotLike(S.Parameter(1)));
                        creator.OrderBy.Add(creator.TableInfo.Rank);
                    }
                    break;
            }
            return PopulateFromHDB(AssociateRows.GetFromCustomSearch(creator));
        }

        public static void LogOffWindowsUsers(int[] assoiciateIds)
        {
            // The rights check runs before any delete, so a caller without either right deletes
            // nothing.
            CheckPermissions();

            // One Delete is built once and reused. Each id is bound as the primary-key value and
            // run as its own statement, so an empty array deletes nothing.
            Delete delete = S.NewDelete("LogOffWindowsUsers");
            delete.SetPrimaryKey(TablesInfo.GetActiveUserTableInfo().ActiveuserId);
            foreach (int associateId in assoiciateIds)
            {
                delete.SetPrimaryKeyValue(S.Parameter(associateId));
                delete.ExecuteNonQuery();
            }
        }
        
        private static void CheckPermissions()
        {
            var functionRightCache = CRM.Security.FunctionRightCache.GetCurrent();
            if (functionRightCache.HasFunctionRight("admin-users") || functionRightCache.HasFunctionRight("admin-all"))
                return;
            throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        internal static Associate[] PopulateFromHDB(AssociateRows rows)
        {
            Associate[] associates = new Associate[rows.Count];
            int i = 0;
            foreach (AssociateRow assocRow in rows)
            {
                associates[i] = AssociateImplementation.PopulateFromHDB(assocRow);
                // The left side takes the old i as the index, and the increment happens before the
                // right side reads i. So the first row gets Rank 1 and the second gets Rank 2,
                // overwriting any rank set by the row conversion.
                associates[i++].Rank = (Int16)i;
            }
            return associates;
        }
    }
}
