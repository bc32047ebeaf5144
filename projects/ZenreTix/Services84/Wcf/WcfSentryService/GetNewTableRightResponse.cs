/*
 * Carries a TableRight result back to the caller as a wrapped SOAP response, and the second
 * constructor passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSentryService
{
    [MessageContract(WrapperName = "GetNewTableRightResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNewTableRightResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TableRight Response;

        public GetNewTableRightResponse()
        {
        }

        /// <summary>
        /// Response stays null when the parameterless constructor is used instead.
        /// </summary>
        public GetNewTableRightResponse(SoTimeZoneHeader timeZone, TableRight response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
