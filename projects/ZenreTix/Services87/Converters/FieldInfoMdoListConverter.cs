/*
 * Converts FieldInfoMdoList objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. A single conversion copies DefaultValue and MdoListName into a
 * new target, then calls FieldInfoBaseConverter to copy the base settings onto it. Array overloads
 * produce an array of the same length, converted index by index, and return null for null input.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoMdoListConverter
    {
        public static ZenreTix.Services87.FieldInfoMdoList ToServices87(this ZenreTix.CRM.Services.FieldInfoMdoList source)
        {
            if (source == null)
            {
                return null;
            }

            // MdoListName is copied as a plain value; nothing here checks that the named list
            // exists.
            var value = new ZenreTix.Services87.FieldInfoMdoList() { DefaultValue = source.DefaultValue, MdoListName = source.MdoListName };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoMdoList FromServices87(this ZenreTix.Services87.FieldInfoMdoList source)
        {
            if (source == null)
            {
                return null;
            }

            // Mirrors ToServices87: the same two properties are copied, then the base settings.
            var value = new ZenreTix.CRM.Services.FieldInfoMdoList() { DefaultValue = source.DefaultValue, MdoListName = source.MdoListName };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoMdoList[] ToServices87(this ZenreTix.CRM.Services.FieldInfoMdoList[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.Services87.FieldInfoMdoList[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoMdoListConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoMdoList[] FromServices87(this ZenreTix.Services87.FieldInfoMdoList[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoMdoList[source.Length];
            // Each index goes through the single overload, so null elements stay null.
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoMdoListConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
