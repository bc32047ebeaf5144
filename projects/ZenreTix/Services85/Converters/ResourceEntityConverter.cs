/*
 * Maps resource entities between CRM.Services and Services85 in both directions. All seven
 * properties, from ResourceId through LocationAddress, are copied directly with no nested
 * conversions, and then CustomConverters receives source and target. The array overloads build a
 * same-length array by converting each element through the single-entity method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ResourceEntityConverter
    {
        public static ZenreTix.Services85.ResourceEntity ToServices85(this ZenreTix.CRM.Services.ResourceEntity source)
        {
            if (source is null)
                return null;

            // IsLocation and LocationAddress are copied independently; nothing here checks that an
            // address is present when IsLocation is set.
            var target = new ZenreTix.Services85.ResourceEntity
            {
                ResourceId         = source.ResourceId,
                Name               = source.Name,
                Rank               = source.Rank,
                Tooltip            = source.Tooltip,
                Deleted            = source.Deleted,
                IsLocation         = source.IsLocation,
                LocationAddress    = source.LocationAddress,
            };

            // CustomConverters is the only step after the plain copy, so any extra translation
            // between the two shapes has to happen there.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ResourceEntity FromServices85(this ZenreTix.Services85.ResourceEntity source)
        {
            if (source is null)
                return null;

            // The reverse mapping copies the same seven properties, so a round trip keeps them
            // unless CustomConverters changes one.
            var target = new ZenreTix.CRM.Services.ResourceEntity
            {
                ResourceId         = source.ResourceId,
                Name               = source.Name,
                Rank               = source.Rank,
                Tooltip            = source.Tooltip,
                Deleted            = source.Deleted,
                IsLocation         = source.IsLocation,
                LocationAddress    = source.LocationAddress,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.ResourceEntity[] ToServices85(this ZenreTix.CRM.Services.ResourceEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.ResourceEntity[] target = new ZenreTix.Services85.ResourceEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.ResourceEntity[] FromServices85(this ZenreTix.Services85.ResourceEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.ResourceEntity[] target = new ZenreTix.CRM.Services.ResourceEntity[source.Length];

            // Example: an input of length 4 gives an output of length 4, in which each slot holds
            // either null or a new converted entity.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
