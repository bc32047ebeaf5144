/*
 * Returns a boolean as the only body member of a wrapped SOAP response named
 * IsAnyPublishEventActiveResponse, and the second constructor passes the time zone header to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(WrapperName = "IsAnyPublishEventActiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsAnyPublishEventActiveResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response stays false until WCF fills it while reading a message.
        /// </summary>
        public IsAnyPublishEventActiveResponse()
        {
        }

        public IsAnyPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
