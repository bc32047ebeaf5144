/*
 * Defines the wrapped WCF reply for Publish, whose body is a single integer named Response.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "PublishResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class PublishResponse : SoWcfResponse
    {
        /// <summary>
        /// Because this is a value type, it reads 0 when the message was built with the
        /// parameterless constructor and never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public PublishResponse()
        {
        }

        public PublishResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
