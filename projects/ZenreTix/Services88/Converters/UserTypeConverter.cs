/*
 * Converts UserType between ZenreTix.License.UserType and the unqualified UserType used here, in
 * both directions, for single values and arrays. Array overloads pass each element to the
 * single-value casts and return a new array.
 */
using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    public static class UserTypeConverter
    {

        /// <summary>
        /// For enums the cast maps by number: value 1 becomes value 1.
        /// </summary>
        public static UserType ToServices88(this ZenreTix.License.UserType source)
        {
            return (UserType)source;
        }

        public static ZenreTix.License.UserType FromServices88(this UserType source)
        {
            return (ZenreTix.License.UserType)source;
        }

        public static UserType[] ToServices88(this ZenreTix.License.UserType[] source)
        {
            if (source == null) { return null; }
            UserType[] array = new UserType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.License.UserType[] FromServices88(this UserType[] source)
        {
            // Null returns null; empty returns empty.
            if (source == null) { return null; }
            ZenreTix.License.UserType[] array = new ZenreTix.License.UserType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
