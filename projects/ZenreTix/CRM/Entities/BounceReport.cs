using ZenreTix.Data;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Bounce reports of mailings, as they show in the recipient rows (shipment_addr.status).
    /// </summary>
    public static class BounceReport
    {
        /// <summary>
        /// The recipient statuses that a bounce of the mail sent to that very address sets: hard
        /// and soft bounces. TooManyBounces is left out, since it is set before sending, from the
        /// bounces of earlier mailings.
        /// </summary>
        public static ShipmentAddrStatus[] GetBounceTypesThatAreDirectlyRelatedToShipmentAddrs()
        {
            return new[] { ShipmentAddrStatus.Bounced, ShipmentAddrStatus.SoftBounced };
        }
    }
}
