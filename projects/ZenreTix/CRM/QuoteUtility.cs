/*
 * Turns a quote version's state into display text and an icon path. The state text is a bracketed
 * SR_ token, "N/A" for Unknown, and empty for any state the switches do not list. The public text
 * overload appends the archived state's text after an Archived label by calling the private
 * one-argument overload. GetQuoteVersionText wraps that label with the rank and an encoded date.
 * GetQuoteVersionStateIcon checks an explicit state map first, then falls back on IsDraft from
 * QuoteVersionStateExtensions, and finally on a warning icon.
 */
using System;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM
{
    public static class QuoteUtility
    {
        /// <summary>
        /// This uses the same table as the public overload, except that Archived yields only its
        /// own token, which keeps the archived suffix from nesting.
        /// </summary>
        private static string GetQuoteVersionStateText(QuoteVersionState state)
        {
            switch (state)
            {
                case QuoteVersionState.Unknown:
                    return "N/A";

                case QuoteVersionState.DraftNotCalculated:
                    return "[SR_QUOTE_QUOTEVERSION_DRAFT]";

                case QuoteVersionState.Draft:
                    return "[SR_QUOTE_QUOTEVERSION_CALCULATED]";

                case QuoteVersionState.DraftNeedsApproval:
                    return "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL]";

                case QuoteVersionState.DraftApproved:
                    return "[SR_QUOTE_QUOTEVERSION_APPROVED]";

                case QuoteVersionState.Sent:
                    return "[SR_QUOTE_QUOTEVERSION_SENT]";

                case QuoteVersionState.Archived:
                    return "[SR_QUOTE_QUOTEVERSION_ARCHIVED]";

                case QuoteVersionState.Lost:
                    return "[SR_QUOTE_QUOTEVERSION_REJECTED]";

                case QuoteVersionState.Sold:
                    return "[SR_QUOTE_QUOTEVERSION_SOLD]";

                case QuoteVersionState.DraftNotApproved:
                    return "[SR_QUOTE_QUOTEVERSION_DISAPPROVED]";

                default:
                    return string.Empty;
            }
        }

        public static string GetQuoteVersionStateText(QuoteVersionState state, QuoteVersionState archivedState)
        {
            switch (state)
            {
                case QuoteVersionState.Unknown:
                    return "N/A";

                case QuoteVersionState.DraftNotCalculated:
                    return "[SR_QUOTE_QUOTEVERSION_DRAFT]";

                case QuoteVersionState.Draft:
                    return "[SR_QUOTE_QUOTEVERSION_CALCULATED]";

                case QuoteVersionState.DraftNeedsApproval:
                    return "[SR_QUOTE_QUOTEVERSION_NEEDSAPPROVAL]";

                case QuoteVersionState.DraftApproved:
                    return "[SR_QUOTE_QUOTEVERSION_APPROVED]";

                case QuoteVersionState.Sent:
                    return "[SR_QUOTE_QUOTEVERSION_SENT]";

                case QuoteVersionState.Archived:
                    // State Archived with archivedState Sold gives
                    // "[SR_QUOTE_QUOTEVERSION_ARCHIVED]: [SR_QUOTE_QUOTEVERSION_SOLD]". An
                    // archivedState outside the private table leaves empty text after the colon.
                    return "[SR_QUOTE_QUOTEVERSION_ARCHIVED]" + ": " + GetQuoteVersionStateText(archivedState);

                case QuoteVersionState.Lost:
                    return "[SR_QUOTE_QUOTEVERSION_REJECTED]";

                case QuoteVersionState.Sold:
                    return "[SR_QUOTE_QUOTEVERSION_SOLD]";

                case QuoteVersionState.DraftNotApproved:
                    return "[SR_QUOTE_QUOTEVERSION_DISAPPROVED]";

                default:
                    return string.Empty;
            }
        }

        public static string GetQuoteVersionText(QuoteVersionState state, QuoteVersionState archivedState, DateTime sentDate, DateTime updatedDate, int rank)
        {
            // Sent versions show their send date; every other state, Lost and Sold included, shows
            // the updated date.
            DateTime date = (state == QuoteVersionState.Sent) ? sentDate : updatedDate;

            // Rank 2 in state Draft gives "#2 ([SR_QUOTE_QUOTEVERSION_CALCULATED] - " followed by
            // the encoded updated date and a closing parenthesis.
            return string.Format("#{0} ({1} - {2})", rank, GetQuoteVersionStateText(state, archivedState), CultureDataFormatter.EncodeDate(date));
        }

        public static string GetQuoteVersionStateIcon(QuoteVersionState state)
        {
            // The map is rebuilt on every call, and its entries take priority over the draft
            // fallback below.
            var quoteVersionStateIconMap = new System.Collections.Generic.Dictionary<QuoteVersionState, string>();
            quoteVersionStateIconMap[QuoteVersionState.Archived] = "Quote/archived.png";
            quoteVersionStateIconMap[QuoteVersionState.DraftNotCalculated] = "Quote/draftnotcalculated.png";
            quoteVersionStateIconMap[QuoteVersionState.DraftNeedsApproval] = "Quote/needsapproval.png";
            quoteVersionStateIconMap[QuoteVersionState.DraftApproved] = "Quote/approved.png";
            quoteVersionStateIconMap[QuoteVersionState.DraftNotApproved] = "Quote/not_approved.png";
            quoteVersionStateIconMap[QuoteVersionState.Sent] = "Quote/published.png";
            quoteVersionStateIconMap[QuoteVersionState.Lost] = "Quote/rejected.png";
            quoteVersionStateIconMap[QuoteVersionState.Sold] = "Quote/sold.png";

            if (quoteVersionStateIconMap.ContainsKey(state))
            {
                return quoteVersionStateIconMap[state];
            }
            // Plain Draft is the only draft state missing from the map, so it is the one state
            // that reaches this branch.
            if (state.IsDraft())
            {
                return "Quote/draft.png";
            }
            // Unknown, and any other state not covered above, gets the warning icon.
            return "LargeIcon/Warning_1.png";
        }
    }
}
