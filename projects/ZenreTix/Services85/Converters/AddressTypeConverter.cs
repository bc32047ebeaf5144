namespace ZenreTix.Services85.Converters
{
 /// <summary>
 /// Converts AddressType by a numeric cast, which only gives the right member while both enums keep
 /// the same values; an unknown value is passed through unchanged.
 /// </summary>
 public static class AddressTypeConverter
 {
    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An AddressType. </returns>
    public static AddressType ToServices85(this ZenreTix.Data.AddressType source)
    {
        return (AddressType)source;
    
    }

    /// <summary>
    /// Converts the specified source from Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   A ZenreTix.Data.AddressType. </returns>
    public static ZenreTix.Data.AddressType FromServices85(this AddressType source)
    {
        return (ZenreTix.Data.AddressType)source;
    
    }

    /// <summary>
    /// Converts the specified source to Services85.
    /// </summary>
    ///
    /// <param name="source">  Source for the. </param>
    ///
    /// <returns>   An array of AddressType. </returns>
    public static AddressType[] ToServices85(this ZenreTix.Data.AddressType[] source)
    {
        // A null array throws NullReferenceException here; there is no null-to-null rule as in the
        // class converters.
        var result = new AddressType[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            // Each element is cast in place, keeping the length and order.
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
    /// <returns>   An array of ZenreTix.Data.AddressType. </returns>
    public static ZenreTix.Data.AddressType[] FromServices85(this AddressType[] source)
    {
        var result = new ZenreTix.Data.AddressType[source.Length];

        for (int i = 0; i < source.Length; i ++)
        {
            result[i] = FromServices85(source[i]);
        }
        
        return result;
    }
}
}
