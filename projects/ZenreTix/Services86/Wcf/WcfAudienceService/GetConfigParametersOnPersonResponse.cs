/*
 * Shapes the GetConfigParametersOnPersonResponse reply as a wrapped message contract that holds an
 * AudienceConfigParameter array, with the time zone header set through the SoWcfResponse base
 * constructor.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetConfigParametersOnPersonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetConfigParametersOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceConfigParameter[] Response;

        public GetConfigParametersOnPersonResponse() { }

        /// <summary>
        /// Stores the array reference it is given, so any change the caller later makes to that
        /// array's elements shows up in this message.
        /// </summary>
        public GetConfigParametersOnPersonResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceConfigParameter[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
