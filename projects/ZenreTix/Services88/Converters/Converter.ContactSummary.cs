/*
 * Bundles a contact with its related tickets, followups, documents, sales and chats, converting
 * each part through its own converter in either direction. Unlike the other converters here, it
 * returns the object straight from the initializer and calls no CustomConverters hook.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class ContactSummaryConverter
    {
        /// <summary>
        /// A null summary gives null. Members are converted one by one through the overload that
        /// matches each member's type.
        /// </summary>
        public static ContactSummary ToServices88(this ZenreTix.CRM.Services.ContactSummary source)
        {
            if (source == null)
                return null;

            return new ContactSummary()
            {
                Contact = source.Contact.ToServices88(),
                Tickets = source.Tickets.ToServices88(),
                Followups = source.Followups.ToServices88(),
                Documents = source.Documents.ToServices88(),
                Sales = source.Sales.ToServices88(),
                Chats = source.Chats.ToServices88(),
            };

        }
        /// <summary>
        /// No post-conversion hook here either, so any extra mapping for a summary has to happen
        /// inside the member converters.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactSummary FromServices88(this ContactSummary source)
        {
            if (source == null)
                return null;

            return new ZenreTix.CRM.Services.ContactSummary()
            {
                Contact = source.Contact.FromServices88(),
                Tickets = source.Tickets.FromServices88(),
                Followups = source.Followups.FromServices88(),
                Documents = source.Documents.FromServices88(),
                Sales = source.Sales.FromServices88(),
                Chats = source.Chats.FromServices88(),
            };
        }

        /// <summary>
        /// Same length and order as the input; a null element stays null.
        /// </summary>
        public static ContactSummary[] ToServices88(this ZenreTix.CRM.Services.ContactSummary[] source)
        {
            if (source == null)
                return null;

            var result = new ContactSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.ContactSummary[] FromServices88(this ContactSummary[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ContactSummary[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
