/*
 * Returns a single string as the only body member of a wrapped GetProgramUrlResponse element in
 * the Services87 namespace, built from a time zone header and that string.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "GetProgramUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProgramUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public GetProgramUrlResponse()
        {
        }

        /// <summary>
        /// The string is stored unchanged; no check is made on its content or for null.
        /// </summary>
        public GetProgramUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
