/*
 * Implements the relation agent contract by forwarding each call over WCF to the Services84
 * relation service. Each method gives Execute a typed request/response pair, a lambda that copies
 * its arguments into the request, and a lambda that invokes the matching service operation. The
 * entity in the response's Response member is mapped back to the local type through
 * ContactRelationEntityConverter.FromServices84. Entities sent to the service first go through the
 * same converter's ToServices84.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Marks this class as a remote IRelationAgent implementation for the Services84 service
    /// version.
    /// </summary>
    [AgentRemote(typeof(IRelationAgent), ServiceAgentVersion.Services84)]
    public class RelationAgentWcfProxy : SoWcfClient<IWcfRelationService>, IRelationAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            // The request initializer sets nothing, so the call carries no input; only the entity
            // returned by the service is converted.
            return ContactRelationEntityConverter.FromServices84(
                Execute<WcfRelationService.CreateDefaultContactRelationEntityRequest, WcfRelationService.CreateDefaultContactRelationEntityResponse>(
                    request =>
                    {
                    },
                    (service, request) => service.CreateDefaultContactRelationEntity(request)).Response);
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.FromServices84(
                Execute<WcfRelationService.GetContactRelationEntityRequest, WcfRelationService.GetContactRelationEntityResponse>(
                    request =>
                    {
                        request.ContactRelationEntityId = contactRelationEntityId;
                        ;
                    },
                    (service, request) => service.GetContactRelationEntity(request)).Response);
        }

        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.FromServices84(
                Execute<WcfRelationService.SaveContactRelationRequest, WcfRelationService.SaveContactRelationResponse>(
                    request =>
                    {
                        // The caller's entity is converted to the Services84 type before sending,
                        // and the method returns the entity from the service's response, not the
                        // argument it was given.
                        request.ContactRelationEntity = ContactRelationEntityConverter.ToServices84(contactRelationEntity);
                        ;
                    },
                    (service, request) => service.SaveContactRelation(request)).Response);
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            // The response is not read, so this method returns nothing to its caller.
            Execute<WcfRelationService.DeleteContactRelationRequest, WcfRelationService.DeleteContactRelationResponse>(
                request =>
                {
                    request.ContactRelationEntityId = contactRelationEntityId;
                    ;
                },
                (service, request) => service.DeleteContactRelation(request));
        }
    }
}
