namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts AppointmentType by a numeric cast, so both enums need matching values; an out-of-range
 /// value is carried over unchanged.
 /// </summary>
 public static class AppointmentTypeConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An AppointmentType. </returns>
    public static AppointmentType ToServices85(this ZenreTix.Data.AppointmentType source)
    {
        return (AppointmentType)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.AppointmentType. </returns>
    public static ZenreTix.Data.AppointmentType FromServices85(this AppointmentType source)
    {
        return (ZenreTix.Data.AppointmentType)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of AppointmentType. </returns>
    public static AppointmentType[] ToServices85(this ZenreTix.Data.AppointmentType[] source)
    {
        // There is no null check: a null array throws rather than giving null.
        var result = new AppointmentType[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // Length and order are kept, and an empty input gives an empty result.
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
    /// <returns>   An array of ZenreTix.Data.AppointmentType. </returns>
    public static ZenreTix.Data.AppointmentType[] FromServices85(this AppointmentType[] source)
    {
        var result = new ZenreTix.Data.AppointmentType[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
