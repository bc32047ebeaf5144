/*
 * Converts heading records between the CRM.Services type and the Services86 type in both
 * directions. Each single-object method copies six properties by name into a new instance, then
 * passes source and target to CustomConverters for any further mapping. The array methods call the
 * single-object methods once per element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class HeadingEntityConverter
    {
        public static ZenreTix.Services86.HeadingEntity ToServices86(this ZenreTix.CRM.Services.HeadingEntity source)
        {
            // A null input returns null straight away, so CustomConverters is never called with a
            // null source.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.HeadingEntity()
            {
                HeadingId = source.HeadingId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UdListDefinitionId = source.UdListDefinitionId,
            };

            // This runs after the initializer, so any property it sets on target replaces the
            // value copied above.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.HeadingEntity FromServices86(this ZenreTix.Services86.HeadingEntity source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.HeadingEntity()
            {
                HeadingId = source.HeadingId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UdListDefinitionId = source.UdListDefinitionId,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.HeadingEntity[] ToServices86(this ZenreTix.CRM.Services.HeadingEntity[] source)
        {
            if (source == null) {
                return null;
            }

            // The result keeps the input's length and order; an empty array gives an empty array.
            var target = new ZenreTix.Services86.HeadingEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element comes back as null from the single-object overload, so [a, null,
                // b] becomes [a', null, b'].
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.HeadingEntity[] FromServices86(this ZenreTix.Services86.HeadingEntity[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.HeadingEntity[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
