namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Maps HistoryRequest both ways by copying its three properties; a null object or array in gives
 /// null out.
 /// </summary>
 public static class HistoryRequestConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A HistoryRequest. </returns>
    public static HistoryRequest ToServices85(this ZenreTix.CRM.Services.HistoryRequest source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new HistoryRequest(){
            EntityName = source.EntityName,
            EntityOrParentId = source.EntityOrParentId,
            RequestForNewRecord = source.RequestForNewRecord
            };

        // The extra overload runs after the initializer, so its writes take precedence over the
        // copied values.
        source.ToServices85(result);

        return result;
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.CRM.Services.HistoryRequest. </returns>
    public static ZenreTix.CRM.Services.HistoryRequest FromServices85(this HistoryRequest source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.HistoryRequest(){
            EntityName = source.EntityName,
            EntityOrParentId = source.EntityOrParentId,
            RequestForNewRecord = source.RequestForNewRecord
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
    /// <returns>   An array of HistoryRequest. </returns>
    public static HistoryRequest[] ToServices85(this ZenreTix.CRM.Services.HistoryRequest[] source)
    {
        if (source is null)
        {
            return null;
        }

        // The output array has the source length, so an empty input gives an empty output rather
        // than null.
        var result = new HistoryRequest[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // A null element becomes a null element at the same index.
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
    /// <returns>   An array of ZenreTix.CRM.Services.HistoryRequest. </returns>
    public static ZenreTix.CRM.Services.HistoryRequest[] FromServices85(this HistoryRequest[] source)
    {
        if (source is null)
        {
            return null;
        }

        var result = new ZenreTix.CRM.Services.HistoryRequest[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;

    }
}
}
