/*
 * Returns the delivery status of each sent message as a single array body member inside a
 * SendMessagesResponse wrapper. The time-zone header goes to the base constructor, and the array
 * is kept exactly as passed.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SendMessagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SendMessagesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public MessageDeliveryStatus[] Response;

        /// <summary>
        /// With this constructor Response stays null until it is assigned.
        /// </summary>
        public SendMessagesResponse()
        {
        }

        public SendMessagesResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response)
            : base(timeZone)
        {
            // Stores the caller's array reference as the body, so it is not copied here.
            this.Response = response;
        }
    }
}
