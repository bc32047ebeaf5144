using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveListItem between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveListItemConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveListItem ToServices85(this ZenreTix.CRM.Services.ArchiveListItem source)
    {
        // A null row maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ArchiveListItem()
        {
            EntityName = source.EntityName, PrimaryKey = source.PrimaryKey, ColumnData = source.ColumnData.ToServices85(), LinkHint = source.LinkHint, StyleHint = source.StyleHint
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveListItem FromServices85(this ArchiveListItem source)
    {
        // A null row maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.ArchiveListItem()
        {
            EntityName = source.EntityName, PrimaryKey = source.PrimaryKey, ColumnData = source.ColumnData.FromServices85(), LinkHint = source.LinkHint, StyleHint = source.StyleHint
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of ArchiveListItem from the current version to the Services85 version
    /// </summary>
    public static ArchiveListItem[] ToServices85(this ZenreTix.CRM.Services.ArchiveListItem[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The row order is kept.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveListItem from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveListItem[] FromServices85(this ArchiveListItem[] source)
    {
        // A null array maps to null, and an empty array maps to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.ArchiveListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null row stays null at the same index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
