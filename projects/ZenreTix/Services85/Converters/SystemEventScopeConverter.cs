/*
 * Converts system event scopes between ZenreTix.Data and Services85 in both directions, singly or
 * as arrays, by casting through short so the numeric value carries over and the member name plays
 * no part.
 */
namespace ZenreTix.Services85.Converters;

public static class SystemEventScopeConverter
{
    public static SystemEventScope ToServices85(this ZenreTix.Data.SystemEventScope source)
    {
        return (SystemEventScope) (short) source;
    }

    public static ZenreTix.Data.SystemEventScope FromServices85(this SystemEventScope source)
    {
        return (ZenreTix.Data.SystemEventScope) (short) source;
    }

    public static SystemEventScope[] ToServices85(this ZenreTix.Data.SystemEventScope[] source)
    {
        var resultArray = new SystemEventScope[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds a same-length array and fills it index by index through the single-value overload, so
    /// length and order follow the input.
    /// </summary>
    public static ZenreTix.Data.SystemEventScope[] FromServices85(this SystemEventScope[] source)
    {
        var resultArray = new ZenreTix.Data.SystemEventScope[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
