/*
 * Loads user groups as Department arrays, either for a given list of ids or for all groups not
 * marked deleted, each sorted by name. Every row is mapped through DepartmentImplementation, so
 * field read rights apply.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class DepartmentListImplementation
    {
        public static Department[] GetDepartmentList(int[] departmentIds)
        {
            // A null or empty id array returns an empty array without querying.
            if (departmentIds.IsNullOrEmpty())
                return new Department[] { };
            Argument[] ids = Argument.ToArgumentArray(departmentIds);
            UserGroupRows.CustomSearch cc = new();
            // Ids are matched with an IN restriction, so duplicate or unknown ids add no entries;
            // the result holds one Department per matching row.
            cc.Restriction = Argument.New(cc.TableInfo.UserGroupId).In(ids);
            cc.OrderBy.Add(cc.TableInfo.Name);
            return PopulateFromHDB(cc);
        }

        public static Department[] GetDepartments()
        {
            UserGroupRows.CustomSearch cc = new();
            // Filters on Deleted not equal to 1, so any other Deleted value is included.
            cc.Restriction = Argument.New(cc.TableInfo.Deleted).UnEqual(S.Parameter(1));
            cc.OrderBy.Add(cc.TableInfo.Name);
            return PopulateFromHDB(cc);
        }

        private static Department[] PopulateFromHDB(UserGroupRows groups)
        {
            // The array is sized from groups.Count, and i advances only after each assignment, so
            // positions follow enumeration order.
            Department[] result = new Department[groups.Count];
            int i = 0;
            foreach (UserGroupRow ug in groups)
            {
                result[i] = new Department();
                result[i++] = DepartmentImplementation.PopulateFromHDB(ug);
            }
            return result;
        }
    }
}
