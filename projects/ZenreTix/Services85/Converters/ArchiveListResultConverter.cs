using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts ArchiveListResult between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class ArchiveListResultConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static ArchiveListResult ToServices85(this ZenreTix.CRM.Services.ArchiveListResult source)
    {
        // A null result maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ArchiveListResult()
        {
            RowCount = source.RowCount, Rows = source.Rows.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveListResult FromServices85(this ArchiveListResult source)
    {
        // A null result maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.ArchiveListResult()
        {
            RowCount = source.RowCount, Rows = source.Rows.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of ArchiveListResult from the current version to the Services85 version
    /// </summary>
    public static ArchiveListResult[] ToServices85(this ZenreTix.CRM.Services.ArchiveListResult[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ArchiveListResult[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Null elements stay null.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of ArchiveListResult from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.ArchiveListResult[] FromServices85(this ArchiveListResult[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.ArchiveListResult[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order of the elements is kept.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
