/*
 * Maps UDefType values between the ZenreTix.Data enum and the unqualified UDefType through an
 * intermediate short, either singly or over arrays.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class UDefTypeConverter
	{
		public static UDefType ToServices86(this ZenreTix.Data.UDefType source)
		{
            // For example, value 1 becomes short 1 and then the target member with value 1,
            // matched by number and not by name.
            return (UDefType)(short)source;
		}
		public static ZenreTix.Data.UDefType FromServices86(this UDefType source)
		{
            return (ZenreTix.Data.UDefType)(short)source;
		}

		public static UDefType[] ToServices86(this ZenreTix.Data.UDefType[] source)
		{
			UDefType[] result = new UDefType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.UDefType[] FromServices86(this UDefType[] source)
		{
            ZenreTix.Data.UDefType[] result = new ZenreTix.Data.UDefType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
