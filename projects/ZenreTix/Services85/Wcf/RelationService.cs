/*
 * Serves contact relation operations as web service calls: creating a default relation entity,
 * reading one by id, saving one, and deleting one by id. Each operation hands its request and a
 * lambda to the inherited Execute. The lambda calls the RelationAgent method of the same name with
 * the request's fields. Reads and the save put the agent's result in Response, and delete returns
 * an empty response.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfRelationService: each operation runs on the versioned RelationAgent.
    /// </summary>
    public class RelationService : SoWcfService<ZenreTix.Services85.RelationAgent>, IWcfRelationService
    {
        public global::ZenreTix.Services85.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse CreateDefaultContactRelationEntity(global::ZenreTix.Services85.Wcf.WcfRelationService.CreateDefaultContactRelationEntityRequest request)
        {
            // No request field is read; the agent alone builds the default entity returned in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfRelationService.CreateDefaultContactRelationEntityResponse { Response = agent.CreateDefaultContactRelationEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfRelationService.GetContactRelationEntityResponse GetContactRelationEntity(global::ZenreTix.Services85.Wcf.WcfRelationService.GetContactRelationEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfRelationService.GetContactRelationEntityResponse { Response = agent.GetContactRelationEntity(request.ContactRelationEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfRelationService.SaveContactRelationResponse SaveContactRelation(global::ZenreTix.Services85.Wcf.WcfRelationService.SaveContactRelationRequest request)
        {
            // The save returns a value in Response while delete returns none, so only this call
            // gives the caller a result after a write.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfRelationService.SaveContactRelationResponse { Response = agent.SaveContactRelation(request.ContactRelationEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfRelationService.DeleteContactRelationResponse DeleteContactRelation(global::ZenreTix.Services85.Wcf.WcfRelationService.DeleteContactRelationRequest request)
        {
            // ContactRelationEntityId is the same field GetContactRelationEntity reads, so one id
            // serves both the read and the delete.
            return Execute(request, agent => { agent.DeleteContactRelation(request.ContactRelationEntityId); return new global::ZenreTix.Services85.Wcf.WcfRelationService.DeleteContactRelationResponse(); });
        }
    }
}
