/*
 * Converts role types between the ZenreTix.Data type and the Services85 type in both directions,
 * singly or as arrays, with a plain explicit cast per value.
 */
namespace ZenreTix.Services85.Converters;

public static class RoleTypeConverter
{
    public static RoleType ToServices85(this ZenreTix.Data.RoleType source)
    {
        return (RoleType) source;
    }

    public static ZenreTix.Data.RoleType FromServices85(this RoleType source)
    {
        return (ZenreTix.Data.RoleType) source;
    }

    /// <summary>
    /// Each index of the new array receives the converted element from the same index, so length
    /// and order follow the input exactly.
    /// </summary>
    public static RoleType[] ToServices85(this ZenreTix.Data.RoleType[] source)
    {
        var resultArray = new RoleType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.RoleType[] FromServices85(this RoleType[] source)
    {
        var resultArray = new ZenreTix.Data.RoleType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
