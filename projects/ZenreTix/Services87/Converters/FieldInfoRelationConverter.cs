/*
 * Converts FieldInfoRelation objects between the CRM.Services type and the Services87 type in both
 * directions, singly or as arrays. A single conversion copies DefaultValue, TargetTable,
 * TargetLabel, UseDropDown and MdoListName into a new target. It then passes source and target to
 * FieldInfoBaseConverter for the base settings. Array overloads return null for null and otherwise
 * map element by element.
 */
namespace ZenreTix.Services87.Converters
{
    public static class FieldInfoRelationConverter
    {
        public static ZenreTix.Services87.FieldInfoRelation ToServices87(this ZenreTix.CRM.Services.FieldInfoRelation source)
        {
            // A null source returns null.
            if (source == null)
            {
                return null;
            }

            // All five relation settings are copied verbatim, and none is resolved or checked
            // against the others here. A new relation property must be added both to this
            // initializer and to the one in FromServices87.
            var value = new ZenreTix.Services87.FieldInfoRelation() { DefaultValue = source.DefaultValue, TargetTable = source.TargetTable, TargetLabel = source.TargetLabel, UseDropDown = source.UseDropDown, MdoListName = source.MdoListName };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.ToServices87(source, value);
            return value;
        }

        public static ZenreTix.CRM.Services.FieldInfoRelation FromServices87(this ZenreTix.Services87.FieldInfoRelation source)
        {
            if (source == null)
            {
                return null;
            }

            var value = new ZenreTix.CRM.Services.FieldInfoRelation() { DefaultValue = source.DefaultValue, TargetTable = source.TargetTable, TargetLabel = source.TargetLabel, UseDropDown = source.UseDropDown, MdoListName = source.MdoListName };

            ZenreTix.Services87.Converters.FieldInfoBaseConverter.FromServices87(source, value);
            return value;
        }

        public static ZenreTix.Services87.FieldInfoRelation[] ToServices87(this ZenreTix.CRM.Services.FieldInfoRelation[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result keeps the source length, and null entries map to null.
            var array = new ZenreTix.Services87.FieldInfoRelation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoRelationConverter.ToServices87(source[i]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.FieldInfoRelation[] FromServices87(this ZenreTix.Services87.FieldInfoRelation[] source)
        {
            if (source == null)
            {
                return null;
            }

            var array = new ZenreTix.CRM.Services.FieldInfoRelation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = ZenreTix.Services87.Converters.FieldInfoRelationConverter.FromServices87(source[i]);
            }

            return array;
        }
    }
}
