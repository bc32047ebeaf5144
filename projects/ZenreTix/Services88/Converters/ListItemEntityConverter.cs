/*
 * Converts list items between the ZenreTix.CRM.Services and Services88 ListItemEntity types in
 * both directions. Each single-object method copies Id, Name, Tooltip, Deleted, UdListDefinitionId
 * and Rank into a new object and then calls CustomConverters on the source/result pair. The array
 * overloads convert every element through those methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ListItemEntityConverter
    {
        public static ListItemEntity ToServices88(this ZenreTix.CRM.Services.ListItemEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // UdListDefinitionId is carried over with the item, keeping its link to the list
            // definition it belongs to on the other side.
            var result = new ListItemEntity
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank,
            };

            // The hook runs after the six properties are set.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.ListItemEntity FromServices88(this ListItemEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88 property for property, so a null source returns null and
            // the other values pass back unchanged.
            var result = new ZenreTix.CRM.Services.ListItemEntity
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static ListItemEntity[] ToServices88(this ZenreTix.CRM.Services.ListItemEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // This produces an array of the same length; for example, four items, one of them
            // null, give four results with null in the same slot.
            var result = new ListItemEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ListItemEntity[] FromServices88(this ListItemEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ListItemEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
