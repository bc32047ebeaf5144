namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts ActivityStatus by a numeric cast, so it relies on both enums having the same
 /// underlying values; a value missing on the other side passes through unchecked.
 /// </summary>
 public static class ActivityStatusConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An ActivityStatus. </returns>
    public static ActivityStatus ToServices85(this ZenreTix.Data.ActivityStatus source)
    {
        return (ActivityStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.ActivityStatus. </returns>
    public static ZenreTix.Data.ActivityStatus FromServices85(this ActivityStatus source)
    {
        return (ZenreTix.Data.ActivityStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of ActivityStatus. </returns>
    public static ActivityStatus[] ToServices85(this ZenreTix.Data.ActivityStatus[] source)
    {
        // The array overloads have no null check: a null array throws, unlike the object
        // converters, which return null.
        var result = new ActivityStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // Order and length are kept; enum elements can never be null.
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
    /// <returns>   An array of ZenreTix.Data.ActivityStatus. </returns>
    public static ZenreTix.Data.ActivityStatus[] FromServices85(this ActivityStatus[] source)
    {
        var result = new ZenreTix.Data.ActivityStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
