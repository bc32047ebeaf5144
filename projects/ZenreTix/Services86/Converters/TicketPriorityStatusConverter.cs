/*
 * Converts TicketPriorityStatus between ZenreTix.Data and the unqualified TicketPriorityStatus by
 * direct cast in both directions. Array overloads are built on those casts.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketPriorityStatusConverter
	{
		public static TicketPriorityStatus ToServices86(this ZenreTix.Data.TicketPriorityStatus source)
		{
            return (TicketPriorityStatus)source;
		}
		public static ZenreTix.Data.TicketPriorityStatus FromServices86(this TicketPriorityStatus source)
		{
            // Nothing checks the value, so a number the target enum lacks is returned as that
            // number rather than rejected.
            return (ZenreTix.Data.TicketPriorityStatus)source;
		}

		public static TicketPriorityStatus[] ToServices86(this ZenreTix.Data.TicketPriorityStatus[] source)
		{
			// The new array has the source's length, and position i always takes the converted
			// source value at i.
			TicketPriorityStatus[] result = new TicketPriorityStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketPriorityStatus[] FromServices86(this TicketPriorityStatus[] source)
		{
            ZenreTix.Data.TicketPriorityStatus[] result = new ZenreTix.Data.TicketPriorityStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
