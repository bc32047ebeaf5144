using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// A wrapper for the response data of the CreateDefaultAudienceLayoutEntity method.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultAudienceLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns an AudienceLayoutEntity object, with the default values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public AudienceLayoutEntity Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public CreateDefaultAudienceLayoutEntityResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response)
            : base(timeZone)
        {
            // The IsNullable marking on Response means that, under XML serialization, a null
            // entity is written as an element with xsi:nil instead of being left out.
            Response = response;
        }
    }
}
