/*
 * Maps TicketPriorityEscalateEvent between ZenreTix.Data and the unqualified
 * TicketPriorityEscalateEvent by plain cast in both directions. The array forms loop over the
 * scalar casts and return new arrays of the same length and order.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketPriorityEscalateEventConverter
	{
		public static TicketPriorityEscalateEvent ToServices86(this ZenreTix.Data.TicketPriorityEscalateEvent source)
		{
            // The numeric value is kept; for example, 4 in the data enum becomes the target member
            // numbered 4, whatever its name.
            return (TicketPriorityEscalateEvent)source;
		}
		public static ZenreTix.Data.TicketPriorityEscalateEvent FromServices86(this TicketPriorityEscalateEvent source)
		{
            return (ZenreTix.Data.TicketPriorityEscalateEvent)source;
		}

		public static TicketPriorityEscalateEvent[] ToServices86(this ZenreTix.Data.TicketPriorityEscalateEvent[] source)
		{
			TicketPriorityEscalateEvent[] result = new TicketPriorityEscalateEvent[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketPriorityEscalateEvent[] FromServices86(this TicketPriorityEscalateEvent[] source)
		{
            // The input array is only read, so the caller's array is not changed.
            ZenreTix.Data.TicketPriorityEscalateEvent[] result = new ZenreTix.Data.TicketPriorityEscalateEvent[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
