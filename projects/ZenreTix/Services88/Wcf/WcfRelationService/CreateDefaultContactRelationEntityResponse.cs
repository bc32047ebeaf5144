/*
 * A wrapped WCF reply message whose CreateDefaultContactRelationEntityResponse element holds one
 * ContactRelationEntity, with the time-zone header given to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "CreateDefaultContactRelationEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable marks the element as nillable, so when XmlSerializer writes the message, a
        /// null entity is sent as an element flagged xsi:nil rather than left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ContactRelationEntity Response;

        /// <summary>
        /// Leaves Response null after the base parameterless constructor runs.
        /// </summary>
        public CreateDefaultContactRelationEntityResponse()
            : base()
        {
        }

        public CreateDefaultContactRelationEntityResponse(SoTimeZoneHeader timeZone,
            ContactRelationEntity response)
            : base(timeZone)
        {
            // Stores the entity reference as given; null is accepted.
            Response = response;
        }
    }
}
