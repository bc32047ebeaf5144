/*
 * Supplies a fixed list of mailing status choices, one per ShipmentStatus value, without a
 * database query. AddItems fills RawRootItems in the order shown, and MakeItem turns each status
 * into an item whose id is the enum's integer value and whose name is a bracketed resource key.
 */
using ZenreTix.Contracts.Plugins;
using ZenreTix.Data;
using ZenreTix.CRM.Data.Dal;

using ShipmentStatus = ZenreTix.Data.ShipmentStatus;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class MailingStatusProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "MailingStatus";

        protected override void AddItems()
        {
            RawRootItems.Add(MakeItem(ShipmentStatus.None, "[SR_SHIPMENT_STATUS_NONE]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Ok, "[SR_SHIPMENT_STATUS_OK]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Canceled, "[SR_SHIPMENT_STATUS_CANCELED]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Waiting, "[SR_SHIPMENT_STATUS_WAITING]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Started, "[SR_SHIPMENT_STATUS_STARTED]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.StatusFailed, "[SR_SHIPMENT_STATUS_STATUSFAILED]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Retry, "[SR_SHIPMENT_STATUS_RETRY]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Populating, "[SR_SHIPMENT_STATUS_POPULATING]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.Deleted, "[SR_SHIPMENT_STATUS_DELETED]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.AwaitPopulate, "[SR_SHIPMENT_STATUS_AWAITPOPULATE]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.PopulatingOnly, "[SR_SHIPMENT_STATUS_POPULATINGONLY]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.PopulateAborted, "[SR_SHIPMENT_STATUS_POPULATEABORTED]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.PopulateError, "[SR_SHIPMENT_STATUS_POPULATEERROR]"));
            RawRootItems.Add(MakeItem(ShipmentStatus.TooManyRecipients, "[SR_SHIPMENT_STATUS_TOOMANYRECIPIENTS]"));
        }

        /// <summary>
        /// Casting the enum to int makes each item id equal to the stored status value, so a
        /// selected id can be mapped back to ShipmentStatus. The two remaining arguments are empty
        /// strings.
        /// </summary>
        private SoListItem MakeItem(ShipmentStatus mailingStatus, string name)
        {
            return new SoListItem((int)mailingStatus, name, string.Empty, string.Empty);
        }
    }
}
