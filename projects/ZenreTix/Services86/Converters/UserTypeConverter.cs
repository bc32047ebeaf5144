/*
 * Converts UserType between the ZenreTix.License enum and the unqualified UserType through an
 * intermediate short. The array overloads apply the same conversion to each element.
 */
using ZenreTix.License;
namespace ZenreTix.Services86.Converters
{
    public static class UserTypeConverter
	{
		public static UserType ToServices86(this ZenreTix.License.UserType source)
		{
            // Matches by number only; for example, license value 2 becomes target value 2.
            return (UserType)(short)source;
		}
		public static ZenreTix.License.UserType FromServices86(this UserType source)
		{
            return (ZenreTix.License.UserType)(short)source;
		}

		public static UserType[] ToServices86(this ZenreTix.License.UserType[] source)
		{
			UserType[] result = new UserType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.License.UserType[] FromServices86(this UserType[] source)
		{
            // A null array throws when its Length is read, and an empty array returns an empty
            // result.
            ZenreTix.License.UserType[] result = new ZenreTix.License.UserType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
