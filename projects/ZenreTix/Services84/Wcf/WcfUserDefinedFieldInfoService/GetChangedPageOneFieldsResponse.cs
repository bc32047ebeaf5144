/*
 * Returns an array of booleans as the single body member of a wrapped SOAP response, and the
 * second constructor passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(WrapperName = "GetChangedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetChangedPageOneFieldsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool[] Response;

        public GetChangedPageOneFieldsResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, without a copy or null check.
        /// </summary>
        public GetChangedPageOneFieldsResponse(SoTimeZoneHeader timeZone, bool[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
