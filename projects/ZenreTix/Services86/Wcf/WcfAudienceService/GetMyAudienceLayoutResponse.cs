/*
 * Shapes the GetMyAudienceLayoutResponse reply as a wrapped message contract whose single body
 * element carries an AudienceLayoutEntity. Apart from the wrapper name, it has the same structure
 * as the other layout replies.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetMyAudienceLayoutResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetMyAudienceLayoutResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceLayoutEntity Response;

        public GetMyAudienceLayoutResponse() { }

        /// <summary>
        /// Sends the time zone header to the base constructor, then stores the layout entity. With
        /// the parameterless constructor, Response remains null.
        /// </summary>
        public GetMyAudienceLayoutResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceLayoutEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
