/*
 * Provides stateless casts of EMailMergeTargetType between ZenreTix.Data and Services86, plus
 * array overloads. Each array overload sizes its output from the input and fills it index by index
 * through the scalar method of the same direction.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EMailMergeTargetTypeConverter
{
    public static EMailMergeTargetType ToServices86(this ZenreTix.Data.EMailMergeTargetType source)
    {
        return (EMailMergeTargetType)source;
    }

    public static ZenreTix.Data.EMailMergeTargetType FromServices86(this EMailMergeTargetType source)
    {
        return (ZenreTix.Data.EMailMergeTargetType)source;
    }

    public static EMailMergeTargetType[] ToServices86(this ZenreTix.Data.EMailMergeTargetType[] source)
    {
        // A null array throws here when Length is read, and an empty one gives an empty result.
        var converted = new EMailMergeTargetType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.EMailMergeTargetType[] FromServices86(this EMailMergeTargetType[] source)
    {
        var converted = new ZenreTix.Data.EMailMergeTargetType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
