/*
 * Maps an entity element, a value with a stripped form and a description, between the
 * ZenreTix.CRM.Services type and the Services88 type, for single objects and arrays. The three
 * values are assigned as they are: StrippedValue is carried over rather than recomputed from
 * Value. CustomConverters runs last on each pair.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EntityElementConverter
    {
        public static EntityElement ToServices88(this ZenreTix.CRM.Services.EntityElement source)
        {
            if (source == null)
                return null;

            // If Value and StrippedValue disagree in the source, they disagree in the target too,
            // since neither is derived from the other here.
            var target = new EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };

            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EntityElement FromServices88(this EntityElement source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Each element goes through the single-object overload; a null array yields null and an
        /// empty one yields an empty array.
        /// </summary>
        public static EntityElement[] ToServices88(this ZenreTix.CRM.Services.EntityElement[] source)
        {
            if (source == null)
                return null;

            var target = new EntityElement[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EntityElement[] FromServices88(this EntityElement[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EntityElement[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
