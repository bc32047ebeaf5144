/*
 * Converts RelationDefinitionEntity between the CRM.Services and Services87 types, singly and as
 * arrays. Source and Destination are nested members converted with their own extension methods.
 * The remaining fields, ReldefId, Name, Tooltip, PassiveText, Deleted and Rank, are copied
 * directly. Each single-object conversion ends by handing source and result to CustomConverters,
 * and the array overloads rely entirely on the single-object ones.
 */
namespace ZenreTix.Services87.Converters
{
    public static class RelationDefinitionEntityConverter
    {
        public static ZenreTix.Services87.RelationDefinitionEntity ToServices87(this ZenreTix.CRM.Services.RelationDefinitionEntity source)
        {
            if (source is null)
            {
                return null;
            }

            // Inside this initializer, source.Source is the entity's own Source property, not the
            // method parameter, and it and Destination both go through nested ToServices87 calls.
            var result = new ZenreTix.Services87.RelationDefinitionEntity
            {
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.ToServices87(),
                Destination = source.Destination.ToServices87(),
            };
            // Called after construction, so the hook works on a complete object and its changes
            // are the last ones applied.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.RelationDefinitionEntity FromServices87(this ZenreTix.Services87.RelationDefinitionEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.RelationDefinitionEntity
            {
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.FromServices87(),
                Destination = source.Destination.FromServices87(),
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        public static ZenreTix.Services87.RelationDefinitionEntity[] ToServices87(this ZenreTix.CRM.Services.RelationDefinitionEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.RelationDefinitionEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        /// <summary>
        /// For null input this returns null. For an array of n items it returns n converted items
        /// in the same order, with null items left null.
        /// </summary>
        public static ZenreTix.CRM.Services.RelationDefinitionEntity[] FromServices87(this ZenreTix.Services87.RelationDefinitionEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RelationDefinitionEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
