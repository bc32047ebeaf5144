namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts AssignmentStatus by a numeric cast, which relies on matching values in both enums; an
 /// undefined value passes through unchecked.
 /// </summary>
 public static class AssignmentStatusConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An AssignmentStatus. </returns>
    public static AssignmentStatus ToServices85(this ZenreTix.Data.AssignmentStatus source)
    {
        return (AssignmentStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.AssignmentStatus. </returns>
    public static ZenreTix.Data.AssignmentStatus FromServices85(this AssignmentStatus source)
    {
        return (ZenreTix.Data.AssignmentStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of AssignmentStatus. </returns>
    public static AssignmentStatus[] ToServices85(this ZenreTix.Data.AssignmentStatus[] source)
    {
        // A null array throws NullReferenceException, since the array overloads have no null
        // check.
        var result = new AssignmentStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // The result keeps the source length and order; an empty array gives an empty array.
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
    /// <returns>   An array of ZenreTix.Data.AssignmentStatus. </returns>
    public static ZenreTix.Data.AssignmentStatus[] FromServices85(this AssignmentStatus[] source)
    {
        var result = new ZenreTix.Data.AssignmentStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
