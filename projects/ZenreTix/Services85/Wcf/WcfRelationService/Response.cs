/*
 * Defines the reply messages of the relation service as wrapped WCF message contracts in the same
 * Services85 namespace as the quote replies. Three of the replies carry one ContactRelationEntity
 * as the Response body member. The delete reply has no body member, and its constructor only
 * passes the time zone header to SoWcfResponse.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "CreateDefaultContactRelationEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable true makes XmlSerializer write a null entity as an element marked xsi:nil
        /// rather than omitting it, unlike the get and save replies below.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public ContactRelationEntity Response;
    
        /// <summary>
        /// The public parameterless constructor lets the framework create the message while reading
        /// an incoming body.
        /// </summary>
        public CreateDefaultContactRelationEntityResponse(){}
    
        public CreateDefaultContactRelationEntityResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetContactRelationEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactRelationEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable here, so a null entity leaves the wrapper element empty under
        /// XmlSerializer.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactRelationEntity Response;
    
        public GetContactRelationEntityResponse(){}
    
        public GetContactRelationEntityResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveContactRelationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveContactRelationResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactRelationEntity Response;
    
        public SaveContactRelationResponse(){}
    
        public SaveContactRelationResponse(SoTimeZoneHeader timeZone, ContactRelationEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Has no body member, so the wrapper element stays empty and the reply carries only what
    /// SoWcfResponse holds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteContactRelationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteContactRelationResponse : SoWcfResponse
    {

        public DeleteContactRelationResponse(){}

        public DeleteContactRelationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
