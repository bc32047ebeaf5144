/*
 * Maps list items between the CRM.Services and Services86 ListItemEntity types, either way. The
 * single-object methods copy Id, Name, Tooltip, Deleted, UdListDefinitionId and Rank into a new
 * instance, then call CustomConverters with both objects. The array methods reuse the
 * single-object conversion for each index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ListItemEntityConverter
    {
        public static ZenreTix.Services86.ListItemEntity ToServices86(this ZenreTix.CRM.Services.ListItemEntity source)
        {
            // Returns null for a null item without building a target or calling the hook.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ListItemEntity()
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank,
            };

            // Executes after the six assignments, so the hook can change or add to what was
            // copied.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ListItemEntity FromServices86(this ZenreTix.Services86.ListItemEntity source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListItemEntity()
            {
                Id = source.Id,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                UdListDefinitionId = source.UdListDefinitionId,
                Rank = source.Rank,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ListItemEntity[] ToServices86(this ZenreTix.CRM.Services.ListItemEntity[] source)
        {
            if (source == null) {
                return null;
            }

            // Same length as the input, so order is kept; an empty input returns an empty array.
            var target = new ZenreTix.Services86.ListItemEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null elements pass through as null; for example, [x, null] becomes [x', null].
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ListItemEntity[] FromServices86(this ZenreTix.Services86.ListItemEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ListItemEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
