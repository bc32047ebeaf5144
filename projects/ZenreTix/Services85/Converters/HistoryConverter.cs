namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Maps History both ways by copying each property as is; a null object or array in gives null
 /// out.
 /// </summary>
 public static class HistoryConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A History. </returns>
    public static History ToServices85(this ZenreTix.CRM.Services.History source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new History(){
            Rank = source.Rank,
            Id = source.Id,
            HistoryName = source.HistoryName,
            HistoryId = source.HistoryId,
            AssociateId = source.AssociateId,
            Name = source.Name,
            ItemInfo = source.ItemInfo
            };

        // The two-argument overload runs after the copy, so any value it writes replaces the
        // copied one.
        source.ToServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.CRM.Services.History. </returns>
    public static ZenreTix.CRM.Services.History FromServices85(this History source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.History(){
            Rank = source.Rank,
            Id = source.Id,
            HistoryName = source.HistoryName,
            HistoryId = source.HistoryId,
            AssociateId = source.AssociateId,
            Name = source.Name,
            ItemInfo = source.ItemInfo
            };

        source.FromServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of History. </returns>
    public static History[] ToServices85(this ZenreTix.CRM.Services.History[] source)
    {
        if (source is null)
        {
            return null;
        }

        // Same length and order as the source; an empty array stays empty.
        var result = new History[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // Null elements pass through as null at the same index.
            result[i] = ToServices85(source[i]);
        }

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of ZenreTix.CRM.Services.History. </returns>
    public static ZenreTix.CRM.Services.History[] FromServices85(this History[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.History[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;

    }
}
}
