/*
 * Casts DashboardLayout values between their ZenreTix.Data and Services86 forms. The array
 * versions build a new array and convert each position through the scalar overload, so the scalar
 * and array paths give the same per-element result.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DashboardLayoutConverter
{
    /// <summary>
    /// Overload resolution picks this scalar version for a single value and the array version below
    /// for DashboardLayout arrays.
    /// </summary>
    public static DashboardLayout ToServices86(this ZenreTix.Data.DashboardLayout source)
    {
        return (DashboardLayout)source;
    }

    public static ZenreTix.Data.DashboardLayout FromServices86(this DashboardLayout source)
    {
        return (ZenreTix.Data.DashboardLayout)source;
    }

    public static DashboardLayout[] ToServices86(this ZenreTix.Data.DashboardLayout[] source)
    {
        var converted = new DashboardLayout[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DashboardLayout[] FromServices86(this DashboardLayout[] source)
    {
        var converted = new ZenreTix.Data.DashboardLayout[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
