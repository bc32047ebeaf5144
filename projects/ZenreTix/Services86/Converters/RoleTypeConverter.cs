/*
 * Maps RoleType between ZenreTix.Data and the unqualified RoleType in both directions with a plain
 * cast. The numeric value is kept, and members are never matched by name.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class RoleTypeConverter
	{
		public static RoleType ToServices86(this ZenreTix.Data.RoleType source)
		{
            return (RoleType)source;
		}
		public static ZenreTix.Data.RoleType FromServices86(this RoleType source)
		{
            return (ZenreTix.Data.RoleType)source;
		}

		public static RoleType[] ToServices86(this ZenreTix.Data.RoleType[] source)
		{
			// Returns a new array of the same length and order. A null input throws when its
			// Length is read, and an empty input gives an empty array.
			RoleType[] result = new RoleType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.RoleType[] FromServices86(this RoleType[] source)
		{
            ZenreTix.Data.RoleType[] result = new ZenreTix.Data.RoleType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
