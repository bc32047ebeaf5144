/*
 * Reply message for rejecting a quote version, carrying an ApproveRejectResponse body (the same
 * body type the approve reply uses) under its own wrapper name.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "RejectQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RejectQuoteVersionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the sole body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ApproveRejectResponse Response;

        public RejectQuoteVersionResponse() { }

        public RejectQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
