/*
 * Maps webhook states between the ZenreTix.Data type and the Services85 type in both directions,
 * singly or as arrays, using a plain explicit cast for each value.
 */
namespace ZenreTix.Services85.Converters;

public static class WebhookStateConverter
{
    public static WebhookState ToServices85(this ZenreTix.Data.WebhookState source)
    {
        return (WebhookState) source;
    }

    public static ZenreTix.Data.WebhookState FromServices85(this WebhookState source)
    {
        return (ZenreTix.Data.WebhookState) source;
    }

    /// <summary>
    /// Creates an array as long as the input and converts element by element through the
    /// single-value overload, so order is kept and an empty array gives an empty one.
    /// </summary>
    public static WebhookState[] ToServices85(this ZenreTix.Data.WebhookState[] source)
    {
        var resultArray = new WebhookState[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.WebhookState[] FromServices85(this WebhookState[] source)
    {
        var resultArray = new ZenreTix.Data.WebhookState[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
