/*
 * A wrapped WCF reply message whose SaveContactRelationResponse element carries one
 * ContactRelationEntity, with the time-zone header given to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "SaveContactRelationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveContactRelationResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets where this member sits inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ContactRelationEntity Response;

        /// <summary>
        /// Leaves Response null after calling the base parameterless constructor.
        /// </summary>
        public SaveContactRelationResponse()
            : base()
        {
        }

        public SaveContactRelationResponse(SoTimeZoneHeader timeZone,
            ContactRelationEntity response)
            : base(timeZone)
        {
            // Stores the caller's entity reference unchecked, so null is allowed.
            Response = response;
        }
    }
}
