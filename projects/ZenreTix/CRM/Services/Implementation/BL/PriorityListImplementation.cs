/*
 * Fetches priorities sorted by name, either for a given set of ids or all rows not marked deleted,
 * mapping the rows through PriorityImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using static ZenreTix.Data.S;

using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class PriorityListImplementation
    {
        public static Priority[] GetPriorityList(int[] priorityIds)
        {
            // A null or empty id array returns an empty array without querying.
            if (priorityIds.IsNullOrEmpty())
            {
                return new Priority[] { };
            }

            var priorityIdArgs = Argument.ToArgumentArray(priorityIds);

            PriorityRows.CustomSearch cs = new PriorityRows.CustomSearch();
            // Ids with no matching row are simply absent, so the result can be shorter than
            // priorityIds.
            cs.Restriction = cs.TableInfo.PriorityId.In(priorityIdArgs);
            cs.OrderBy.Add(cs.TableInfo.Name);

            return PriorityImplementation.PopulateFromHDB((PriorityRows)cs);
        }

        public static Priority[] GetPriorities()
        {
            PriorityRows.CustomSearch cs = new PriorityRows.CustomSearch();
            // Rows with Deleted equal to 1 are excluded.
            cs.Restriction = cs.TableInfo.Deleted.UnEqual(Parameter(1));
            cs.OrderBy.Add(cs.TableInfo.Name);

            return PriorityImplementation.PopulateFromHDB((PriorityRows)cs);
        }
    }
}
