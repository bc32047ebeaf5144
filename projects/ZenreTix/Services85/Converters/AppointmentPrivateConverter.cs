namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts AppointmentPrivate by a numeric cast; it depends on both enums keeping matching
 /// values, and values with no named member pass through unchanged.
 /// </summary>
 public static class AppointmentPrivateConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An AppointmentPrivate. </returns>
    public static AppointmentPrivate ToServices85(this ZenreTix.Data.AppointmentPrivate source)
    {
        return (AppointmentPrivate)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.AppointmentPrivate. </returns>
    public static ZenreTix.Data.AppointmentPrivate FromServices85(this AppointmentPrivate source)
    {
        return (ZenreTix.Data.AppointmentPrivate)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of AppointmentPrivate. </returns>
    public static AppointmentPrivate[] ToServices85(this ZenreTix.Data.AppointmentPrivate[] source)
    {
        // There is no null check, so a null array throws instead of returning null as the class
        // converters do.
        var result = new AppointmentPrivate[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // The result keeps the source length and order, and an empty array gives an empty
            // array.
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
    /// <returns>   An array of ZenreTix.Data.AppointmentPrivate. </returns>
    public static ZenreTix.Data.AppointmentPrivate[] FromServices85(this AppointmentPrivate[] source)
    {
        var result = new ZenreTix.Data.AppointmentPrivate[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
