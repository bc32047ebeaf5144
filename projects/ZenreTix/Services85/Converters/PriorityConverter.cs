/*
 * Maps priority objects between the CRM.Services shape and the Services85 shape in both
 * directions, either one item or a whole array at a time. For a single item, Id, Value and Tooltip
 * are copied into a new target, and then CustomConverters receives both source and target. The
 * array overloads reuse the single-item conversion for each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class PriorityConverter
    {
        public static ZenreTix.Services85.Priority ToServices85(this ZenreTix.CRM.Services.Priority source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services85.Priority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // This runs after the initializer, so CustomConverters sees the target with the three
            // copied values already set.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Priority FromServices85(this ZenreTix.Services85.Priority source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.Priority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.Priority[] ToServices85(this ZenreTix.CRM.Services.Priority[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.Priority[] target = new ZenreTix.Services85.Priority[source.Length];

            // An empty array yields an empty array. A null entry yields a null entry, because the
            // single-item call returns null for it.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.Priority[] FromServices85(this ZenreTix.Services85.Priority[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.Priority[] target = new ZenreTix.CRM.Services.Priority[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
