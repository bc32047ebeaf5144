/*
 * Copies ticket summaries (id, title, owner, category, priority, URL, person and contact names)
 * between the CRM.Services TicketInfo and the unqualified type, in both directions and for arrays.
 * All eight properties are assigned directly with no nested converter, and each single conversion
 * finishes with the CustomConverters hook.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class TicketInfoConverter
    {
        /// <summary>
        /// TicketUrl is copied as is, so a URL built for one side is not rewritten for the other.
        /// </summary>
        public static TicketInfo ToServices88(this ZenreTix.CRM.Services.TicketInfo source)
        {
            if (source == null)
                return null;

            var result = new TicketInfo()
            {
                TicketId = source.TicketId,
                Title = source.Title,
                OwnerName = source.OwnerName,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
                TicketUrl = source.TicketUrl,
                PersonName = source.PersonName,
                ContactName = source.ContactName,
            };

            // Runs after the initializer; any property it assigns replaces the copied value.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.TicketInfo FromServices88(this TicketInfo source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketInfo()
            {
                TicketId = source.TicketId,
                Title = source.Title,
                OwnerName = source.OwnerName,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
                TicketUrl = source.TicketUrl,
                PersonName = source.PersonName,
                ContactName = source.ContactName,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// A null array gives null. Otherwise the result is a same-length array with each element,
        /// null ones included, converted by the single overload.
        /// </summary>
        public static TicketInfo[] ToServices88(this ZenreTix.CRM.Services.TicketInfo[] source)
        {
            if (source == null)
                return null;

            var result = new TicketInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        /// <summary>
        /// Reverse direction with the same rules.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketInfo[] FromServices88(this TicketInfo[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.TicketInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
