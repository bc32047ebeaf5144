using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the SaveConfigParameter method.
    /// </summary>
    [MessageContract(WrapperName = "SaveConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveConfigParameterResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the saved AudienceConfigParameter.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public AudienceConfigParameter Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public SaveConfigParameterResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SaveConfigParameterResponse (SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            : base(timeZone)
        {
            // The saved parameter is returned as a whole AudienceConfigParameter, whereas
            // GetConfigParameterValueResponse carries only a string value.
            Response = response;
        }
    }
}
