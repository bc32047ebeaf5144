/*
 * Converts LegalBase objects between the CRM.Services and Services86 namespaces, one at a time or
 * as arrays. The single-object methods copy six properties, including Key and Deleted, then call
 * CustomConverters with source and target. The array methods delegate each element to the
 * single-object method of the same direction.
 */
namespace ZenreTix.Services86.Converters
{
    public static class LegalBaseConverter
    {
        public static ZenreTix.Services86.LegalBase ToServices86(this ZenreTix.CRM.Services.LegalBase source)
        {
            // A null source returns null before any target is created.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.LegalBase()
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted,
            };

            // Runs after the plain copy, so values it assigns win over the copied ones.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.LegalBase FromServices86(this ZenreTix.Services86.LegalBase source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LegalBase()
            {
                LegalBaseId = source.LegalBaseId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                Deleted = source.Deleted,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.LegalBase[] ToServices86(this ZenreTix.CRM.Services.LegalBase[] source)
        {
            if (source == null) {
                return null;
            }

            // Allocating at source.Length keeps a one-to-one index mapping; a zero-length input
            // returns a zero-length array.
            var target = new ZenreTix.Services86.LegalBase[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.LegalBase[] FromServices86(this ZenreTix.Services86.LegalBase[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.LegalBase[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element yields null here, so a three-item input with a null middle gives
                // a three-item output with a null middle.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
