/*
 * Converts return types between ZenreTix.CRM and Services85 in both directions, singly or as
 * arrays, by casting through short, so a value numbered 1 on one side becomes the value numbered 1
 * on the other.
 */
namespace ZenreTix.Services85.Converters;

public static class ReturnTypeConverter
{
    public static ReturnType ToServices85(this ZenreTix.CRM.ReturnType source)
    {
        return (ReturnType) (short) source;
    }

    public static ZenreTix.CRM.ReturnType FromServices85(this ReturnType source)
    {
        return (ZenreTix.CRM.ReturnType) (short) source;
    }

    /// <summary>
    /// Fills a same-length array element by element through the single-value overload, so order is
    /// kept and empty input yields empty output.
    /// </summary>
    public static ReturnType[] ToServices85(this ZenreTix.CRM.ReturnType[] source)
    {
        var resultArray = new ReturnType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.CRM.ReturnType[] FromServices85(this ReturnType[] source)
    {
        var resultArray = new ZenreTix.CRM.ReturnType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
