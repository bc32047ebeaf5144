/*
 * Converts AppointmentCautionWarning between the ZenreTix.Data type and the Services87 type in
 * both directions, either as a single value or as an array. Single values are converted by
 * explicit cast. The array overloads call the single overloads element by element, so any change
 * to the conversion belongs in the single methods and both array directions pick it up.
 */
namespace ZenreTix.Services87.Converters
{
    public static class AppointmentCautionWarningConverter
    {
        public static ZenreTix.Services87.AppointmentCautionWarning ToServices87(this ZenreTix.Data.AppointmentCautionWarning source)
        {
            // No lookup or check happens here; the explicit cast alone decides the result.
            return (ZenreTix.Services87.AppointmentCautionWarning)source;
        }

        public static ZenreTix.Data.AppointmentCautionWarning FromServices87(this ZenreTix.Services87.AppointmentCautionWarning source)
        {
            return (ZenreTix.Data.AppointmentCautionWarning)source;
        }

        public static ZenreTix.Services87.AppointmentCautionWarning[] ToServices87(this ZenreTix.Data.AppointmentCautionWarning[] source)
        {
            // Like the field converters, a null array maps to null. Each
            // element is cast at the same index.
            if (source == null)
            {
                return null;
            }

            // The result always has source.Length slots, so an empty array converts to an empty
            // array, not to null.
            var array = new ZenreTix.Services87.AppointmentCautionWarning[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.AppointmentCautionWarningConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.Data.AppointmentCautionWarning[] FromServices87(this ZenreTix.Services87.AppointmentCautionWarning[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Follows the same null and length rules as the ToServices87 array overload.
            var array = new ZenreTix.Data.AppointmentCautionWarning[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.AppointmentCautionWarningConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
