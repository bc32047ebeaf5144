/*
 * Converts TicketCategoryClosingStatus between ZenreTix.Data and the unqualified
 * TicketCategoryClosingStatus, either singly or per array element, by numeric cast. The outbound
 * direction narrows through short, while the inbound direction casts directly.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketCategoryClosingStatusConverter
	{
		public static TicketCategoryClosingStatus ToServices86(this ZenreTix.Data.TicketCategoryClosingStatus source)
		{
            // Narrowing through short leaves values inside the short range unchanged; for example,
            // 5 stays 5.
            return (TicketCategoryClosingStatus)(short)source;
		}
		public static ZenreTix.Data.TicketCategoryClosingStatus FromServices86(this TicketCategoryClosingStatus source)
		{
            return (ZenreTix.Data.TicketCategoryClosingStatus)source;
		}

		public static TicketCategoryClosingStatus[] ToServices86(this ZenreTix.Data.TicketCategoryClosingStatus[] source)
		{
			// Position i of the new array always receives the converted source value at position
			// i.
			TicketCategoryClosingStatus[] result = new TicketCategoryClosingStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketCategoryClosingStatus[] FromServices86(this TicketCategoryClosingStatus[] source)
		{
            ZenreTix.Data.TicketCategoryClosingStatus[] result = new ZenreTix.Data.TicketCategoryClosingStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
