/*
 * Implements the resource agent interface as a client of the Services86 WCF resource service. It
 * sets, deletes, activates and queries resource substitutions by resource name and culture. Each
 * method gives the inherited Execute a delegate that copies its arguments onto a typed request and
 * a delegate that calls the matching service operation. The three write operations discard the
 * response. The two queries read Response and map it through ResourceOverrideConverter into
 * ResourceOverride arrays. Names, cultures and flags are sent without conversion.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using ZenreTix.Contracts;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// Pairs this class with IResourceAgent and the Services86 agent version in metadata.
	/// </summary>
	[ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(ZenreTix.CRM.Services.IResourceAgent),ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services86)]
    public class ResourceAgentWcfProxy : SoWcfClient<IWcfResourceService>, ZenreTix.CRM.Services.IResourceAgent
	{
        #region IResourceAgent Members

        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            // resourceValues is one string passed through unchanged, together with the culture and
            // the active flag.
            Execute<WcfResourceService.SetResourceSubstitutionRequest, WcfResourceService.SetResourceSubstitutionResponse>(request =>
                {
                    request.ResourceName = resourceName;
                    request.ResourceValues = resourceValues;
                    request.Culture = culture;
                    request.IsActive = isActive;
                },
                (service, request) => service.SetResourceSubstitution(request));
        }

        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            // The substitution is identified by resource name and culture alone.
            Execute<WcfResourceService.DeleteResourceSubstitutionRequest, WcfResourceService.DeleteResourceSubstitutionResponse>(request =>
                {
                    request.ResourceName = resourceName;
                    request.Culture = culture;
                },
                (service, request) => service.DeleteResourceSubstitution(request));
        }

        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            // Sends only the name, the culture and the flag, with no values, so it changes the
            // active state of an existing substitution.
            Execute<WcfResourceService.ActivateResourceSubstitutionRequest, WcfResourceService.ActivateResourceSubstitutionResponse>(request =>
            {
                request.ResourceName = resourceName;
                request.Culture = culture;
                request.IsActive = isActive;
            },
                (service, request) => service.ActivateResourceSubstitution(request));
        }

        public ZenreTix.CRM.Services.ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            // The names array is sent as it is, with no copy or check here.
            var result = Execute<WcfResourceService.GetResourceSubstitutionsRequest, WcfResourceService.GetResourceSubstitutionsResponse>(request =>
            {
                request.ResourceNames = resourceNames;
                request.Culture = culture;
                request.ActiveOnly = activeOnly;
            },
                (service, request) => service.GetResourceSubstitutions(request));
            // The converter turns the Services86 array in Response into contract ResourceOverride
            // objects.
            return ResourceOverrideConverter.FromServices86(result.Response);
        }

        public ZenreTix.CRM.Services.ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            // The result is a ResourceOverride array rather than a bool, so callers read the
            // active state from the returned entries.
            var result = Execute<WcfResourceService.IsResourceSubstitutionActiveRequest, WcfResourceService.IsResourceSubstitutionActiveResponse>(request =>
            {
                request.ResourceNames = resourceNames;
                request.Culture = culture;
            },
                (service, request) => service.IsResourceSubstitutionActive(request));
            // Uses the same converter as GetResourceSubstitutions, so both queries return objects
            // of the same shape.
            return ResourceOverrideConverter.FromServices86(result.Response);
        }

        #endregion
    }
}
