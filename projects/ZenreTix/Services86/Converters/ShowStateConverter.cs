/*
 * Casts ShowState between its ZenreTix.Data form and the unqualified ShowState, either one value
 * or a whole array at a time, keeping the numeric values.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class ShowStateConverter
	{
		public static ShowState ToServices86(this ZenreTix.Data.ShowState source)
		{
            return (ShowState)source;
		}
		public static ZenreTix.Data.ShowState FromServices86(this ShowState source)
		{
            // No mapping table exists, so the two ShowState enums must give each member the same
            // number for a converted value to keep its meaning.
            return (ZenreTix.Data.ShowState)source;
		}

		public static ShowState[] ToServices86(this ZenreTix.Data.ShowState[] source)
		{
			ShowState[] result = new ShowState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.ShowState[] FromServices86(this ShowState[] source)
		{
            ZenreTix.Data.ShowState[] result = new ZenreTix.Data.ShowState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
