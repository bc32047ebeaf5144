using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts RedLetterDetails between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class RedLetterDetailsConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static RedLetterDetails ToServices85(this ZenreTix.CRM.Services.RedLetterDetails source)
    {
        // A null source maps to null, so nested and array conversions can pass null members
        // through without checking first.
        if (source is null)
        {
            return null;
        }
        // The two day-text properties are assigned as they stand, with no per-element conversion.
        var target = new RedLetterDetails()
        {
            OwnCountryDayTexts = source.OwnCountryDayTexts, OtherCountryDayTexts = source.OtherCountryDayTexts
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterDetails FromServices85(this RedLetterDetails source)
    {
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.RedLetterDetails()
        {
            OwnCountryDayTexts = source.OwnCountryDayTexts, OtherCountryDayTexts = source.OtherCountryDayTexts
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of RedLetterDetails from the current version to the Services85 version
    /// </summary>
    public static RedLetterDetails[] ToServices85(this ZenreTix.CRM.Services.RedLetterDetails[] source)
    {
        // A null array maps to null rather than to an empty array, so callers can tell "absent"
        // from "no items".
        if (source is null)
        {
            return null;
        }
        // The result has the same length and order as the source, and an empty source gives an
        // empty result.
        var result = new RedLetterDetails[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null element stays null at the same index, because the single-item overload
            // returns null for it.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of RedLetterDetails from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterDetails[] FromServices85(this RedLetterDetails[] source)
    {
        // A null array maps to null and an empty array maps to an empty array, the same as in the
        // outbound direction.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.RedLetterDetails[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Elements convert one by one, so index i in the result always matches index i in the
            // source.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
