using ZenreTix.CRM.ArchiveLists;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveColumnInfo between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveColumnInfoConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveColumnInfo ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo source)
    {
        // A null column description maps to null.
        if (source is null)
        {
            return null;
        }
        // This is a flat copy of every listed field with no Carrier step. Any field not listed
        // here is lost in the conversion.
        return new ArchiveColumnInfo()
        {
            DisplayName = source.DisplayName, DisplayTooltip = source.DisplayTooltip, DisplayType = source.DisplayType, CanOrderBy = source.CanOrderBy, Name = source.Name, CanRestrictBy = source.CanRestrictBy, RestrictionType = source.RestrictionType, RestrictionListName = source.RestrictionListName, IsVisible = source.IsVisible, Width = source.Width, IconHint = source.IconHint, HeadingIconHint = source.HeadingIconHint
        };
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo FromServices85(this ArchiveColumnInfo source)
    {
        // A null column description maps to null.
        if (source is null)
        {
            return null;
        }
        // The field list must match the outbound direction, or a round trip changes the column's
        // settings.
        return new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo()
        {
            DisplayName = source.DisplayName, DisplayTooltip = source.DisplayTooltip, DisplayType = source.DisplayType, CanOrderBy = source.CanOrderBy, Name = source.Name, CanRestrictBy = source.CanRestrictBy, RestrictionType = source.RestrictionType, RestrictionListName = source.RestrictionListName, IsVisible = source.IsVisible, Width = source.Width, IconHint = source.IconHint, HeadingIconHint = source.HeadingIconHint
        };
    }

    /// <summary>
    /// Converts a list of ArchiveColumnInfo from the current version to the Services85 version
    /// </summary>
    public static ArchiveColumnInfo[] ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveColumnInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The column order is kept, because it matches the positions of the cells in the rows.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveColumnInfo from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] FromServices85(this ArchiveColumnInfo[] source)
    {
        // A null array maps to null, and an empty array maps to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null entry stays null at the same index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
