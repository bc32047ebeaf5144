using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class TicketPriorityImplementation
	{
		/// <summary>
		/// Returns a TicketPriority object with the details of the specified ticket priority identifier
		/// </summary>
		/// <param name="ticketPriorityId">ID of requested ticket priority</param>
		/// <returns>TicketPriority object with details of the requested ticket priority</returns>
		public static TicketPriority GetTicketPriority(int ticketPriorityId)
		{
			// The cast runs the index lookup; when no priority has this id the row is null and
			// null is returned.
			return PopulateFromHDB (new TicketPriorityRow.IdxTicketPriorityId (ticketPriorityId).ToTicketPriorityRow());
		}

		internal static TicketPriority PopulateFromHDB(TicketPriorityRow row)
		{
			if (row == null)
				return null;

			// Tooltip carries the status as text, not a description.
			return new TicketPriority() {
				Id = row.TicketPriorityId,
				Value = row.Name,
				Tooltip = row.Status.ToString()
			};
		}

		internal static TicketPriority[] PopulateFromHDB(TicketPriorityRows rows)
		{
			// Sized from the row count, so the array has exactly one entry per row, in the rows'
			// order.
			var result = new TicketPriority[rows.Count];
			var index = 0;

			foreach (TicketPriorityRow row in rows)
				result [index++] = PopulateFromHDB (row);

			return result;
		}
	}
}
