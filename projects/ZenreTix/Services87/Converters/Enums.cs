namespace ZenreTix.Services87.Converters
{
    #region info

    // This file contains converter extension methods for converting enums

    #endregion

    #region AddressType

    /// <summary>
    /// Converter for AddressType values.
    /// </summary>
    public static class AddressTypeConverter
    {
        /// <summary>
        /// Converts Services&lt;73&gt; AddressType object to Services&lt;87&gt; AddressType object.
        /// </summary>
        public static ZenreTix.Services87.AddressType ToServices87(this ZenreTix.Data.AddressType source)
        {
            // Plain numeric cast: both enums must keep the same underlying values; a value with no
            // matching member is still carried across unchanged.
            return (ZenreTix.Services87.AddressType)source;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AddressType object to Services&lt;73&gt; AddressType object.
        /// </summary>
        public static ZenreTix.Data.AddressType FromServices87(this ZenreTix.Services87.AddressType source)
        {
            // Same numeric cast in reverse, so the mapping is symmetric only while both enums keep
            // their values aligned.
            return (ZenreTix.Data.AddressType)source;
        }


        /// <summary>
        /// Converts Services&lt;73&gt; AddressTypeArray object to Services&lt;87&gt; AddressTypeArray array.
        /// </summary>
        public static ZenreTix.Services87.AddressType[] ToServices87(this ZenreTix.Data.AddressType[] source)
        {
            // No null check here: a null array throws a NullReferenceException, unlike the record
            // array converters that return null.
            ZenreTix.Services87.AddressType[] result = new ZenreTix.Services87.AddressType[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices87();
            return result;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AddressTypeArray object to Services&lt;73&gt; AddressTypeArray array.
        /// </summary>
        public static ZenreTix.Data.AddressType[] FromServices87(this ZenreTix.Services87.AddressType[] source)
        {
            ZenreTix.Data.AddressType[] result = new ZenreTix.Data.AddressType[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices87();
            return result;
        }
    }

    #endregion

    #region AppointmentPrivate

    /// <summary>
    /// Converter for AppointmentPrivate values.
    /// </summary>
    public static class AppointmentPrivateConverter
    {
        /// <summary>
        /// Converts Services&lt;73&gt; AppointmentPrivate object to Services&lt;87&gt; AppointmentPrivate object.
        /// </summary>
        public static ZenreTix.Services87.AppointmentPrivate ToServices87(this ZenreTix.Data.AppointmentPrivate source)
        {
            // Numeric cast: members are matched by value, not by name.
            return (ZenreTix.Services87.AppointmentPrivate)source;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AppointmentPrivate object to Services&lt;73&gt; AppointmentPrivate object.
        /// </summary>
        public static ZenreTix.Data.AppointmentPrivate FromServices87(this ZenreTix.Services87.AppointmentPrivate source)
        {
            return (ZenreTix.Data.AppointmentPrivate)source;
        }


        /// <summary>
        /// Converts Services&lt;73&gt; AppointmentPrivateArray object to Services&lt;87&gt; AppointmentPrivateArray array.
        /// </summary>
        public static ZenreTix.Services87.AppointmentPrivate[] ToServices87(this ZenreTix.Data.AppointmentPrivate[] source)
        {
            // A null array is not accepted here; it throws on source.Length.
            ZenreTix.Services87.AppointmentPrivate[] result = new ZenreTix.Services87.AppointmentPrivate[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices87();
            return result;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AppointmentPrivateArray object to Services&lt;73&gt; AppointmentPrivateArray array.
        /// </summary>
        public static ZenreTix.Data.AppointmentPrivate[] FromServices87(this ZenreTix.Services87.AppointmentPrivate[] source)
        {
            ZenreTix.Data.AppointmentPrivate[] result = new ZenreTix.Data.AppointmentPrivate[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices87();
            return result;
        }
    }

    #endregion

    #region AppointmentStatus

    /// <summary>
    /// Converter for AppointmentStatus values.
    /// </summary>
    public static class AppointmentStatusConverter
    {
        /// <summary>
        /// Converts Services&lt;73&gt; AppointmentStatus object to Services&lt;87&gt; AppointmentStatus object.
        /// </summary>
        public static ZenreTix.Services87.AppointmentStatus ToServices87(this ZenreTix.Data.AppointmentStatus source)
        {
            // Numeric cast; both enums must keep matching values for a status to keep its meaning.
            return (ZenreTix.Services87.AppointmentStatus)source;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AppointmentStatus object to Services&lt;73&gt; AppointmentStatus object.
        /// </summary>
        public static ZenreTix.Data.AppointmentStatus FromServices87(this ZenreTix.Services87.AppointmentStatus source)
        {
            return (ZenreTix.Data.AppointmentStatus)source;
        }


        /// <summary>
        /// Converts Services&lt;73&gt; AppointmentStatusArray object to Services&lt;87&gt; AppointmentStatusArray array.
        /// </summary>
        public static ZenreTix.Services87.AppointmentStatus[] ToServices87(this ZenreTix.Data.AppointmentStatus[] source)
        {
            // A null array throws here rather than giving null.
            ZenreTix.Services87.AppointmentStatus[] result = new ZenreTix.Services87.AppointmentStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices87();
            return result;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; AppointmentStatusArray object to Services&lt;73&gt; AppointmentStatusArray array.
        /// </summary>
        public static ZenreTix.Data.AppointmentStatus[] FromServices87(this ZenreTix.Services87.AppointmentStatus[] source)
        {
            ZenreTix.Data.AppointmentStatus[] result = new ZenreTix.Data.AppointmentStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices87();
            return result;
        }
    }

    #endregion
}
