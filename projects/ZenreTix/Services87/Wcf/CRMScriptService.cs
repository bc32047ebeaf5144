/*
 * Exposes CRM script management as service operations: creating, saving, reading and deleting
 * script entities, running and validating scripts, and addressing scripts by a unique identifier.
 * Each operation gives its request and a lambda to the inherited Execute, which supplies a
 * CRMScriptAgent. The lambda forwards request fields to the matching agent method and wraps any
 * result in Response. Scripts can be run or validated either by CRMScriptId or by
 * CRMScriptIncludeId, and both paths have the same shape.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfCRMScriptService: each operation runs on the versioned CRMScriptAgent.
    /// </summary>
    public class CRMScriptService : SoWcfService<ZenreTix.Services87.CRMScriptAgent>, IWcfCRMScriptService
    {
        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse CreateDefaultCRMScriptEntity(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest request)
        {
            // No request field is read; the agent alone decides the contents of the default script
            // entity.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse { Response = agent.CreateDefaultCRMScriptEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse SaveCRMScriptEntity(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptEntityRequest request)
        {
            // The agent's returned entity, not the one submitted, is what the caller receives.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse { Response = agent.SaveCRMScriptEntity(request.CRMScriptEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse DeleteCRMScriptEntity(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityRequest request)
        {
            // The delete runs for its effect, and an empty response is returned once it completes.
            return Execute(request, agent => { agent.DeleteCRMScriptEntity(request.CRMScriptEntityId); return new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse GetCRMScriptEntity(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse { Response = agent.GetCRMScriptEntity(request.CRMScriptEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptResponse ExecuteScript(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptRequest request)
        {
            // Parameters are handed to the agent untouched alongside CRMScriptId; how they reach
            // the script is decided by the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptResponse { Response = agent.ExecuteScript(request.CRMScriptId, request.Parameters) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse ExecuteScriptByIncludeId(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdRequest request)
        {
            // This is the same as ExecuteScript, except the script is chosen by
            // CRMScriptIncludeId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse { Response = agent.ExecuteScriptByIncludeId(request.CRMScriptIncludeId, request.Parameters) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptResponse ValidateScript(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptRequest request)
        {
            // Validation takes only the script id and no Parameters, so it concerns the stored
            // script rather than a particular run.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptResponse { Response = agent.ValidateScript(request.CRMScriptId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse ValidateScriptByIncludeId(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdRequest request)
        {
            // This validation is keyed by CRMScriptIncludeId, pairing with
            // ExecuteScriptByIncludeId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse { Response = agent.ValidateScriptByIncludeId(request.CRMScriptIncludeId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse GetCRMScriptByUniqueIdentifier(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest request)
        {
            // UniqueIdentifier addresses the script here instead of a numeric id. The save and
            // delete below use the same field.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse { Response = agent.GetCRMScriptByUniqueIdentifier(request.UniqueIdentifier) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse SaveCRMScriptByUniqueIdentifier(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest request)
        {
            // UniqueIdentifier and the request's Crmscript value are passed in that order, and the
            // agent's result is returned as Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse { Response = agent.SaveCRMScriptByUniqueIdentifier(request.UniqueIdentifier, request.Crmscript) });
        }

        public global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse DeleteCRMScriptByUniqueIdentifier(global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest request)
        {
            // Deletion by UniqueIdentifier returns an empty response, matching
            // DeleteCRMScriptEntity.
            return Execute(request, agent => { agent.DeleteCRMScriptByUniqueIdentifier(request.UniqueIdentifier); return new global::ZenreTix.Services87.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse(); });
        }
    }
}
