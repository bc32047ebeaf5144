/*
 * Converts FreeTextOperator between its ZenreTix.Data and Services86 forms, either singly by cast
 * or for arrays by filling a fresh array element by element through that cast.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class FreeTextOperatorConverter
{
    public static FreeTextOperator ToServices86(this ZenreTix.Data.FreeTextOperator source)
    {
        // For enum types the operator's underlying number crosses unchanged, even if the target
        // defines no member for it.
        return (FreeTextOperator)source;
    }

    public static ZenreTix.Data.FreeTextOperator FromServices86(this FreeTextOperator source)
    {
        return (ZenreTix.Data.FreeTextOperator)source;
    }

    public static FreeTextOperator[] ToServices86(this ZenreTix.Data.FreeTextOperator[] source)
    {
        var converted = new FreeTextOperator[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.FreeTextOperator[] FromServices86(this FreeTextOperator[] source)
    {
        var converted = new ZenreTix.Data.FreeTextOperator[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
