using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts RedLetterSummary between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class RedLetterSummaryConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static RedLetterSummary ToServices85(this ZenreTix.CRM.Services.RedLetterSummary source)
    {
        // A null summary maps to null.
        if (source is null)
        {
            return null;
        }
        // Both holiday flags are copied directly, and the meaning of each flag is the same in both
        // contracts.
        var target = new RedLetterSummary()
        {
            IsOwnCountryHoliday = source.IsOwnCountryHoliday, 
            IsOtherCountryHoliday = source.IsOtherCountryHoliday
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterSummary FromServices85(this RedLetterSummary source)
    {
        // A null summary maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.RedLetterSummary()
        {
            IsOwnCountryHoliday = source.IsOwnCountryHoliday, 
            IsOtherCountryHoliday = source.IsOtherCountryHoliday
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of RedLetterSummary from the current version to the Services85 version
    /// </summary>
    public static RedLetterSummary[] ToServices85(this ZenreTix.CRM.Services.RedLetterSummary[] source)
    {
        // A null array maps to null rather than to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new RedLetterSummary[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null entry at position i stays null at position i.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of RedLetterSummary from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterSummary[] FromServices85(this RedLetterSummary[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.RedLetterSummary[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The result keeps the same length and order as the source.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
