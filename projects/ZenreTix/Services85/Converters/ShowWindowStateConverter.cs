/*
 * Maps window show states between the ZenreTix.Data type and the Services85 type in both
 * directions, singly or as arrays, with a plain explicit cast for each value.
 */
namespace ZenreTix.Services85.Converters;

public static class ShowWindowStateConverter
{
    public static ShowWindowState ToServices85(this ZenreTix.Data.ShowWindowState source)
    {
        return (ShowWindowState) source;
    }

    public static ZenreTix.Data.ShowWindowState FromServices85(this ShowWindowState source)
    {
        return (ZenreTix.Data.ShowWindowState) source;
    }

    public static ShowWindowState[] ToServices85(this ZenreTix.Data.ShowWindowState[] source)
    {
        var resultArray = new ShowWindowState[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds an array of equal length and converts each element by index through the single-value
    /// overload; an empty input yields an empty result, and null throws on Length.
    /// </summary>
    public static ZenreTix.Data.ShowWindowState[] FromServices85(this ShowWindowState[] source)
    {
        var resultArray = new ZenreTix.Data.ShowWindowState[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
