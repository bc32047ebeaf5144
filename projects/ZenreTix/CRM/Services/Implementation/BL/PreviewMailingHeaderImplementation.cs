/*
 * Forwards a shipment id to PreviewMailingImplementation and returns the preview mailing header it
 * gives back.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class PreviewMailingHeaderImplementation
    {
        public static PreviewMailingHeader GetPreviewMailingHeader(int shipmentId)
        {
            return PreviewMailingImplementation.GetPreviewMailingHeader(shipmentId);
        }
    }
}
