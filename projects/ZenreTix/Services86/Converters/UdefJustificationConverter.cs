/*
 * Casts UdefJustification directly between ZenreTix.Data and the unqualified UdefJustification in
 * both directions. The array overloads allocate a result the size of the input and fill it through
 * the scalar casts.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class UdefJustificationConverter
	{
		public static UdefJustification ToServices86(this ZenreTix.Data.UdefJustification source)
		{
            return (UdefJustification)source;
		}
		public static ZenreTix.Data.UdefJustification FromServices86(this UdefJustification source)
		{
            // No validation takes place, so an undefined number comes back as that same number.
            return (ZenreTix.Data.UdefJustification)source;
		}

		public static UdefJustification[] ToServices86(this ZenreTix.Data.UdefJustification[] source)
		{
			UdefJustification[] result = new UdefJustification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.UdefJustification[] FromServices86(this UdefJustification[] source)
		{
            ZenreTix.Data.UdefJustification[] result = new ZenreTix.Data.UdefJustification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
