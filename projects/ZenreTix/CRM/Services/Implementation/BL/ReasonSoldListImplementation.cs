/*
 * Looks up ReasonSold rows through custom searches sorted by Name and maps them to neutral
 * ReasonSold arrays through ReasonSoldImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // Ratings - ReasonsSold

    public class ReasonSoldListImplementation
    {
        public static ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            // Returns an empty array without running a search.
            if (reasonSoldIds.IsNullOrEmpty())
                return new ReasonSold[0];

            Argument[] ratings = Argument.ToArgumentArray(reasonSoldIds);

            ReasonSoldRows.CustomSearch search = new ReasonSoldRows.CustomSearch();
            search.Restriction = search.TableInfo.ReasonSoldId.In(ratings);
            // Results are sorted by Name rather than by the order of the requested ids.
            search.OrderBy.Add(search.TableInfo.Name);

            return ReasonSoldImplementation.PopulateFromHDB(search.ToReasonSoldRows());
        }

        public static ReasonSold[] GetAllReasonSold()
        {
            ReasonSoldRows.CustomSearch search = new ReasonSoldRows.CustomSearch();
            // No restriction is set, so every row in the table is returned.
            search.OrderBy.Add(search.TableInfo.Name);

            return ReasonSoldImplementation.PopulateFromHDB(search.ToReasonSoldRows());
        }
    }

}
