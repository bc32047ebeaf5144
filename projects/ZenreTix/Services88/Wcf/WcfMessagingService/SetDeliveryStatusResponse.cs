/*
 * Defines the wrapped WCF reply for setting a delivery status, which has no body payload.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SetDeliveryStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetDeliveryStatusResponse : SoWcfResponse
    {
        public SetDeliveryStatusResponse()
        {
        }

        /// <summary>
        /// The only data this reply carries is the time-zone header, which goes to the base
        /// constructor.
        /// </summary>
        public SetDeliveryStatusResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
