/*
 * Maps heading entities between the ZenreTix.CRM.Services type and the Services88 type of the same
 * name, in both directions, as extension methods. Each single-object method builds a new target,
 * copies six properties by name, and then passes source and target to CustomConverters. The array
 * overloads send each element through the matching single-object method.
 */
namespace ZenreTix.Services88.Converters
{
    public static class HeadingEntityConverter
    {
        public static HeadingEntity ToServices88(this ZenreTix.CRM.Services.HeadingEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // A new target is built on every call. The six properties named here are the whole
            // mapping this method does; the CustomConverters call below can add to it.
            var result = new HeadingEntity
            {
                HeadingId = source.HeadingId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UdListDefinitionId = source.UdListDefinitionId,
            };

            // The hook runs after the initializer, so the target it receives already has all six
            // properties filled in.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.HeadingEntity FromServices88(this HeadingEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.HeadingEntity
            {
                HeadingId = source.HeadingId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UdListDefinitionId = source.UdListDefinitionId,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static HeadingEntity[] ToServices88(this ZenreTix.CRM.Services.HeadingEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output keeps the input's length and order. A null element comes back null
            // because the single-object overload returns null for it, so [a, null, b] gives [a',
            // null, b']. An empty input gives a new empty array.
            var result = new HeadingEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.HeadingEntity[] FromServices88(this HeadingEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.HeadingEntity[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
