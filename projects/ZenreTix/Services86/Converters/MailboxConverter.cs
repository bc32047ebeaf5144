/*
 * Maps mailbox records between the CRM service model and the Services86 contract. The filter id,
 * address, category name and priority name are assigned directly, with no lookup or change.
 * CustomConverters then receives the pair and may add or adjust fields on the result. Arrays are
 * converted one element at a time through the single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class MailboxConverter
    {
        public static ZenreTix.Services86.Mailbox ToServices86(this ZenreTix.CRM.Services.Mailbox source)
        {
            if (source == null) {
                return null;
            }

            // The strings are assigned, not duplicated, so both objects refer to the same string
            // instances.
            var result = new ZenreTix.Services86.Mailbox() {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };
            // This runs after the initializer, so any property it sets overrides the direct copy
            // above.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Mailbox FromServices86(this ZenreTix.Services86.Mailbox source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Mailbox() {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// Allocates the full length up front; a null element in the source becomes a null element
        /// at the same index in the result.
        /// </summary>
        public static ZenreTix.Services86.Mailbox[] ToServices86(this ZenreTix.CRM.Services.Mailbox[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.Mailbox[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// A null array returns null, and an empty array returns an empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.Mailbox[] FromServices86(this ZenreTix.Services86.Mailbox[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Mailbox[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
