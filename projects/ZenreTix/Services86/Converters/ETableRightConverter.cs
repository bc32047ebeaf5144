/*
 * Maps ETableRight between the ZenreTix.CRM.Security and Services86 types. The using imports
 * ZenreTix.Data, but the security type is named in full. Arrays are converted into a new array,
 * one element at a time, through the scalar cast.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class ETableRightConverter
{
    public static ETableRight ToServices86(this ZenreTix.CRM.Security.ETableRight source)
    {
        return (ETableRight)source;
    }

    public static ZenreTix.CRM.Security.ETableRight FromServices86(this ETableRight source)
    {
        return (ZenreTix.CRM.Security.ETableRight)source;
    }

    public static ETableRight[] ToServices86(this ZenreTix.CRM.Security.ETableRight[] source)
    {
        var converted = new ETableRight[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Security.ETableRight[] FromServices86(this ETableRight[] source)
    {
        // Output index j comes from input index j, so the order is kept.
        var converted = new ZenreTix.CRM.Security.ETableRight[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
