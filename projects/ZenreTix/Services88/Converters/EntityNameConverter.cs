/*
 * Maps a table name and its description between the ZenreTix.CRM.Services type and the Services88
 * type, in both directions, for one object or an array. Both values are copied directly, after
 * which CustomConverters may adjust the target.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EntityNameConverter
    {
        public static EntityName ToServices88(this ZenreTix.CRM.Services.EntityName source)
        {
            if (source == null)
                return null;

            // A new target is created on each call, so setting properties on the result does not
            // change the source object itself.
            var target = new EntityName()
            {
                TableName = source.TableName,
                TableDescription = source.TableDescription
            };

            CustomConverters.ToServices88(source, target);
            return target;
        }

        /// <summary>
        /// Inverse of ToServices88, over the same two properties.
        /// </summary>
        public static ZenreTix.CRM.Services.EntityName FromServices88(this EntityName source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EntityName()
            {
                TableName = source.TableName,
                TableDescription = source.TableDescription
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Keeps length and order; a null entry maps to null because the single-object overload
        /// returns null for it.
        /// </summary>
        public static EntityName[] ToServices88(this ZenreTix.CRM.Services.EntityName[] source)
        {
            if (source == null)
                return null;

            var target = new EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EntityName[] FromServices88(this EntityName[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EntityName[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
