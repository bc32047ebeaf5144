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
		/// <summary>
		/// Empty or null input returns an empty array and skips the query; unknown ids are simply
		/// left out.
		/// </summary>
		public static Reason[] GetReasonList(int[] reasonIds)
		{
			if (reasonIds.IsNullOrEmpty())
				return new Reason[0];

			Argument[] ratings = Argument.ToArgumentArray(reasonIds);

			ReasonRows.CustomSearch список = new ReasonRows.CustomSearch();
			список.Restriction = список.TableInfo.ReasonId.In(ratings);
			список.OrderBy.Add(список.TableInfo.Name);

			return ReasonImplementation.PopulateFromHDB((ReasonRows)список);
		}

	    public static Reason[] GetReasons()
	    {
	        ReasonRows.CustomSearch список = new ReasonRows.CustomSearch();
	        // Any Deleted value other than 1 counts as live here, unlike the rating list, which
	        // requires exactly 0.
	        список.Restriction = список.TableInfo.Deleted.UnEqual(S.Parameter(1));
	        список.OrderBy.Add(список.TableInfo.Name);

	        return ReasonImplementation.PopulateFromHDB((ReasonRows)список);
	    }
	}
}
