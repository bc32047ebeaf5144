/*
 * Converts FieldInfoDynamicLink objects between the CRM.Services type and the Services87 type in
 * both directions, singly or as arrays. A single conversion copies LinkName and LinkValue into a
 * new target, then lets FieldInfoBaseConverter copy the base settings onto it. Array overloads
 * convert element by element into an array of the same length.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoDynamicLinkConverter
    {
        public static ZenreTix.Services87.FieldInfoDynamicLink ToServices87(this ZenreTix.CRM.Services.FieldInfoDynamicLink source)
        {
            if (source == null)
            {
                return null;
            }

            // Unlike most converters here, there is no DefaultValue. Only LinkName and LinkValue
            // are copied before the base settings.
            var value = new ZenreTix.Services87.FieldInfoDynamicLink() { LinkName = source.LinkName, LinkValue = source.LinkValue };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoDynamicLink FromServices87(this ZenreTix.Services87.FieldInfoDynamicLink source)
        {
            // A null source short-circuits to null, so the base converter never receives null.
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoDynamicLink() { LinkName = source.LinkName, LinkValue = source.LinkValue };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoDynamicLink[] ToServices87(this ZenreTix.CRM.Services.FieldInfoDynamicLink[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty source array gives an empty array, and null entries stay null.
            var array = new ZenreTix.Services87.FieldInfoDynamicLink[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDynamicLinkConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoDynamicLink[] FromServices87(this ZenreTix.Services87.FieldInfoDynamicLink[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoDynamicLink[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoDynamicLinkConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
