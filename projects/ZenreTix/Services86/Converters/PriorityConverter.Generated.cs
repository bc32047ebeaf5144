/*
 * Converts Priority objects between the CRM.Services and Services86 types, either way. For a
 * single object, Id, Value and Tooltip are copied by name into a new instance, and
 * CustomConverters then runs on the pair. For an array, each element goes through the
 * single-object method and lands at the same index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PriorityConverter
    {
        public static ZenreTix.Services86.Priority ToServices86(this ZenreTix.CRM.Services.Priority source)
        {
            // Returns null for a null priority, before any allocation or hook call.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.Priority()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // The hook runs after the copy, so it can override Id, Value or Tooltip on the target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Priority FromServices86(this ZenreTix.Services86.Priority source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Priority()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.Priority[] ToServices86(this ZenreTix.CRM.Services.Priority[] source)
        {
            if (source == null) {
                return null;
            }

            // Length is taken from the source, giving an index-for-index result; empty gives
            // empty.
            var target = new ZenreTix.Services86.Priority[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.Priority[] FromServices86(this ZenreTix.Services86.Priority[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Priority[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element maps to null through the single-object overload, so it keeps its
                // position.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
