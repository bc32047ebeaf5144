/*
 * Translates TicketStatusTimeCounter between ZenreTix.Data and the unqualified
 * TicketStatusTimeCounter with direct casts. Whole arrays are converted by calling those casts on
 * each element into a newly allocated array.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketStatusTimeCounterConverter
	{
		public static TicketStatusTimeCounter ToServices86(this ZenreTix.Data.TicketStatusTimeCounter source)
		{
            // The result keeps the source's number, so this relies on both enums giving each
            // member the same value.
            return (TicketStatusTimeCounter)source;
		}
		public static ZenreTix.Data.TicketStatusTimeCounter FromServices86(this TicketStatusTimeCounter source)
		{
            return (ZenreTix.Data.TicketStatusTimeCounter)source;
		}

		public static TicketStatusTimeCounter[] ToServices86(this ZenreTix.Data.TicketStatusTimeCounter[] source)
		{
			TicketStatusTimeCounter[] result = new TicketStatusTimeCounter[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketStatusTimeCounter[] FromServices86(this TicketStatusTimeCounter[] source)
		{
            // An empty array returns an empty array, and a null one throws when its Length is
            // read.
            ZenreTix.Data.TicketStatusTimeCounter[] result = new ZenreTix.Data.TicketStatusTimeCounter[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
