using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the DeleteAudienceLayoutEntity method.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteAudienceLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public DeleteAudienceLayoutEntityResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public DeleteAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
