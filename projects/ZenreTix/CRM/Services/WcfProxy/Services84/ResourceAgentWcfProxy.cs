/*
 * Implements IResourceAgent by forwarding each call to a remote IWcfResourceService through the
 * Execute helper inherited from SoWcfClient. For every method, one anonymous method copies the
 * arguments into a typed request, and a second calls the matching service operation with that
 * request. The three methods that change substitutions return nothing and discard the result. The
 * two lookups pass their response through ResourceOverrideConverter.FromServices84 to produce
 * ResourceOverride arrays. Arguments, including the string arrays of resource names, are sent
 * without conversion.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the IResourceAgent contract and the Services84 member of
    /// ServiceAgentVersion.
    /// </summary>
    [AgentRemote(typeof(IResourceAgent), ServiceAgentVersion.Services84)]
    public class ResourceAgentWcfProxy : SoWcfClient<IWcfResourceService>, IResourceAgent
    {
        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            // All four arguments travel in one request, so the values and the active flag are sent
            // together in a single call.
            Execute<WcfResourceService.SetResourceSubstitutionRequest, WcfResourceService.SetResourceSubstitutionResponse>(
                delegate(WcfResourceService.SetResourceSubstitutionRequest request)
                {
                    request.ResourceName = resourceName;
                    request.ResourceValues = resourceValues;
                    request.Culture = culture;
                    request.IsActive = isActive;
                },
                delegate(IWcfResourceService service,
                         WcfResourceService.SetResourceSubstitutionRequest request)
                {
                    return service.SetResourceSubstitution(request);
                });
        }

        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            // Only the resource name and culture are sent, so those two values alone select what
            // the service deletes.
            Execute<WcfResourceService.DeleteResourceSubstitutionRequest, WcfResourceService.DeleteResourceSubstitutionResponse>(
                delegate(WcfResourceService.DeleteResourceSubstitutionRequest request)
                {
                    request.ResourceName = resourceName;
                    request.Culture = culture;
                },
                delegate(IWcfResourceService service,
                         WcfResourceService.DeleteResourceSubstitutionRequest request)
                {
                    return service.DeleteResourceSubstitution(request);
                });
        }

        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            // Unlike SetResourceSubstitution, this sends no resource values, only the name,
            // culture and flag, so the service receives nothing that could change the stored
            // values.
            Execute<WcfResourceService.ActivateResourceSubstitutionRequest, WcfResourceService.ActivateResourceSubstitutionResponse>(
                delegate(WcfResourceService.ActivateResourceSubstitutionRequest request)
                {
                    request.ResourceName = resourceName;
                    request.Culture = culture;
                    request.IsActive = isActive;
                },
                delegate(IWcfResourceService service,
                         WcfResourceService.ActivateResourceSubstitutionRequest request)
                {
                    return service.ActivateResourceSubstitution(request);
                });
        }

        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            var result = Execute<WcfResourceService.GetResourceSubstitutionsRequest, WcfResourceService.GetResourceSubstitutionsResponse>(
                delegate(WcfResourceService.GetResourceSubstitutionsRequest request)
                {
                    // The names array is placed on the request as it is, and activeOnly is passed
                    // through as it is.
                    request.ResourceNames = resourceNames;
                    request.Culture = culture;
                    request.ActiveOnly = activeOnly;
                },
                delegate(IWcfResourceService service,
                         WcfResourceService.GetResourceSubstitutionsRequest request)
                {
                    return service.GetResourceSubstitutions(request);
                });

            // The converter maps the Services84 response into CRM ResourceOverride objects.
            return ResourceOverrideConverter.FromServices84(result.Response);
        }

        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            // Despite its name, this returns ResourceOverride[] rather than a bool, built through
            // the same converter as GetResourceSubstitutions.
            var result = Execute<WcfResourceService.IsResourceSubstitutionActiveRequest, WcfResourceService.IsResourceSubstitutionActiveResponse>(
                delegate(WcfResourceService.IsResourceSubstitutionActiveRequest request)
                {
                    request.ResourceNames = resourceNames;
                    request.Culture = culture;
                },
                delegate(IWcfResourceService service,
                         WcfResourceService.IsResourceSubstitutionActiveRequest request)
                {
                    return service.IsResourceSubstitutionActive(request);
                });

            return ResourceOverrideConverter.FromServices84(result.Response);
        }
    }
}
