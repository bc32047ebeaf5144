/*
 * Converts relation-definition entities between the CRM.Services and Services85 models in both
 * directions, singly or as arrays. Six scalar properties are copied directly. Source and
 * Destination are each converted through their own ToServices85 or FromServices85 call, so the
 * nested values are rebuilt rather than assigned. CustomConverters runs after the target is
 * complete, and the array overloads apply the single-entity method to each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class RelationDefinitionEntityConverter
    {
        public static ZenreTix.Services85.RelationDefinitionEntity ToServices85(this ZenreTix.CRM.Services.RelationDefinitionEntity source)
        {
            if (source is null)
                return null;

            // The property named Source belongs to the entity and is distinct from the method
            // parameter named source; `source.Source` reads that property from the input.
            var target = new ZenreTix.Services85.RelationDefinitionEntity
            {
                ReldefId           = source.ReldefId,
                Name               = source.Name,
                Tooltip            = source.Tooltip,
                PassiveText        = source.PassiveText,
                Deleted            = source.Deleted,
                Rank               = source.Rank,
                Source             = source.Source.ToServices85(),
                Destination        = source.Destination.ToServices85(),
            };

            // Both nested conversions have already run here, so CustomConverters sees the
            // converted Source and Destination on the target.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.RelationDefinitionEntity FromServices85(this ZenreTix.Services85.RelationDefinitionEntity source)
        {
            if (source is null)
                return null;

            // This field list must stay in step with ToServices85; a property copied in only one
            // direction is lost on a round trip.
            var target = new ZenreTix.CRM.Services.RelationDefinitionEntity
            {
                ReldefId           = source.ReldefId,
                Name               = source.Name,
                Tooltip            = source.Tooltip,
                PassiveText        = source.PassiveText,
                Deleted            = source.Deleted,
                Rank               = source.Rank,
                Source             = source.Source.FromServices85(),
                Destination        = source.Destination.FromServices85(),
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.RelationDefinitionEntity[] ToServices85(this ZenreTix.CRM.Services.RelationDefinitionEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.RelationDefinitionEntity[] target = new ZenreTix.Services85.RelationDefinitionEntity[source.Length];

            // A null entity in the input array becomes a null slot, and the nested conversions run
            // once for each non-null entity.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.RelationDefinitionEntity[] FromServices85(this ZenreTix.Services85.RelationDefinitionEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.RelationDefinitionEntity[] target = new ZenreTix.CRM.Services.RelationDefinitionEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
