using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the DeleteConfigParameter method.
    /// </summary>
    [MessageContract(WrapperName = "DeleteConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteConfigParameterResponse : SoWcfResponse
    {
        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public DeleteConfigParameterResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public DeleteConfigParameterResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
