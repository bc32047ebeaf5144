/*
 * Defines the reply messages for the contact relation operations as wrapped message contracts
 * deriving from SoWcfResponse. Each is built from a time zone and, except for the delete reply, a
 * ContactRelationEntity stored in Response. The create, get and save replies carry the same entity
 * type and differ only in wrapper name and in whether a null entity is written as nil.
 */
namespace ZenreTix.Services86.Wcf.WcfRelationService
{
    using System.ServiceModel;

    using ZenreTix.Services86;
    using ZenreTix.Services86.Wcf;
    using System.Xml.Serialization;


    [MessageContract(WrapperName = "CreateDefaultContactRelationEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultContactRelationEntityResponse
        : SoWcfResponse
    {
        
        /// <summary>
        /// Leaves Response null so an empty instance can be created and filled in afterwards.
        /// </summary>
        public CreateDefaultContactRelationEntityResponse()
        {
        }

        public CreateDefaultContactRelationEntityResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ContactRelationEntity response)
            : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Only the create-default reply marks Response as nullable. Under XmlSerializer a null
        /// entity appears here as an xsi:nil element but is left out of the get and save replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services86.ContactRelationEntity Response;
    }

    [MessageContract(WrapperName = "GetContactRelationEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetContactRelationEntityResponse
        : SoWcfResponse
    {
        
        public GetContactRelationEntityResponse()
        {
        }

        public GetContactRelationEntityResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ContactRelationEntity response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ContactRelationEntity Response;
    }

    [MessageContract(WrapperName = "SaveContactRelationResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveContactRelationResponse
        : SoWcfResponse
    {
        
        public SaveContactRelationResponse()
        {
        }

        public SaveContactRelationResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ContactRelationEntity response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ContactRelationEntity Response;
    }

    /// <summary>
    /// Has no body member, so its body is an empty DeleteContactRelationResponse wrapper, and only
    /// what the base class holds goes with it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteContactRelationResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteContactRelationResponse
        : SoWcfResponse
    {
        
        public DeleteContactRelationResponse()
        {
        }

        /// <summary>
        /// Takes just the time zone because there is no entity to return.
        /// </summary>
        public DeleteContactRelationResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }

    }
}
