using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	#region ReasonSoldImplementation.cs

	/// <summary>
	/// Maps stored won-reason rows to neutral ReasonSold objects, singly or as a list.
	/// </summary>
	public class ReasonSoldImplementation
	{
		public static ReasonSold GetReasonSold(int reasonSoldId)
		{
			// Gives null when no row has the given id.
			return PopulateFromHDB(ReasonSoldRow.GetFromIdxReasonSoldId(reasonSoldId));
		}

		/// <summary>
		/// Converts the architecture-specific HiperDB data object into a neutral rating
		/// for consumption through the Webservices API.
		/// </summary>
		/// <param name="row">The HiperDB data object.</param>
		/// <returns>neutral Rating</returns>
		public static ReasonSold PopulateFromHDB (ReasonSoldRow row)
		{
			if (row == null)
				return null;
			return new ReasonSold { Id = row.ReasonSoldId, Value = row.Name, Tooltip = row.Tooltip };
		}
		
		/// <summary>
		/// Converts the architecture-specific HiperDB data list into a neutral array of ratings
		/// for consumption through the Webservices API.
		/// </summary>
		/// <param name="rows">The HiperDB data Enumerator.</param>
		/// <returns>An array of neutral Rating</returns>
		public static ReasonSold[] PopulateFromHDB (ReasonSoldRows rows)
		{
			// Sized from rows.Count up front; each row fills the next slot in enumeration order.
			ReasonSold[] ret = new ReasonSold[rows.Count];

			int i = 0;
			foreach (ReasonSoldRow row in rows)
			{
				ret[i++] = PopulateFromHDB(row);
			}

			return ret;
		}
	}

	#endregion
}
