/*
 * Reply message for approving a quote version: an ApproveRejectResponse body inside a named
 * wrapper element, with the time zone header passed to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "ApproveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ApproveQuoteVersionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ApproveRejectResponse Response;

        /// <summary>
        /// The parameterless form leaves Response null; the two-argument constructor below fills
        /// both parts.
        /// </summary>
        public ApproveQuoteVersionResponse() { }

        public ApproveQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
