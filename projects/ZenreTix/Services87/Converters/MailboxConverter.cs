/*
 * Converts Mailbox entries between the CRM Services and Services87 types, in both directions,
 * singly or as arrays. MailInFilterId, Address, CategoryName and PriorityName are copied
 * unchanged, then CustomConverters is called with source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class MailboxConverter
    {
        public static Mailbox ToServices87(this ZenreTix.CRM.Services.Mailbox source)
        {
            // A null mailbox gives null back rather than an empty Mailbox.
            if (source == null)
                return null;
            // Address is assigned directly here, with no parsing or conversion call.
            var target = new Mailbox
            {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };
            // This is called after the four members are set, so it can read or override them.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Mailbox FromServices87(this Mailbox source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Mailbox
            {
                MailInFilterId = source.MailInFilterId,
                Address = source.Address,
                CategoryName = source.CategoryName,
                PriorityName = source.PriorityName,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static Mailbox[] ToServices87(this ZenreTix.CRM.Services.Mailbox[] source)
        {
            if (source == null)
                return null;
            // Index-by-index conversion keeps length and order. Null entries stay null, and empty
            // gives empty.
            var target = new Mailbox[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.Mailbox[] FromServices87(this Mailbox[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Mailbox[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
