/*
 * Defines the WCF reply messages for creating, reading, saving and deleting contact relation
 * entities. The three replies that return data hold one ContactRelationEntity in a body member
 * named Response, and the delete reply has no body member. All four pass their SoTimeZoneHeader to
 * the SoWcfResponse base and wrap their content in an operation-named element in one shared
 * namespace.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "CreateDefaultContactRelationEntityResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class CreateDefaultContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Only this create-default reply marks Response as nullable, so under XmlSerializer a null
        /// entity is sent as an xsi:nil element, while the get and save replies omit the element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public ZenreTix.Services84.ContactRelationEntity Response;

        public CreateDefaultContactRelationEntityResponse()
        {
        }

        public CreateDefaultContactRelationEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ContactRelationEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "GetContactRelationEntityResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class GetContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// The get and save replies share the same member type, so a service can return the same
        /// ContactRelationEntity instance through either constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ContactRelationEntity Response;

        public GetContactRelationEntityResponse()
        {
        }

        public GetContactRelationEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ContactRelationEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "SaveContactRelationResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SaveContactRelationResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ContactRelationEntity Response;

        public SaveContactRelationResponse()
        {
        }

        public SaveContactRelationResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.ContactRelationEntity response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    /// <summary>
    /// The delete reply carries only the wrapper element, and the receiving side uses the
    /// parameterless constructor to rebuild it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteContactRelationResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class DeleteContactRelationResponse : SoWcfResponse
    {
        public DeleteContactRelationResponse()
        {
        }

        public DeleteContactRelationResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }
}
