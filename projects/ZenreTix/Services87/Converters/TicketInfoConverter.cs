/*
 * Converts TicketInfo summaries between the CRM Services and Services87 types, in both directions
 * and for arrays. Every member, from TicketId and Title to TicketUrl and the person and contact
 * names, is a plain assignment. Each method is therefore a straight copy followed by a
 * CustomConverters call with source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class TicketInfoConverter
    {
        public static TicketInfo ToServices87(this ZenreTix.CRM.Services.TicketInfo source)
        {
            if (source == null)
                return null;
            // TicketUrl is copied as stored; this method does not build it from TicketId.
            var target = new TicketInfo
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
            // This runs last, so values it writes replace those from the initializer.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.TicketInfo FromServices87(this TicketInfo source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.TicketInfo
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
            // The same hook runs in the reverse direction, again after the copy.
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static TicketInfo[] ToServices87(this ZenreTix.CRM.Services.TicketInfo[] source)
        {
            if (source == null)
                return null;
            // The output keeps the input's length and order. Null entries stay null, and empty
            // yields empty.
            var target = new TicketInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.TicketInfo[] FromServices87(this TicketInfo[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.TicketInfo[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
