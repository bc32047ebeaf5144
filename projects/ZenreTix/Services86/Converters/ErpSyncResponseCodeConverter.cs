/*
 * Bridges ErpSyncResponseCode between ZenreTix.Data and Services86 in both directions. The scalar
 * methods cast, and the array methods loop over the input and call the scalar method per element,
 * so each code keeps its position.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class ErpSyncResponseCodeConverter
{
    public static ErpSyncResponseCode ToServices86(this ZenreTix.Data.ErpSyncResponseCode source)
    {
        // For enum types the numeric code is carried over unchanged, including values the target
        // does not define.
        return (ErpSyncResponseCode)source;
    }

    public static ZenreTix.Data.ErpSyncResponseCode FromServices86(this ErpSyncResponseCode source)
    {
        return (ZenreTix.Data.ErpSyncResponseCode)source;
    }

    public static ErpSyncResponseCode[] ToServices86(this ZenreTix.Data.ErpSyncResponseCode[] source)
    {
        var converted = new ErpSyncResponseCode[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.ErpSyncResponseCode[] FromServices86(this ErpSyncResponseCode[] source)
    {
        var converted = new ZenreTix.Data.ErpSyncResponseCode[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
