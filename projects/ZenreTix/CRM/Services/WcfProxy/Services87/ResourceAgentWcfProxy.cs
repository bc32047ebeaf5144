/*
 * Forwards each IResourceAgent call to the 8.7 resource service through the
 * SoWcfClient<IWcfResourceService> base and its Execute helper. Each method passes Execute one
 * delegate that copies its arguments onto the typed request and one that calls the matching
 * IWcfResourceService operation. The two query methods run the reply's Response through
 * ResourceOverrideConverter.FromServices87, and the three void methods ignore the reply. Arguments
 * such as resource names, culture and flags are copied across unchanged.
 */
using ZenreTix.Services87.Wcf;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// WCF proxy for 8.7 ResourceAgent
	/// </summary>
	[AgentRemote(typeof(IResourceAgent), ServiceAgentVersion.Services87)]
	public class ResourceAgentWcfProxy :
		SoWcfClient<IWcfResourceService>,
		IResourceAgent
	{
		#region IResourceAgent methods

		/// <see cref="IResourceAgent.SetResourceSubstitution"/>
		public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
		{
			// Name, values, culture and the active flag all go out in one request, and because the
			// reply is ignored this void method returns nothing from the service.
			Execute<WcfResourceService.SetResourceSubstitutionRequest, WcfResourceService.SetResourceSubstitutionResponse>(request =>
			{
				request.ResourceName = resourceName;
				request.ResourceValues = resourceValues;
				request.Culture = culture;
				request.IsActive = isActive;
			},
			(IWcfResourceService service, WcfResourceService.SetResourceSubstitutionRequest request) =>
			{
				return service.SetResourceSubstitution(request);
			});
		}


		/// <see cref="IResourceAgent.DeleteResourceSubstitution"/>
		public void DeleteResourceSubstitution(string resourceName, string culture)
		{
			// A substitution is identified here by resource name and culture only.
			Execute<WcfResourceService.DeleteResourceSubstitutionRequest, WcfResourceService.DeleteResourceSubstitutionResponse>(request =>
			{
				request.ResourceName = resourceName;
				request.Culture = culture;
			},
			(IWcfResourceService service, WcfResourceService.DeleteResourceSubstitutionRequest request) =>
			{
				return service.DeleteResourceSubstitution(request);
			});
		}


		/// <see cref="IResourceAgent.ActivateResourceSubstitution"/>
		public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
		{
			// Unlike SetResourceSubstitution, this sends no values, only the key and the new
			// active flag.
			Execute<WcfResourceService.ActivateResourceSubstitutionRequest, WcfResourceService.ActivateResourceSubstitutionResponse>(request =>
			{
				request.ResourceName = resourceName;
				request.Culture = culture;
				request.IsActive = isActive;
			},
			(IWcfResourceService service, WcfResourceService.ActivateResourceSubstitutionRequest request) =>
			{
				return service.ActivateResourceSubstitution(request);
			});
		}


		/// <see cref="IResourceAgent.GetResourceSubstitutions"/>
		public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
		{
			// The string array of names is sent as is; only the result array passes through
			// ResourceOverrideConverter.
			return ResourceOverrideConverter.FromServices87(Execute<WcfResourceService.GetResourceSubstitutionsRequest, WcfResourceService.GetResourceSubstitutionsResponse>(request =>
			{
				request.ResourceNames = resourceNames;
				request.Culture = culture;
				request.ActiveOnly = activeOnly;
			},
			(IWcfResourceService service, WcfResourceService.GetResourceSubstitutionsRequest request) =>
			{
				return service.GetResourceSubstitutions(request);
			}).Response);
		}


		/// <see cref="IResourceAgent.IsResourceSubstitutionActive"/>
		public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
		{
			// Despite its name, this returns an array of ResourceOverride built from the reply,
			// not a bool, and it has no activeOnly flag, unlike GetResourceSubstitutions.
			return ResourceOverrideConverter.FromServices87(Execute<WcfResourceService.IsResourceSubstitutionActiveRequest, WcfResourceService.IsResourceSubstitutionActiveResponse>(request =>
			{
				request.ResourceNames = resourceNames;
				request.Culture = culture;
			},
			(IWcfResourceService service, WcfResourceService.IsResourceSubstitutionActiveRequest request) =>
			{
				return service.IsResourceSubstitutionActive(request);
			}).Response);
		}

		#endregion
	}
}
