/*
 * Looks up Prob rows through custom searches sorted by Name and maps them to neutral Rating arrays
 * through RatingImplementation; the last method passes the same kind of search to
 * SaleStageEntityImplementation instead.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // Ratings - Probs

    internal class RatingListImplementation
    {
        public static Rating[] GetRatingList(int[] ratingIds)
        {
            // An empty array is returned here without building or running any search.
            if (ratingIds.IsNullOrEmpty())
                return new Rating[0];

            Argument[] ratings = Argument.ToArgumentArray(ratingIds);

            ProbRows.CustomSearch search = new ProbRows.CustomSearch();
            search.Restriction = search.TableInfo.ProbId.In(ratings);
            // Results come back sorted by Name, not in the order of the given ids; ids with no
            // matching row yield no entry.
            search.OrderBy.Add(search.TableInfo.Name);

            return RatingImplementation.PopulateFromHDB((ProbRows)search);
        }

        public static Rating[] GetRatings()
        {
            ProbRows.CustomSearch search = new ProbRows.CustomSearch();
            search.Restriction = search.TableInfo.Deleted.Equal(S.Parameter(0));
            search.OrderBy.Add(search.TableInfo.Name);

            return RatingImplementation.PopulateFromHDB((ProbRows)search);
        }

        public static SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            ProbRows.CustomSearch list = new ProbRows.CustomSearch();
            if (!includeDeleted)
            {
                // Applied only when deleted rows are excluded; with includeDeleted true every Prob
                // row is returned.
                list.Restriction = list.TableInfo.Deleted.Equal(S.Parameter(0));
            }
            list.OrderBy.Add(list.TableInfo.Name);

            return SaleStageEntityImplementation.PopulateFromRows(list.ToProbRows());
        }

    }
}
