/*
 * A WCF reply message whose GetContactRelationEntityResponse wrapper holds a single
 * ContactRelationEntity, with the time-zone header passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "GetContactRelationEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this member's position inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ContactRelationEntity Response;

        /// <summary>
        /// Runs the base parameterless constructor, so Response stays null until it is set.
        /// </summary>
        public GetContactRelationEntityResponse()
            : base()
        {
        }

        public GetContactRelationEntityResponse(SoTimeZoneHeader timeZone,
            ContactRelationEntity response)
            : base(timeZone)
        {
            // Keeps the entity reference as passed, with no null check.
            Response = response;
        }
    }
}
