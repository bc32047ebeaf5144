/*
 * Converts EFieldRight between ZenreTix.CRM.Security and the Services86 type. The security-side
 * type is written fully qualified, and the unqualified name is the other side. The array overloads
 * convert element by element through the scalar casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EFieldRightConverter
{
    public static EFieldRight ToServices86(this ZenreTix.CRM.Security.EFieldRight source)
    {
        return (EFieldRight)source;
    }

    public static ZenreTix.CRM.Security.EFieldRight FromServices86(this EFieldRight source)
    {
        return (ZenreTix.CRM.Security.EFieldRight)source;
    }

    public static EFieldRight[] ToServices86(this ZenreTix.CRM.Security.EFieldRight[] source)
    {
        // The result's length matches the source, with one converted entry per index.
        var converted = new EFieldRight[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.CRM.Security.EFieldRight[] FromServices86(this EFieldRight[] source)
    {
        var converted = new ZenreTix.CRM.Security.EFieldRight[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
