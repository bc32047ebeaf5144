/*
 * Forwards each ICRMScriptAgent call to the Services86 WCF CRMScript service, with the AgentRemote
 * attribute tying this proxy to that interface and service version. Every method passes the
 * inherited Execute two lambdas: the first fills a typed request object from the arguments, and
 * the second invokes the matching service operation with it. Value-returning methods read the
 * typed response's Response property. Entity and script results pass through a converter's
 * FromServices86, while the two execute methods return Response unconverted. Entity and script
 * arguments go through the matching ToServices86 before they are sent.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{

    /// <summary>
    /// WCF proxy for the CRMScript agent
    /// </summary>
    [AgentRemote(typeof(ICRMScriptAgent), ServiceAgentVersion.Services86)]
    public class CRMScriptAgentWcfProxy : SoWcfClient<IWcfCRMScriptService>, ICRMScriptAgent
    {
        ///<inheritdoc/>
        public CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
            // The request initializer is empty because this operation takes no inputs, so the
            // default entity comes only from the service's response.
            return CRMScriptEntityConverter.FromServices86(Execute<WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest, WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse>(request =>
            { }, (service, request) => service.CreateDefaultCRMScriptEntity(request)).Response);
        }

        ///<inheritdoc/>
        public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity)
        {
            // The result is built from the service's response, not from the argument, so any
            // values the service sets on save appear only in the returned entity.
            return CRMScriptEntityConverter.FromServices86(Execute<WcfCRMScriptService.SaveCRMScriptEntityRequest, WcfCRMScriptService.SaveCRMScriptEntityResponse>(request =>
            { request.CRMScriptEntity = CRMScriptEntityConverter.ToServices86(cRMScriptEntity); }, (service, request) => service.SaveCRMScriptEntity(request)).Response);
        }

        ///<inheritdoc/>
        public void DeleteCRMScriptEntity(int cRMScriptEntityId)
        {
             // The typed response is never read, so the method returns nothing even though a
             // response type is declared.
             Execute<WcfCRMScriptService.DeleteCRMScriptEntityRequest, WcfCRMScriptService.DeleteCRMScriptEntityResponse>(request =>
            { request.CRMScriptEntityId = cRMScriptEntityId; }, (service, request) => service.DeleteCRMScriptEntity(request));

        }

        ///<inheritdoc/>
        public CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId)
        {
            // The id is copied into the request unchanged and the returned entity is converted
            // back from its Services86 form.
            return CRMScriptEntityConverter.FromServices86(Execute<WcfCRMScriptService.GetCRMScriptEntityRequest, WcfCRMScriptService.GetCRMScriptEntityResponse>(request =>
            { request.CRMScriptEntityId = cRMScriptEntityId; }, (service, request) => service.GetCRMScriptEntity(request)).Response);
        }

        ///<inheritdoc/>
        public string ExecuteScript(int cRMScriptId, StringDictionary parameters)
        {
            // The parameters dictionary is converted with CustomConverters, and the script's
            // string output is returned directly because a string needs no conversion.
            return Execute<WcfCRMScriptService.ExecuteScriptRequest, WcfCRMScriptService.ExecuteScriptResponse>(request =>
            { request.CRMScriptId = cRMScriptId; request.Parameters = CustomConverters.ToServices86(parameters); }, (service, request) => service.ExecuteScript(request)).Response;
        }

        ///<inheritdoc/>
        public string ExecuteScriptByIncludeId(string cRMScriptIncludeId, StringDictionary parameters)
        {
            // This works like ExecuteScript but selects the script by its string include id
            // instead of a numeric id.
            return Execute<WcfCRMScriptService.ExecuteScriptByIncludeIdRequest, WcfCRMScriptService.ExecuteScriptByIncludeIdResponse>(request =>
            { request.CRMScriptIncludeId = cRMScriptIncludeId; request.Parameters = CustomConverters.ToServices86(parameters); }, (service, request) => service.ExecuteScriptByIncludeId(request)).Response;
        }

        ///<inheritdoc/>
        public CRMScriptResult ValidateScript(int cRMScriptId)
        {
            // The validation result comes back as a Services86 type and is mapped by
            // CRMScriptResultConverter rather than the entity converter.
            return CRMScriptResultConverter.FromServices86(Execute<WcfCRMScriptService.ValidateScriptRequest, WcfCRMScriptService.ValidateScriptResponse>(request =>
            { request.CRMScriptId = cRMScriptId; }, (service, request) => service.ValidateScript(request)).Response);
        }

        ///<inheritdoc/>
        public CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId)
        {
            // This mirrors ValidateScript but identifies the script by include id.
            return CRMScriptResultConverter.FromServices86(Execute<WcfCRMScriptService.ValidateScriptByIncludeIdRequest, WcfCRMScriptService.ValidateScriptByIncludeIdResponse>(request =>
            { request.CRMScriptIncludeId = cRMScriptIncludeId; }, (service, request) => service.ValidateScriptByIncludeId(request)).Response);
        }

        ///<inheritdoc/>
        public Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            // Lookups by unique identifier return a Script, so ScriptConverter is used in place of
            // the entity converter.
            return ScriptConverter.FromServices86(Execute<WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse>(request =>
            { request.UniqueIdentifier = uniqueIdentifier; }, (service, request) => service.GetCRMScriptByUniqueIdentifier(request)).Response);
        }

        ///<inheritdoc/>
        public Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script crmscript)
        {
            // Both the identifier and the converted script are sent; the request property is
            // spelled Crmscript.
            return ScriptConverter.FromServices86(Execute<WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse>(request =>
            { request.UniqueIdentifier = uniqueIdentifier; request.Crmscript = ScriptConverter.ToServices86(crmscript); }, (service, request) => service.SaveCRMScriptByUniqueIdentifier(request)).Response);
        }

        ///<inheritdoc/>
        public void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
             // Like DeleteCRMScriptEntity, this discards the response and returns nothing.
             Execute<WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse>(request =>
            { request.UniqueIdentifier = uniqueIdentifier; }, (service, request) => service.DeleteCRMScriptByUniqueIdentifier(request));

        }
    }


}
