namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts AppointmentStatus by a numeric cast; both enums must keep the same values for the
 /// members to line up, and an unmatched value passes through unchecked.
 /// </summary>
 public static class AppointmentStatusConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An AppointmentStatus. </returns>
    public static AppointmentStatus ToServices85(this ZenreTix.Data.AppointmentStatus source)
    {
        return (AppointmentStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.AppointmentStatus. </returns>
    public static ZenreTix.Data.AppointmentStatus FromServices85(this AppointmentStatus source)
    {
        return (ZenreTix.Data.AppointmentStatus)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of AppointmentStatus. </returns>
    public static AppointmentStatus[] ToServices85(this ZenreTix.Data.AppointmentStatus[] source)
    {
        // A null array throws NullReferenceException, since this overload has no null check.
        var result = new AppointmentStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // The result keeps the source length and order; an empty array stays empty.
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
    /// <returns>   An array of ZenreTix.Data.AppointmentStatus. </returns>
    public static ZenreTix.Data.AppointmentStatus[] FromServices85(this AppointmentStatus[] source)
    {
        var result = new ZenreTix.Data.AppointmentStatus[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
