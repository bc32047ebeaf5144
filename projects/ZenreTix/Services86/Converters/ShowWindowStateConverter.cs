/*
 * Converts ShowWindowState values in both directions between ZenreTix.Data and the unqualified
 * ShowWindowState by numeric cast. The array forms map each element through the matching scalar
 * method.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class ShowWindowStateConverter
	{
		public static ShowWindowState ToServices86(this ZenreTix.Data.ShowWindowState source)
		{
            return (ShowWindowState)source;
		}
		public static ZenreTix.Data.ShowWindowState FromServices86(this ShowWindowState source)
		{
            return (ZenreTix.Data.ShowWindowState)source;
		}

		public static ShowWindowState[] ToServices86(this ZenreTix.Data.ShowWindowState[] source)
		{
			ShowWindowState[] result = new ShowWindowState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Resolves to the scalar ToServices86 overload, because the element type is the
				// ZenreTix.Data enum and not an array.
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.ShowWindowState[] FromServices86(this ShowWindowState[] source)
		{
            ZenreTix.Data.ShowWindowState[] result = new ZenreTix.Data.ShowWindowState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
