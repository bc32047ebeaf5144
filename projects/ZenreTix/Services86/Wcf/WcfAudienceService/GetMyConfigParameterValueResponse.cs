using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the GetMyConfigParameterValue method.
    /// </summary>
    [MessageContract(WrapperName = "GetMyConfigParameterValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetMyConfigParameterValueResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the value of the config parameter stored in the database.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public GetMyConfigParameterValueResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public GetMyConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            // Response is the stored value as a plain string, and a null value is kept as null.
            // Read it only when the Succeeded header is true.
            Response = response;
        }
    }
}
