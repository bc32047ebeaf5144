/*
 * Defines the wrapped SOAP request for GetContactRelationEntity, whose body carries one integer
 * entity id; the constructors with arguments pass credentials and time zone to the base, and the
 * widest one also sets the id.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "GetContactRelationEntity", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class GetContactRelationEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the GetContactRelationEntity
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactRelationEntityId;

        /// <summary>
        /// Leaves ContactRelationEntityId at 0 until it is assigned.
        /// </summary>
        public GetContactRelationEntityRequest()
        {
        }

        public GetContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactRelationEntityId)
            : base(soCredentials, timeZone)
        {
            ContactRelationEntityId = contactRelationEntityId;
        }
    }
}
