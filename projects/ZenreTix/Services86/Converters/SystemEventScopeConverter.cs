/*
 * Converts SystemEventScope between ZenreTix.Data and the unqualified SystemEventScope. Both
 * scalar directions go through short, and the array directions apply them index by index into a
 * new array.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class SystemEventScopeConverter
	{
		public static SystemEventScope ToServices86(this ZenreTix.Data.SystemEventScope source)
		{
            // For instance, value 2 in the data enum leaves as short 2 and comes out as whichever
            // target member has the value 2.
            return (SystemEventScope)(short)source;
		}
		public static ZenreTix.Data.SystemEventScope FromServices86(this SystemEventScope source)
		{
            return (ZenreTix.Data.SystemEventScope)(short)source;
		}

		public static SystemEventScope[] ToServices86(this ZenreTix.Data.SystemEventScope[] source)
		{
			SystemEventScope[] result = new SystemEventScope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.SystemEventScope[] FromServices86(this SystemEventScope[] source)
		{
            ZenreTix.Data.SystemEventScope[] result = new ZenreTix.Data.SystemEventScope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
