/*
 * Carries the delivery statuses that a GetDeliveryStatus call returns, wrapped in one
 * GetDeliveryStatusResponse element. The full constructor hands the time-zone header to the base
 * class and stores the caller's array as the body.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetDeliveryStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetDeliveryStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this array first inside the wrapper element. With only one body member,
        /// the order matters only if more members are added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public MessageDeliveryStatus[] Response;

        /// <summary>
        /// Leaves Response null, so an empty reply has no array at all rather than an empty one.
        /// </summary>
        public GetDeliveryStatusResponse()
        {
        }

        public GetDeliveryStatusResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
