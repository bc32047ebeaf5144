/*
 * Converts TicketCategoryFlags between ZenreTix.Data and the unqualified TicketCategoryFlags by
 * direct cast, one value or one array at a time.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketCategoryFlagsConverter
	{
		public static TicketCategoryFlags ToServices86(this ZenreTix.Data.TicketCategoryFlags source)
		{
            // Any combined value is carried as its single number, whether or not a member has that
            // exact value; for example, 5 stays 5.
            return (TicketCategoryFlags)source;
		}
		public static ZenreTix.Data.TicketCategoryFlags FromServices86(this TicketCategoryFlags source)
		{
            return (ZenreTix.Data.TicketCategoryFlags)source;
		}

		public static TicketCategoryFlags[] ToServices86(this ZenreTix.Data.TicketCategoryFlags[] source)
		{
			// Allocated to the source length, so a null input throws here before the loop runs.
			TicketCategoryFlags[] result = new TicketCategoryFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketCategoryFlags[] FromServices86(this TicketCategoryFlags[] source)
		{
            ZenreTix.Data.TicketCategoryFlags[] result = new ZenreTix.Data.TicketCategoryFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
