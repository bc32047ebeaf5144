/*
 * Reply for the request-for-info call: a wrapped WCF message carrying one SalesActivity, with the
 * time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "RequestForInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RequestForInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same SalesActivity type as GenerateLeadResponse, but the wrapper name tells the
        /// two replies apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SalesActivity Response;

        public RequestForInfoResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base and stores the activity reference as it is.
        /// </summary>
        public RequestForInfoResponse(SoTimeZoneHeader timeZone, SalesActivity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
