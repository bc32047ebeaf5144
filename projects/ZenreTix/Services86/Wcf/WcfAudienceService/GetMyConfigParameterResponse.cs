using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the GetMyConfigParameter method.
    /// </summary>
    [MessageContract(WrapperName = "GetMyConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetMyConfigParameterResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the value of the config parameter stored in the database.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public AudienceConfigParameter Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public GetMyConfigParameterResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public GetMyConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            : base(timeZone)
        {
            // Response holds the whole AudienceConfigParameter object, matching
            // GetConfigParameterResponse. GetMyConfigParameterValueResponse is the variant that
            // carries only the string.
            Response = response;
        }
    }
}
