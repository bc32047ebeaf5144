/*
 * Casts ValueOverride directly between ZenreTix.Data and the unqualified ValueOverride, one value
 * or one array at a time, keeping each numeric value.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class ValueOverrideConverter
	{
		public static ValueOverride ToServices86(this ZenreTix.Data.ValueOverride source)
		{
            // For example, value 2 in the data enum comes out as target value 2, whatever it is
            // named.
            return (ValueOverride)source;
		}
		public static ZenreTix.Data.ValueOverride FromServices86(this ValueOverride source)
		{
            return (ZenreTix.Data.ValueOverride)source;
		}

		public static ValueOverride[] ToServices86(this ZenreTix.Data.ValueOverride[] source)
		{
			ValueOverride[] result = new ValueOverride[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.ValueOverride[] FromServices86(this ValueOverride[] source)
		{
            // Returns a new array in source order, and the array passed in stays unmodified.
            ZenreTix.Data.ValueOverride[] result = new ZenreTix.Data.ValueOverride[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
