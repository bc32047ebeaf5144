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
        /// <summary>
        /// Empty or null input returns an empty array without a query; ids with no row are dropped
        /// and the rest come sorted by name.
        /// </summary>
        public static ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            if (reasonStalledIds.IsNullOrEmpty())
                return new ReasonStalled[0];

            Argument[] ratings = Argument.ToArgumentArray(reasonStalledIds);

            ReasonStalledRows.CustomSearch список = new ReasonStalledRows.CustomSearch();
            список.Restriction = список.TableInfo.ReasonStalledId.In(ratings);
            список.OrderBy.Add(список.TableInfo.Name);

            return ReasonStalledImplementation.PopulateFromHDB((ReasonStalledRows)список);
        }

        /// <summary>
        /// Returns every stalled reason, including deleted ones, because no restriction is set.
        /// </summary>
        public static ReasonStalled[] GetAllReasonStalled()
        {
            ReasonStalledRows.CustomSearch список = new ReasonStalledRows.CustomSearch();
            список.OrderBy.Add(список.TableInfo.Name);

            return ReasonStalledImplementation.PopulateFromHDB((ReasonStalledRows)список);
        }
    }


}
