/*
 * Converts relation definitions between the CRM.Services and Services86 models in both directions,
 * for single entities and arrays. Besides the scalar properties, each conversion turns the Source
 * and Destination members into the target model through their own overloads, then passes the
 * result to a two-argument overload. The array methods run the single-entity method per element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class RelationDefinitionEntityConverter
    {
        /// <summary>
        /// Returns null for a null source. Inside the initializer, source.Source is the entity's
        /// Source property, not the parameter itself.
        /// </summary>
        public static ZenreTix.Services86.RelationDefinitionEntity ToServices86(this ZenreTix.CRM.Services.RelationDefinitionEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.RelationDefinitionEntity
            {
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.ToServices86(),
                Destination = source.Destination.ToServices86()
            };

            // Runs after Source and Destination have been converted, so the two-argument overload
            // sees the complete result.
            source.ToServices86(result);

            return result;
        }

        /// <summary>
        /// Inverse of ToServices86: the same six scalar properties, with Source and Destination
        /// converted back through FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.RelationDefinitionEntity FromServices86(this ZenreTix.Services86.RelationDefinitionEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.RelationDefinitionEntity
            {
                ReldefId = source.ReldefId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                PassiveText = source.PassiveText,
                Deleted = source.Deleted,
                Rank = source.Rank,
                Source = source.Source.FromServices86(),
                Destination = source.Destination.FromServices86()
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Output length matches input length, and index i holds the converted entity from index i,
        /// so a null entity stays null.
        /// </summary>
        public static ZenreTix.Services86.RelationDefinitionEntity[] ToServices86(this ZenreTix.CRM.Services.RelationDefinitionEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.RelationDefinitionEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.RelationDefinitionEntity[] FromServices86(this ZenreTix.Services86.RelationDefinitionEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.RelationDefinitionEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
