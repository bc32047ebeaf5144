/*
 * Reads positions from PersPos rows, either a chosen set by id or the whole list filtered on the
 * Deleted column. Both paths sort by Name and hand the search to
 * PositionImplementation.PopulateFromHDB, which builds the Position array.
 */
using ZenreTix;
using ZenreTix.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Messages;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class PositionListImplementation
    {
        public static Position[] GetPositionList(int[] positionIds)
        {
            // An empty id set returns an empty array at once, so no search with an empty In list
            // is built.
            if (positionIds.IsNullOrEmpty())
            {
                return new Position[0];
            }
            var arguments = Argument.ToArgumentArray(positionIds);
            
            var search = new PersPosRows.CustomSearch();
            search.Restriction = search.TableInfo.PersPosId.In(arguments);
            search.OrderBy.Add(search.TableInfo.Name);

            return PositionImplementation.PopulateFromHDB((PersPosRows)search);
        }

        public static Position[] GetPositions()
        {
            var search = new PersPosRows.CustomSearch();
            search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
            search.OrderBy.Add(search.TableInfo.Name);

            return PositionImplementation.PopulateFromHDB((PersPosRows)search);
        }
    }
}
