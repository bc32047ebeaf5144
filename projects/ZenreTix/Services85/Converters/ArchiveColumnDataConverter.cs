using ZenreTix.CRM.ArchiveLists;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveColumnData between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveColumnDataConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveColumnData ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData source)
    {
        // A null cell maps to null.
        if (source is null)
        {
            return null;
        }
        // This type has no Carrier step, so only these three fields are carried across.
        return new ArchiveColumnData()
        {
            DisplayValue = source.DisplayValue, TooltipHint = source.TooltipHint, LinkHint = source.LinkHint
        };
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData FromServices85(this ArchiveColumnData source)
    {
        // A null cell maps to null.
        if (source is null)
        {
            return null;
        }
        // Only the three listed fields exist on the result, and no base members are copied.
        return new ZenreTix.CRM.ArchiveLists.ArchiveColumnData()
        {
            DisplayValue = source.DisplayValue, TooltipHint = source.TooltipHint, LinkHint = source.LinkHint
        };
    }

    /// <summary>
    /// Converts a list of ArchiveColumnData from the current version to the Services85 version
    /// </summary>
    public static ArchiveColumnData[] ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] source)
    {
        // A null row of cells maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveColumnData[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The cell order is kept, so each value stays aligned with its column.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveColumnData from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] FromServices85(this ArchiveColumnData[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null cell stays null at the same index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
