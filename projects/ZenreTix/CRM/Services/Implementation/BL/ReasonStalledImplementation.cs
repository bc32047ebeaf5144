using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    #region ReasonStalledImplementation.cs

    /// <summary>
    /// Maps stored stalled-reason rows to neutral ReasonStalled objects, singly or as a list.
    /// </summary>
    public class ReasonStalledImplementation
    {
        public static ReasonStalled GetReasonStalled(int reasonStalledId)
        {
            // Gives null when no row has the given id.
            return PopulateFromHDB(ReasonStalledRow.GetFromIdxReasonStalledId(reasonStalledId));
        }

        /// <summary>
        /// Converts the architecture-specific HiperDB data object into a neutral rating
        /// for consumption through the Webservices API.
        /// </summary>
        /// <param name="row">The HiperDB data object.</param>
        /// <returns>neutral Rating</returns>
        public static ReasonStalled PopulateFromHDB(ReasonStalledRow row)
        {
            if (row == null)
                return null;
            return new ReasonStalled { Id = row.ReasonStalledId, Value = row.Name, Tooltip = row.Tooltip };
        }

        /// <summary>
        /// Converts the architecture-specific HiperDB data list into a neutral array of ratings
        /// for consumption through the Webservices API.
        /// </summary>
        /// <param name="rows">The HiperDB data Enumerator.</param>
        /// <returns>An array of neutral Rating</returns>
        public static ReasonStalled[] PopulateFromHDB(ReasonStalledRows rows)
        {
            // The array is sized from rows.Count, and rows are copied in enumeration order, so a
            // search's name ordering is kept.
            ReasonStalled[] ret = new ReasonStalled[rows.Count];

            int i = 0;
            foreach (ReasonStalledRow row in rows)
            {
                ret[i++] = PopulateFromHDB(row);
            }

            return ret;
        }
    }

    #endregion
}
