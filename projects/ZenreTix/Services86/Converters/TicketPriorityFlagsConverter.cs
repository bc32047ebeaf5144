/*
 * Casts TicketPriorityFlags between the ZenreTix.Data type and the unqualified
 * TicketPriorityFlags, either as single values or as arrays converted element by element.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketPriorityFlagsConverter
	{
		public static TicketPriorityFlags ToServices86(this ZenreTix.Data.TicketPriorityFlags source)
		{
            // The whole number passes through, so a combined value such as 6 arrives as 6 even if
            // no single member has that value.
            return (TicketPriorityFlags)source;
		}
		public static ZenreTix.Data.TicketPriorityFlags FromServices86(this TicketPriorityFlags source)
		{
            return (ZenreTix.Data.TicketPriorityFlags)source;
		}

		public static TicketPriorityFlags[] ToServices86(this ZenreTix.Data.TicketPriorityFlags[] source)
		{
			// A null input array throws when its Length is read, and the loop never runs for an
			// empty one.
			TicketPriorityFlags[] result = new TicketPriorityFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketPriorityFlags[] FromServices86(this TicketPriorityFlags[] source)
		{
            ZenreTix.Data.TicketPriorityFlags[] result = new ZenreTix.Data.TicketPriorityFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
