/*
 * Implements the relation agent's contact-relation operations by calling a WCF relation service.
 * Each method passes Execute two delegates: one fills in the typed request, and the other sends
 * that request to the matching service operation. Entities go through
 * ContactRelationEntityConverter, with ToServices85 on the way out and FromServices85 on the
 * Response of the value Execute returns.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfRelationService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this proxy to IRelationAgent and to ServiceAgentVersion.Services85.
    /// </summary>
    [AgentRemote(typeof(IRelationAgent), ServiceAgentVersion.Services85)]
    public class RelationAgentWcfProxy : SoWcfClient<IWcfRelationService>, IRelationAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            // The fill delegate is empty, so the request goes out with no fields set, and the
            // default entity comes only from the service reply.
            return ContactRelationEntityConverter.FromServices85(Execute(
                delegate (CreateDefaultContactRelationEntityRequest request)
                {
                },
                delegate (IWcfRelationService service, CreateDefaultContactRelationEntityRequest request)
                {
                    return service.CreateDefaultContactRelationEntity(request);
                }).Response);
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.FromServices85(Execute(
                delegate (GetContactRelationEntityRequest request)
                {
                    // The id is captured from the method argument and copied into the request when
                    // Execute runs the delegate.
                    request.ContactRelationEntityId = contactRelationEntityId;
                },
                delegate (IWcfRelationService service, GetContactRelationEntityRequest request)
                {
                    return service.GetContactRelationEntity(request);
                }).Response);
        }

        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.FromServices85(Execute(
                delegate (SaveContactRelationRequest request)
                {
                    // The entity is converted to the service-side type before sending, and the
                    // saved entity the service returns is converted back.
                    request.ContactRelationEntity = ContactRelationEntityConverter.ToServices85(contactRelationEntity);
                },
                delegate (IWcfRelationService service, SaveContactRelationRequest request)
                {
                    return service.SaveContactRelation(request);
                }).Response);
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            // The value Execute returns is discarded because the method returns nothing.
            Execute(
                delegate (DeleteContactRelationRequest request)
                {
                    request.ContactRelationEntityId = contactRelationEntityId;
                },
                delegate (IWcfRelationService service, DeleteContactRelationRequest request)
                {
                    return service.DeleteContactRelation(request);
                });
        }
    }

}
