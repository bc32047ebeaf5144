/*
 * Looks up ReasonStalled rows through custom searches sorted by Name and maps them to neutral
 * ReasonStalled arrays through ReasonStalledImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // Ratings - ReasonsStalled

    public class ReasonStalledListImplementation
    {
        public static ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            // Returns an empty array without running a search.
            if (reasonStalledIds.IsNullOrEmpty())
                return new ReasonStalled[0];

            Argument[] ratings = Argument.ToArgumentArray(reasonStalledIds);

            ReasonStalledRows.CustomSearch search = new ReasonStalledRows.CustomSearch();
            // Matches any id in the list; a duplicated id still yields only one entry per row, and
            // the entries are sorted by Name.
            search.Restriction = search.TableInfo.ReasonStalledId.In(ratings);
            search.OrderBy.Add(search.TableInfo.Name);

            return ReasonStalledImplementation.PopulateFromHDB((ReasonStalledRows)search);
        }

        public static ReasonStalled[] GetAllReasonStalled()
        {
            ReasonStalledRows.CustomSearch search = new ReasonStalledRows.CustomSearch();
            // With no restriction set, every row in the table is returned.
            search.OrderBy.Add(search.TableInfo.Name);

            return ReasonStalledImplementation.PopulateFromHDB((ReasonStalledRows)search);
        }
    }


}
