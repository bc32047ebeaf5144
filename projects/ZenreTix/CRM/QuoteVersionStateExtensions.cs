/*
 * Groups quote version states for callers. IsDraft covers the five Draft variants and drives
 * QuoteUtility's draft icon fallback. IsSent covers Sent together with Lost and Sold.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM
{
    public static class QuoteVersionStateExtensions
    {
        /// <summary>
        /// Determines whether the state is any of the draft states or not
        /// </summary>
        public static bool IsDraft(this QuoteVersionState state)
        {
            return state == QuoteVersionState.DraftNotApproved ||
                   state == QuoteVersionState.DraftApproved ||
                   state == QuoteVersionState.Draft ||
                   state == QuoteVersionState.DraftNeedsApproval ||
                   state == QuoteVersionState.DraftNotCalculated;
        }

        /// <summary>
        /// Archived and every draft state return false, as does any state not named in the switch.
        /// </summary>
        public static bool IsSent(this QuoteVersionState state)
        {
            switch (state)
            {
                case QuoteVersionState.Sent:
                case QuoteVersionState.Lost:
                case QuoteVersionState.Sold:
                    return true;
            }

            return false;
        }
    }
}
