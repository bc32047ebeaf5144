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
        /// <summary>
        /// Empty or null input returns an empty array without a query; the result is sorted by name
        /// and omits unknown ids.
        /// </summary>
        public static ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
        {
            if (reasonSoldIds.IsNullOrEmpty())
                return new ReasonSold[0];

            Argument[] ratings = Argument.ToArgumentArray(reasonSoldIds);

            ReasonSoldRows.CustomSearch список = new ReasonSoldRows.CustomSearch();
            список.Restriction = список.TableInfo.ReasonSoldId.In(ratings);
            список.OrderBy.Add(список.TableInfo.Name);

            return ReasonSoldImplementation.PopulateFromHDB(список.ToReasonSoldRows());
        }

        /// <summary>
        /// No Deleted restriction, so deleted won reasons are included too.
        /// </summary>
        public static ReasonSold[] GetAllReasonSold()
        {
            ReasonSoldRows.CustomSearch список = new ReasonSoldRows.CustomSearch();
            список.OrderBy.Add(список.TableInfo.Name);

            return ReasonSoldImplementation.PopulateFromHDB(список.ToReasonSoldRows());
        }
    }

}
