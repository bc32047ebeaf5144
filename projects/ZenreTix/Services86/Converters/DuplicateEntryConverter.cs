/*
 * Converts duplicate-check hits between the CRM service model and the Services86 model, singly and
 * as arrays. All five fields are plain copies in both directions. Each single conversion finishes
 * with a two-argument CustomConverters call on the built target. The array methods keep one output
 * slot per input slot and map each slot through the single-item methods.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps one duplicate-check hit: the rule that matched and the record it points to.
    /// </summary>
    public static class DuplicateEntryConverter
    {
        public static ZenreTix.Services86.DuplicateEntry ToServices86(this ZenreTix.CRM.Services.DuplicateEntry source)
        {
            if (source == null)
            {
                return null;
            }

            // RuleName, SoPrimaryKey and the other fields are assigned without conversion, so
            // their values pass through unchanged.
            var target = new ZenreTix.Services86.DuplicateEntry
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName,
            };
            // Runs after the field copy and can override it.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.DuplicateEntry FromServices86(this ZenreTix.Services86.DuplicateEntry source)
        {
            if (source == null)
            {
                return null;
            }

            // The same five fields are copied in the reverse direction, again with no
            // transformation.
            var target = new ZenreTix.CRM.Services.DuplicateEntry
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName,
            };
            // Called with the finished target, so values it sets replace the copied ones.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps the order of the hits; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.DuplicateEntry[] ToServices86(this ZenreTix.CRM.Services.DuplicateEntry[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Allocated to the input length, so an empty array gives an empty array. Each non-null
            // hit is converted by ToServices86, so [h1, null] gives [h1', null].
            var target = new ZenreTix.Services86.DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.DuplicateEntry[] FromServices86(this ZenreTix.Services86.DuplicateEntry[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same loop in reverse, through FromServices86, with one CustomConverters call per
            // non-null hit.
            var target = new ZenreTix.CRM.Services.DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
