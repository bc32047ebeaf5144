/*
 * Translates TicketCategoryDelegateMethod values between the ZenreTix.Data enum and the
 * unqualified TicketCategoryDelegateMethod by direct cast in both directions. The array overloads
 * produce a new array by converting each element with the scalar overloads.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TicketCategoryDelegateMethodConverter
	{
		public static TicketCategoryDelegateMethod ToServices86(this ZenreTix.Data.TicketCategoryDelegateMethod source)
		{
            // Only the number is carried, so a value with no name in the target enum still arrives
            // as that bare number.
            return (TicketCategoryDelegateMethod)source;
		}
		public static ZenreTix.Data.TicketCategoryDelegateMethod FromServices86(this TicketCategoryDelegateMethod source)
		{
            return (ZenreTix.Data.TicketCategoryDelegateMethod)source;
		}

		public static TicketCategoryDelegateMethod[] ToServices86(this ZenreTix.Data.TicketCategoryDelegateMethod[] source)
		{
			TicketCategoryDelegateMethod[] result = new TicketCategoryDelegateMethod[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TicketCategoryDelegateMethod[] FromServices86(this TicketCategoryDelegateMethod[] source)
		{
            // A null array throws when its Length is read, and an empty array returns an empty
            // one.
            ZenreTix.Data.TicketCategoryDelegateMethod[] result = new ZenreTix.Data.TicketCategoryDelegateMethod[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
