/*
 * Reply for creating a message: a wrapped WCF message that declares no body member of its own and
 * only hands the time zone to the SoWcfResponse base.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfMessagingService
{
    [MessageContract(WrapperName = "CreateMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateMessageResponse : SoWcfResponse
    {
        public CreateMessageResponse()
        {
        }

        /// <summary>
        /// Forwards the time zone to the base; this class has nothing else to set.
        /// </summary>
        public CreateMessageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
