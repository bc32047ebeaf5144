using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveConfiguration between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveConfigurationConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveConfiguration ToServices85(this ZenreTix.CRM.Services.ArchiveConfiguration source)
    {
        // A null configuration maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ArchiveConfiguration()
        {
            ArchiveColumnInfo = source.ArchiveColumnInfo.ToServices85(),
            ArchiveEntityInfo = source.ArchiveEntityInfo.ToServices85(), ArchiveOrderByInfo = source.ArchiveOrderByInfo.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveConfiguration FromServices85(this ArchiveConfiguration source)
    {
        // A null configuration maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.ArchiveConfiguration()
        {
            ArchiveColumnInfo = source.ArchiveColumnInfo.FromServices85(),
            ArchiveEntityInfo = source.ArchiveEntityInfo.FromServices85(), ArchiveOrderByInfo = source.ArchiveOrderByInfo.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of ArchiveConfiguration from the current version to the Services85 version
    /// </summary>
    public static ArchiveConfiguration[] ToServices85(this ZenreTix.CRM.Services.ArchiveConfiguration[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveConfiguration[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order is kept and null elements stay null.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveConfiguration from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveConfiguration[] FromServices85(this ArchiveConfiguration[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.ArchiveConfiguration[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Each result index matches the same source index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
