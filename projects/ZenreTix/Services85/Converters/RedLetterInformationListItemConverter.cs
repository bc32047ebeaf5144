using System;
using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts RedLetterInformationListItem between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class RedLetterInformationListItemConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static RedLetterInformationListItem ToServices85(this ZenreTix.CRM.Services.RedLetterInformationListItem source)
    {
        // A null item maps to null. The nested information and details members handle their own
        // nulls.
        if (source is null)
        {
            return null;
        }
        var target = new RedLetterInformationListItem()
        {
            Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
            RedLetterInformation = source.RedLetterInformation.ToServices85(),
            RedLetterDetails = source.RedLetterDetails.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterInformationListItem FromServices85(this RedLetterInformationListItem source)
    {
        // A null item maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.RedLetterInformationListItem()
        {
            Date = source.Date,
            RedLetterInformation = source.RedLetterInformation.FromServices85(),
            RedLetterDetails = source.RedLetterDetails.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of RedLetterInformationListItem from the current version to the Services85 version
    /// </summary>
    public static RedLetterInformationListItem[] ToServices85(this ZenreTix.CRM.Services.RedLetterInformationListItem[] source)
    {
        // A null list maps to null, and an empty list maps to an empty list.
        if (source is null)
        {
            return null;
        }
        var result = new RedLetterInformationListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Each item goes through the single-item overload, so null entries stay null and the
            // date kind is cleared per item.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of RedLetterInformationListItem from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.RedLetterInformationListItem[] FromServices85(this RedLetterInformationListItem[] source)
    {
        // A null list maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.RedLetterInformationListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order and length of the list are kept the same.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
