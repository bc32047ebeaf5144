using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	#region ReasonImplementation.cs

	/// <summary>
	/// Maps stored lost-reason rows to neutral Reason objects, singly or as a list.
	/// </summary>
	public class ReasonImplementation
	{
		public static Reason GetReason(int reasonId)
		{
			// Gives null when no row has the given id.
			return PopulateFromHDB(ReasonRow.GetFromIdxReasonId(reasonId));
		}

		/// <summary>
		/// Converts the architecture-specific HiperDB data object into a neutral rating
		/// for consumption through the Webservices API.
		/// </summary>
		/// <param name="row">The HiperDB data object.</param>
		/// <returns>neutral Rating</returns>
		public static Reason PopulateFromHDB (ReasonRow row)
		{
			if (row == null)
				return null;
			return new Reason { Id = row.ReasonId, Value = row.Name, Tooltip = row.Tooltip };
		}
		
		/// <summary>
		/// Converts the architecture-specific HiperDB data list into a neutral array of ratings
		/// for consumption through the Webservices API.
		/// </summary>
		/// <param name="rows">The HiperDB data Enumerator.</param>
		/// <returns>An array of neutral Rating</returns>
		public static Reason[] PopulateFromHDB (ReasonRows rows)
		{
			// The array length comes from rows.Count, so the loop fills every slot only if the
			// count matches the rows enumerated.
			Reason[] ret = new Reason[rows.Count];

			int i = 0;
			foreach (ReasonRow row in rows)
			{
				ret[i++] = PopulateFromHDB(row);
			}

			return ret;
		}
	}

	#endregion
}
