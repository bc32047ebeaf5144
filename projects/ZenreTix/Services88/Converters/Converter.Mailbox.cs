/*
 * Copies mailbox entries, each made of an inbound filter id, an address, and category and priority
 * names, between the CRM.Services Mailbox and the unqualified type. Works one at a time or as
 * arrays, with the CustomConverters hook run after each single copy.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class MailboxConverter
    {
        /// <summary>
        /// Address is assigned directly here rather than through an Address converter as in
        /// ContactConverter.
        /// </summary>
        public static Mailbox ToServices88(this ZenreTix.CRM.Services.Mailbox source)
        {
            if (source == null)
                return null;

            var result = new Mailbox()
            {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };

            // The hook sees all four copied properties and can override them.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.Mailbox FromServices88(this Mailbox source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Mailbox()
            {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Null in, null out. Otherwise conversion goes index by index, keeping the length and any
        /// null elements.
        /// </summary>
        public static Mailbox[] ToServices88(this ZenreTix.CRM.Services.Mailbox[] source)
        {
            if (source == null)
                return null;

            var result = new Mailbox[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.Mailbox[] FromServices88(this Mailbox[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Mailbox[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
