/*
 * Serves resource substitution operations over IWcfResourceService. Each method turns its request
 * message into one call on ResourceAgent through the inherited Execute and a lambda. Operations
 * whose agent method returns nothing send back an empty response message, while lookups put the
 * agent's result in Response. The class holds no fields, so calls share no state here.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfResourceService: each operation runs on the versioned ResourceAgent.
    /// </summary>
    public class ResourceService : SoWcfService<ZenreTix.Services85.ResourceAgent>, IWcfResourceService
    {
        public global::ZenreTix.Services85.Wcf.WcfResourceService.SetResourceSubstitutionResponse SetResourceSubstitution(global::ZenreTix.Services85.Wcf.WcfResourceService.SetResourceSubstitutionRequest request)
        {
            // Arguments go in the order ResourceName, ResourceValues, Culture, IsActive. If two of
            // these share a type, swapping them still compiles, so keep this order aligned with
            // the agent signature.
            return Execute(request, agent => { agent.SetResourceSubstitution(request.ResourceName, request.ResourceValues, request.Culture, request.IsActive); return new global::ZenreTix.Services85.Wcf.WcfResourceService.SetResourceSubstitutionResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse DeleteResourceSubstitution(global::ZenreTix.Services85.Wcf.WcfResourceService.DeleteResourceSubstitutionRequest request)
        {
            // Deletion is keyed by ResourceName and Culture only; ResourceValues and IsActive are
            // not read.
            return Execute(request, agent => { agent.DeleteResourceSubstitution(request.ResourceName, request.Culture); return new global::ZenreTix.Services85.Wcf.WcfResourceService.DeleteResourceSubstitutionResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse ActivateResourceSubstitution(global::ZenreTix.Services85.Wcf.WcfResourceService.ActivateResourceSubstitutionRequest request)
        {
            return Execute(request, agent => { agent.ActivateResourceSubstitution(request.ResourceName, request.Culture, request.IsActive); return new global::ZenreTix.Services85.Wcf.WcfResourceService.ActivateResourceSubstitutionResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfResourceService.GetResourceSubstitutionsResponse GetResourceSubstitutions(global::ZenreTix.Services85.Wcf.WcfResourceService.GetResourceSubstitutionsRequest request)
        {
            // ActiveOnly is passed through as the third argument, and this class applies no
            // filtering of its own to the agent's result.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfResourceService.GetResourceSubstitutionsResponse { Response = agent.GetResourceSubstitutions(request.ResourceNames, request.Culture, request.ActiveOnly) });
        }

        public global::ZenreTix.Services85.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse IsResourceSubstitutionActive(global::ZenreTix.Services85.Wcf.WcfResourceService.IsResourceSubstitutionActiveRequest request)
        {
            // Unlike the single-name setters above, this check takes the ResourceNames collection
            // plus Culture and returns the agent's answer as Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfResourceService.IsResourceSubstitutionActiveResponse { Response = agent.IsResourceSubstitutionActive(request.ResourceNames, request.Culture) });
        }
    }
}
