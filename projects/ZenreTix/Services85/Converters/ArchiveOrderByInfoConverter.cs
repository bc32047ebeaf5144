using ZenreTix.CRM.ArchiveLists;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveOrderByInfo between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveOrderByInfoConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveOrderByInfo ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo source)
    {
        // A null sort entry maps to null.
        if (source is null)
        {
            return null;
        }
        // This type has no Carrier step. Direction is converted through its own overload.
        return new ArchiveOrderByInfo()
        {
            Name = source.Name, Direction = source.Direction.ToServices85()
        };
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo FromServices85(this ArchiveOrderByInfo source)
    {
        // A null sort entry maps to null.
        if (source is null)
        {
            return null;
        }
        // Only Name and Direction are carried across.
        return new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo()
        {
            Name = source.Name, Direction = source.Direction.FromServices85()
        };
    }

    /// <summary>
    /// Converts a list of ArchiveOrderByInfo from the current version to the Services85 version
    /// </summary>
    public static ArchiveOrderByInfo[] ToServices85(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveOrderByInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The entry order is kept, which matters because the entries are applied as sort keys
            // in sequence.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveOrderByInfo from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] FromServices85(this ArchiveOrderByInfo[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Each result index matches the same source index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
