using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    #region RatingImplementation.cs

    /// <summary>
    /// Maps stored rating rows to neutral Rating objects, one at a time or as a whole row list.
    /// </summary>
    public class RatingImplementation
    {
        public static Rating GetRating(int ratingId)
        {
            // Gives null when no row has the given id, because the single-row overload passes a
            // null row straight through.
            return PopulateFromHDB(ProbRow.GetFromIdxProbId(ratingId));
        }

        /// <summary>
        /// Converts the architecture-specific HiperDB data object into a neutral rating
        /// for consumption through the Webservices API.
        /// </summary>
        /// <param name="row">The HiperDB data object.</param>
        /// <returns>neutral Rating</returns>
        public static Rating PopulateFromHDB(ProbRow row)
        {
            if (row == null)
                return null;
            return new Rating { Id = row.ProbId, Value = row.Name, Tooltip = row.Tooltip };
        }

        /// <summary>
        /// Converts the architecture-specific HiperDB data list into a neutral array of ratings
        /// for consumption through the Webservices API.
        /// </summary>
        /// <param name="rows">The HiperDB data Enumerator.</param>
        /// <returns>An array of neutral Rating</returns>
        public static Rating[] PopulateFromHDB(ProbRows rows)
        {
            // The array is sized from rows.Count before the loop, so the count must match the
            // number of rows the enumerator yields.
            Rating[] ret = new Rating[rows.Count];

            int i = 0;
            foreach (ProbRow row in rows)
            {
                // Keeps the row order of the list, so any ordering set on the search carries into
                // the array.
                ret[i++] = PopulateFromHDB(row);
            }

            return ret;
        }
    }

    #endregion
}
