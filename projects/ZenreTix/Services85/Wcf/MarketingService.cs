/*
 * Turns create, save, get and delete for form entities and form submission entities into service
 * operations, each passed to the inherited Execute with a lambda that receives a MarketingAgent.
 * Where the agent method returns a value, the lambda wraps it in the Response property of the
 * matching response type. The two delete operations call the agent only for its effect and then
 * return an empty response object. The class has no fields, so nothing is shared between calls
 * here.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfMarketingService: each operation runs on the versioned MarketingAgent.
    /// </summary>
    public class MarketingService : SoWcfService<ZenreTix.Services85.MarketingAgent>, IWcfMarketingService
    {
        public global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormEntityRequest request)
        {
            // No request field is read, and the default entity built by the agent is returned
            // as-is in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse { Response = agent.CreateDefaultFormEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormEntityResponse SaveFormEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormEntityRequest request)
        {
            // FormEntity goes to the agent unchanged. The caller receives the agent's return
            // value, not the object it submitted.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormEntityResponse { Response = agent.SaveFormEntity(request.FormEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormEntityRequest request)
        {
            // This statement lambda builds the empty response only after DeleteFormEntity returns.
            // If the agent throws, the lambda exits before any response object exists.
            return Execute(request, agent => { agent.DeleteFormEntity(request.FormEntityId); return new global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request)
        {
            // Same shape as CreateDefaultFormEntity, for submission entities, with no request
            // field read.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse { Response = agent.CreateDefaultFormSubmissionEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest request)
        {
            // FormSubmissionEntity is forwarded as sent, and the agent's return value becomes
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse { Response = agent.SaveFormSubmissionEntity(request.FormSubmissionEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest request)
        {
            // Follows the same empty-response pattern as DeleteFormEntity, keyed by
            // FormSubmissionEntityId.
            return Execute(request, agent => { agent.DeleteFormSubmissionEntity(request.FormSubmissionEntityId); return new global::ZenreTix.Services85.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormEntityResponse GetFormEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormEntityRequest request)
        {
            // Looks up by FormEntityId and places the agent result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormEntityResponse { Response = agent.GetFormEntity(request.FormEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormSubmissionEntityRequest request)
        {
            // Looks up by FormSubmissionEntityId, the same id field the delete operation uses.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse { Response = agent.GetFormSubmissionEntity(request.FormSubmissionEntityId) });
        }
    }
}
