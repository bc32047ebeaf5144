/*
 * Looks up Reason rows through custom searches sorted by Name and maps them to neutral Reason
 * arrays through ReasonImplementation.PopulateFromHDB.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	// Ratings - Reasons

	internal class ReasonListImplementation
	{
		public static Reason[] GetReasonList(int[] reasonIds)
		{
			// Returns an empty array without running a search.
			if (reasonIds.IsNullOrEmpty())
				return new Reason[0];

			Argument[] ratings = Argument.ToArgumentArray(reasonIds);

			ReasonRows.CustomSearch search = new ReasonRows.CustomSearch();
			search.Restriction = search.TableInfo.ReasonId.In(ratings);
			search.OrderBy.Add(search.TableInfo.Name);

			return ReasonImplementation.PopulateFromHDB((ReasonRows)search);
		}

	    public static Reason[] GetReasons()
	    {
	        ReasonRows.CustomSearch search = new ReasonRows.CustomSearch();
	        // Keeps every row whose Deleted value is anything other than 1, unlike the Equal(0)
	        // test used for ratings.
	        search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
	        search.OrderBy.Add(search.TableInfo.Name);

	        return ReasonImplementation.PopulateFromHDB((ReasonRows)search);
	    }
	}
}
