/*
 * Converts FieldInfoBlob objects between the CRM.Services type and the Services87 type, singly or
 * as arrays, in both directions. Unlike the other field converters here, it copies no
 * type-specific property. Each single conversion creates an empty target and relies solely on
 * FieldInfoBaseConverter to copy settings onto it. Array overloads map element by element at
 * matching indexes.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoBlobConverter
    {
        public static ZenreTix.Services87.FieldInfoBlob ToServices87(this ZenreTix.CRM.Services.FieldInfoBlob source)
        {
            if (source == null)
            {
                return null;
            }

            // Anything a Blob field carries beyond the base settings is not transferred by this
            // method.
            var value = new ZenreTix.Services87.FieldInfoBlob();

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoBlob FromServices87(this ZenreTix.Services87.FieldInfoBlob source)
        {
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoBlob();

            // Uses the same order as ToServices87: create the target, then let the base converter
            // fill it.
            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoBlob[] ToServices87(this ZenreTix.CRM.Services.FieldInfoBlob[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Null elements pass through as null, and an empty array yields an empty array.
            var array = new ZenreTix.Services87.FieldInfoBlob[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoBlobConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoBlob[] FromServices87(this ZenreTix.Services87.FieldInfoBlob[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoBlob[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoBlobConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
