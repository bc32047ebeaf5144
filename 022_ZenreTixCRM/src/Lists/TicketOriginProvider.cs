using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketOrigin")]
    public class TicketOriginProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketOrigin";

        /// <summary>
        /// Item ids come from the TicketOrigin enum values, and names are resource tags in
        /// brackets.
        /// </summary>
        protected override void AddItems()
        {
            RawRootItems.Add(MakeItem(TicketOrigin.EUnknown, "[SR_ORIGIN_UNKNOWN]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EEMAIL, "[SR_ORIGIN_EMAIL]"));
            RawRootItems.Add(MakeItem(TicketOrigin.ESMS, "[SR_ORIGIN_SMS]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EFAX, "[SR_ORIGIN_FAX]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EPHONE, "[SR_ORIGIN_PHONE]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EFACEBOOK, "[SR_ORIGIN_FACEBOOK]"));
            RawRootItems.Add(MakeItem(TicketOrigin.ETWITTER, "[SR_ORIGIN_TWITTER]"));
            RawRootItems.Add(MakeItem(TicketOrigin.Internal, "[SR_ORIGIN_INTERNAL]"));
            RawRootItems.Add(MakeItem(TicketOrigin.ECUSTCTR, "[SR_ORIGIN_CUSTCTR]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EEMARKETING, "[SR_ORIGIN_EMARKETING]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EAUTOMATIC, "[SR_ORIGIN_AUTOMATIC]"));
            RawRootItems.Add(MakeItem(TicketOrigin.ECHAT, "[SR_ORIGIN_CHAT]"));
            RawRootItems.Add(MakeItem(TicketOrigin.EFORM, "[SR_ORIGIN_FORM]"));
        }

        private static ISoListItem MakeItem(TicketOrigin origin, string name)
        {
            // Convert.ToInt32 takes the enum's numeric value, so renumbering TicketOrigin changes
            // stored ids.
            return new SoListItem(Convert.ToInt32(origin), name, string.Empty, string.Empty);
        }
    }
}
