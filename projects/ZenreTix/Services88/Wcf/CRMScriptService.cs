/*
 * Exposes scripting operations for two kinds of entity, CRM scripts and trigger scripts, by
 * passing each request to the inherited Execute helper with a lambda that calls the matching
 * CRMScriptAgent method on the agent Execute supplies. CRM scripts can be addressed by entity id,
 * include id or unique identifier, and trigger scripts by entity id or unique id, each form read
 * from its own request property. Operations with a result put it in Response; delete operations
 * return an empty response after the agent call. No state is held in the class.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfCRMScriptService: each operation runs on the versioned CRMScriptAgent.
    /// </summary>
    public class CRMScriptService : SoWcfService<ZenreTix.Services88.CRMScriptAgent>, IWcfCRMScriptService
    {
        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse CreateDefaultCRMScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest request)
        {
            // No request field is read; the agent builds the default entity alone, and this method
            // makes no save call, so the result is only returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse { Response = agent.CreateDefaultCRMScriptEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse SaveCRMScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptEntityRequest request)
        {
            // The CRMScriptEntity from the request is passed whole to the agent, and the agent's
            // return value becomes Response without mapping.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptEntityResponse { Response = agent.SaveCRMScriptEntity(request.CRMScriptEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse DeleteCRMScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityRequest request)
        {
            // DeleteCRMScriptEntity has no return value, so the statement lambda calls it first
            // and then returns an empty response; an exception from the agent skips that return.
            return Execute(request, agent => { agent.DeleteCRMScriptEntity(request.CRMScriptEntityId); return new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultTriggerScriptEntityResponse CreateDefaultTriggerScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultTriggerScriptEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.CreateDefaultTriggerScriptEntityResponse { Response = agent.CreateDefaultTriggerScriptEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptEntityResponse SaveTriggerScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptEntityRequest request)
        {
            // The trigger entity from the request is forwarded whole, and the agent's return value
            // is put into Response as is.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptEntityResponse { Response = agent.SaveTriggerScriptEntity(request.TriggerScriptEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptEntityResponse DeleteTriggerScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteTriggerScriptEntity(request.TriggerScriptEntityId); return new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse GetCRMScriptByUniqueIdentifier(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest request)
        {
            // Reads UniqueIdentifier rather than a CRMScript-prefixed property; the agent's result
            // goes into Response with no null check here, so a missing script comes back as
            // whatever the agent returns.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse { Response = agent.GetCRMScriptByUniqueIdentifier(request.UniqueIdentifier) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse SaveCRMScriptByUniqueIdentifier(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest request)
        {
            // Saving by unique identifier sends two values in order, the identifier and the
            // Crmscript property, whose casing differs from the CRMScript-prefixed properties used
            // elsewhere in this class.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse { Response = agent.SaveCRMScriptByUniqueIdentifier(request.UniqueIdentifier, request.Crmscript) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse DeleteCRMScriptByUniqueIdentifier(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest request)
        {
            // Mirrors the other void deletes; the identifier is read from UniqueIdentifier, the
            // same property name the get and save by unique identifier operations use.
            return Execute(request, agent => { agent.DeleteCRMScriptByUniqueIdentifier(request.UniqueIdentifier); return new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse GetCRMScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetCRMScriptEntityResponse { Response = agent.GetCRMScriptEntity(request.CRMScriptEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptResponse ExecuteScript(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptRequest request)
        {
            // ExecuteScript, ExecuteScriptByIncludeId and ExecuteScriptByUniqueId all forward
            // request.Parameters unchanged as the second argument; only the first argument, the
            // way the script is identified, differs between them.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptResponse { Response = agent.ExecuteScript(request.CRMScriptId, request.Parameters) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse ExecuteScriptByIncludeId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdRequest request)
        {
            // The include id is read from CRMScriptIncludeId, not CRMScriptId; mixing them up
            // would compile if both share a type but would pass the wrong identifier.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByIncludeIdResponse { Response = agent.ExecuteScriptByIncludeId(request.CRMScriptIncludeId, request.Parameters) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByUniqueIdResponse ExecuteScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByUniqueIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptByUniqueIdResponse { Response = agent.ExecuteScriptByUniqueId(request.CRMScriptUniqueId, request.Parameters) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventResponse ExecuteScriptAsEvent(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventRequest request)
        {
            // The event variants pass EventData instead of Parameters as the second argument;
            // otherwise the call shape matches ExecuteScript.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventResponse { Response = agent.ExecuteScriptAsEvent(request.CRMScriptId, request.EventData) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventByUniqueIdResponse ExecuteScriptAsEventByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventByUniqueIdRequest request)
        {
            // Unique-id form of the event call, reading CRMScriptUniqueId plus the same EventData
            // property.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ExecuteScriptAsEventByUniqueIdResponse { Response = agent.ExecuteScriptAsEventByUniqueId(request.CRMScriptUniqueId, request.EventData) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptResponse ValidateScript(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptRequest request)
        {
            // Validation takes only the script's identifier, with no Parameters or EventData, and
            // the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptResponse { Response = agent.ValidateScript(request.CRMScriptId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse ValidateScriptByIncludeId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByIncludeIdResponse { Response = agent.ValidateScriptByIncludeId(request.CRMScriptIncludeId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByUniqueIdResponse ValidateScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByUniqueIdRequest request)
        {
            // Third validation form, reading CRMScriptUniqueId just as ExecuteScriptByUniqueId
            // does.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateScriptByUniqueIdResponse { Response = agent.ValidateScriptByUniqueId(request.CRMScriptUniqueId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptEntityResponse GetTriggerScriptEntity(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptEntityResponse { Response = agent.GetTriggerScriptEntity(request.TriggerScriptEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptByUniqueIdResponse GetTriggerScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptByUniqueIdRequest request)
        {
            // Trigger scripts by unique id read TriggerScriptUniqueId, a separate property from
            // CRMScriptUniqueId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.GetTriggerScriptByUniqueIdResponse { Response = agent.GetTriggerScriptByUniqueId(request.TriggerScriptUniqueId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptByUniqueIdResponse SaveTriggerScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptByUniqueIdRequest request)
        {
            // The entity to save comes from request.Entity, whereas SaveTriggerScriptEntity reads
            // request.TriggerScriptEntity; the identifier is passed first.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.SaveTriggerScriptByUniqueIdResponse { Response = agent.SaveTriggerScriptByUniqueId(request.TriggerScriptUniqueId, request.Entity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptByUniqueIdResponse DeleteTriggerScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptByUniqueIdRequest request)
        {
            // Statement lambda again because the agent returns nothing; the empty response is
            // created only once DeleteTriggerScriptByUniqueId returns.
            return Execute(request, agent => { agent.DeleteTriggerScriptByUniqueId(request.TriggerScriptUniqueId); return new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.DeleteTriggerScriptByUniqueIdResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptResponse ValidateTriggerScript(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptRequest request)
        {
            // Trigger validation reads TriggerScriptId, not the TriggerScriptEntityId that the get
            // and delete operations read.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptResponse { Response = agent.ValidateTriggerScript(request.TriggerScriptId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptByUniqueIdResponse ValidateTriggerScriptByUniqueId(global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptByUniqueIdRequest request)
        {
            // Unique-id counterpart of ValidateTriggerScript, sharing the TriggerScriptUniqueId
            // property with the other by-unique-id trigger operations.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCRMScriptService.ValidateTriggerScriptByUniqueIdResponse { Response = agent.ValidateTriggerScriptByUniqueId(request.TriggerScriptUniqueId) });
        }
    }
}
