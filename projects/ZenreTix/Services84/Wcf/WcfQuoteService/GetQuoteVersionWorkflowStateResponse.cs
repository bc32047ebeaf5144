/*
 * Reply message carrying a QuoteVersionWorkflowState as its only body part, inside a wrapper
 * element named GetQuoteVersionWorkflowStateResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStateResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsWrapped true, this field appears as a child of the wrapper element rather than as
        /// the body root.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersionWorkflowState Response;

        public GetQuoteVersionWorkflowStateResponse() { }

        public GetQuoteVersionWorkflowStateResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
