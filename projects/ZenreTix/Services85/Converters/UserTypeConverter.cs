/*
 * Converts user types between ZenreTix.License and Services85 in both directions, singly or as
 * arrays, by casting through short, so a user type numbered 1 maps to the one numbered 1.
 */
namespace ZenreTix.Services85.Converters;

public static class UserTypeConverter
{
    public static UserType ToServices85(this ZenreTix.License.UserType source)
    {
        return (UserType) (short) source;
    }

    public static ZenreTix.License.UserType FromServices85(this UserType source)
    {
        return (ZenreTix.License.UserType) (short) source;
    }

    public static UserType[] ToServices85(this ZenreTix.License.UserType[] source)
    {
        var resultArray = new UserType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds an array of equal length and converts each element in order through the single-value
    /// overload; a null array throws NullReferenceException when Length is read.
    /// </summary>
    public static ZenreTix.License.UserType[] FromServices85(this UserType[] source)
    {
        var resultArray = new ZenreTix.License.UserType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
