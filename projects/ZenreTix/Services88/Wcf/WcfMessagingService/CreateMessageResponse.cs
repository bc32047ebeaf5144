/*
 * Defines the wrapped WCF reply for creating a message, which carries no body members of its own.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "CreateMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateMessageResponse : SoWcfResponse
    {
        public CreateMessageResponse()
        {
        }

        /// <summary>
        /// Passes the time-zone header straight to the base response constructor and sets nothing
        /// else.
        /// </summary>
        public CreateMessageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
