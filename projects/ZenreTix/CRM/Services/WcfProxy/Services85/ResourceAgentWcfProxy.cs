/*
 * Carries out the resource substitution operations through the Services85 WCF resource service. As
 * in the other proxies, each method fills a request in the first lambda it gives to the inherited
 * Execute and calls the matching service operation in the second. The three methods that change
 * substitutions discard the reply. The two queries convert their Response into ResourceOverride
 * arrays. The class keeps no fields between calls.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;


namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// Attaches IResourceAgent and the Services85 version to this class as attribute data.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IResourceAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services85)]
    public class ResourceAgentWcfProxy : SoWcfClient<IWcfResourceService>, IResourceAgent 
    {
        #region IResourceAgent members

        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            // The value is sent as a single string, and its active flag is set in the same
            // request.
            Execute((request) =>
            {
                request.ResourceName = resourceName;
                request.ResourceValues = resourceValues;
                request.Culture = culture;
                request.IsActive = isActive;

            }, (service, request) =>
            {
                return service.SetResourceSubstitution(request);
            });
        }

        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            Execute((request) =>
            {
                // Only the name and culture are sent, which together pick out the substitution to
                // delete.
                request.ResourceName = resourceName;
                request.Culture = culture;
            }, (service, request) =>
            {
                return service.DeleteResourceSubstitution(request);
            });
        }

        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            Execute((request) =>
            {
                // This sends the name, culture and new flag, but no values.
                request.ResourceName = resourceName;
                request.Culture = culture;
                request.IsActive = isActive;
            }, (service, request) =>
            {
                return service.ActivateResourceSubstitution(request);
            });
        }

        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            // All three arguments, including the activeOnly flag, are sent unchanged; the array in
            // Response is converted into ResourceOverride items.
            return ResourceOverrideConverter.FromServices85(Execute((request) =>
            {
                request.ResourceNames = resourceNames;
                request.Culture = culture;
                request.ActiveOnly = activeOnly;
            }, (service, request) =>
            {
                return service.GetResourceSubstitutions(request);
            }).Response);
        }

        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            // The result is a ResourceOverride array produced by the same converter, not a bool.
            return ResourceOverrideConverter.FromServices85(Execute((request) =>
            {
                request.ResourceNames = resourceNames;
                request.Culture = culture;
            }, (service, request) =>
            {
                return service.IsResourceSubstitutionActive(request);
            }).Response);
        }
        #endregion
    }
}
