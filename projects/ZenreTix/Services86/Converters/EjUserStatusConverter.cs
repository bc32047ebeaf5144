/*
 * Casts EjUserStatus between its ZenreTix.Data and Services86 forms, either singly or across
 * arrays, and the array loops call the scalar cast for each item.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EjUserStatusConverter
{
    public static EjUserStatus ToServices86(this ZenreTix.Data.EjUserStatus source)
    {
        return (EjUserStatus)source;
    }

    public static ZenreTix.Data.EjUserStatus FromServices86(this EjUserStatus source)
    {
        return (ZenreTix.Data.EjUserStatus)source;
    }

    public static EjUserStatus[] ToServices86(this ZenreTix.Data.EjUserStatus[] source)
    {
        // A new array is returned even for an empty input, so callers never get the source array
        // back.
        var converted = new EjUserStatus[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.EjUserStatus[] FromServices86(this EjUserStatus[] source)
    {
        var converted = new ZenreTix.Data.EjUserStatus[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
