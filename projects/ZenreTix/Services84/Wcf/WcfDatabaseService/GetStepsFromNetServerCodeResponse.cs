/*
 * Response message that returns an array of DictionaryStepInformation as its single wrapped body
 * member, with the time zone set through the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDatabaseService
{
    [MessageContract(WrapperName = "GetStepsFromNetServerCodeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetStepsFromNetServerCodeResponse : SoWcfResponse
    {
        /// <summary>
        /// Shares its element type with GetStepsInDatabaseResponse; only the wrapper name differs
        /// between the two replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DictionaryStepInformation[] Response;

        public GetStepsFromNetServerCodeResponse()
        {
        }

        public GetStepsFromNetServerCodeResponse(SoTimeZoneHeader timeZone,
                                                 DictionaryStepInformation[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
