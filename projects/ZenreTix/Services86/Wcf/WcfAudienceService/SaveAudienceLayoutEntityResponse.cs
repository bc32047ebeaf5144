using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the SaveAudienceLayoutEntity method.
    /// </summary>
    [MessageContract(WrapperName = "SaveAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveAudienceLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the saved AudienceLayoutEntity.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public AudienceLayoutEntity Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public SaveAudienceLayoutEntityResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SaveAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response)
            : base(timeZone)
        {
            // Unlike CreateDefaultAudienceLayoutEntityResponse, Response has no IsNullable
            // marking, so under XML serialization a null entity is left out of the body.
            Response = response;
        }
    }
}
