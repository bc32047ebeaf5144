/*
 * Wraps a boolean capability answer in a WCF message whose only body element is Response, while
 * the time-zone header goes to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CanConnectorProvideCapabilityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CanConnectorProvideCapabilityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response stays false when the parameterless constructor is used, until the serializer
        /// fills it in.
        /// </summary>
        public CanConnectorProvideCapabilityResponse() { }
        public CanConnectorProvideCapabilityResponse(SoTimeZoneHeader timeZone, bool response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
