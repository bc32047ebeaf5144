/*
 * Translates StatusScreenPanelType between ZenreTix.Data and the unqualified
 * StatusScreenPanelType. Each scalar conversion narrows the value to short before casting it to
 * the target type, and the array overloads reuse these for each element.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class StatusScreenPanelTypeConverter
	{
		public static StatusScreenPanelType ToServices86(this ZenreTix.Data.StatusScreenPanelType source)
		{
            // Because of the narrowing to short, any value beyond the short range would not come
            // through unchanged in either direction.
            return (StatusScreenPanelType)(short)source;
		}
		public static ZenreTix.Data.StatusScreenPanelType FromServices86(this StatusScreenPanelType source)
		{
            return (ZenreTix.Data.StatusScreenPanelType)(short)source;
		}

		public static StatusScreenPanelType[] ToServices86(this ZenreTix.Data.StatusScreenPanelType[] source)
		{
			StatusScreenPanelType[] result = new StatusScreenPanelType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Index i of the result always corresponds to index i of the source.
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.StatusScreenPanelType[] FromServices86(this StatusScreenPanelType[] source)
		{
            ZenreTix.Data.StatusScreenPanelType[] result = new ZenreTix.Data.StatusScreenPanelType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
