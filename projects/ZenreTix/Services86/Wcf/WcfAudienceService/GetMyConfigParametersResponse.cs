/*
 * Defines the wrapped reply GetMyConfigParametersResponse, whose only body member is an
 * AudienceConfigParameter array. Its shape matches GetConfigParametersOnPersonResponse except for
 * the wrapper name.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetMyConfigParametersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetMyConfigParametersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceConfigParameter[] Response;

        public GetMyConfigParametersResponse() { }

        /// <summary>
        /// The time zone header goes to SoWcfResponse, and the array reference is stored as given,
        /// null or empty included.
        /// </summary>
        public GetMyConfigParametersResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceConfigParameter[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
