/*
 * Builds a fixed list of shipment address statuses: AddItems calls the private Add helper once per
 * ShipmentAddrStatus member, and Add casts the member to its integer key and pairs it with a
 * resource-string tag, leaving tooltip and extra value empty.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a list of statuses that a shipmentAddr can have
    /// It is already defined in Sql (SD_58_Static_data), but this implementation is cleaner, and easier for translation
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ShipmentAddrStatusProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "ShipmentAddrStatusProvider";

        protected override void AddItems()
        {
            // Items are added in this call order, not by key; a new status member shows up in the
            // list only once a matching call is added here.
            Add(ShipmentAddrStatus.Unknown, "[SR_SHIPMENT_ADDR_STATUS_UNKNOWN]");
            Add(ShipmentAddrStatus.Ready, "[SR_SHIPMENT_ADDR_STATUS_READY]");
            Add(ShipmentAddrStatus.Duplicate, "[SR_SHIPMENT_ADDR_STATUS_DUPLICATE]");
            Add(ShipmentAddrStatus.Blocked, "[SR_SHIPMENT_ADDR_STATUS_BLOCKED]");
            Add(ShipmentAddrStatus.Sent, "[SR_SHIPMENT_ADDR_STATUS_SENT]");
            Add(ShipmentAddrStatus.Bounced, "[SR_SHIPMENT_ADDR_STATUS_BOUNCED]");
            Add(ShipmentAddrStatus.Opened, "[SR_SHIPMENT_ADDR_STATUS_OPENED]");
            Add(ShipmentAddrStatus.Clicked, "[SR_SHIPMENT_ADDR_STATUS_CLICKED]");
            Add(ShipmentAddrStatus.SoftBounced, "[SR_SHIPMENT_ADDR_STATUS_SOFTBOUNCED]");
            Add(ShipmentAddrStatus.NoSubscription, "[SR_SHIPMENT_ADDR_STATUS_NOSUBSCRIPTION]");
            Add(ShipmentAddrStatus.Complained, "[SR_SHIPMENT_ADDR_STATUS_COMPLAINED]");
            Add(ShipmentAddrStatus.TooManyBounces, "[SR_SHIPMENT_ADDR_STATUS_TOOMANYBOUNCES]");
        }

        private void Add(ShipmentAddrStatus status, string text)
        {
            // The key is the member's underlying integer, so renumbering the enum changes the keys
            // this list hands out.
            RawRootItems.Add(new SoListItem((int)status, text, string.Empty, string.Empty));
        }
    }
}
