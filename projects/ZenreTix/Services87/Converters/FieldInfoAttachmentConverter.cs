/*
 * Copies FieldInfoAttachment settings between the CRM.Services type and the Services87 type, for
 * one object or a whole array, in either direction. Each single conversion creates a new target
 * and sets DefaultValue in the initializer. It then passes source and target to
 * FieldInfoBaseConverter, which fills in the base settings on that same target. Array overloads
 * allocate an array of the same length and convert it index by index.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoAttachmentConverter
    {
        public static ZenreTix.Services87.FieldInfoAttachment ToServices87(this ZenreTix.CRM.Services.FieldInfoAttachment source)
        {
            // Null input returns null instead of throwing.
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.Services87.FieldInfoAttachment() { DefaultValue = source.DefaultValue };

            // The target is created first because the base converter receives it as an argument
            // and fills it in.
            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoAttachment FromServices87(this ZenreTix.Services87.FieldInfoAttachment source)
        {
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoAttachment() { DefaultValue = source.DefaultValue };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoAttachment[] ToServices87(this ZenreTix.CRM.Services.FieldInfoAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoAttachment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null element stays null at the same index, because the single overload returns
                // null for it.
                array[i] = ZenreTix.Services87.Converters.FieldInfoAttachmentConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoAttachment[] FromServices87(this ZenreTix.Services87.FieldInfoAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoAttachment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoAttachmentConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
