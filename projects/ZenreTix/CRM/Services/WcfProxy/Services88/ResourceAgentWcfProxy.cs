using WcfResourceService = ZenreTix.Services88.Wcf.WcfResourceService;
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Client side proxy object for <c>IResourceAgent</c>. See also <see cref="ZenreTix.Services88.Wcf.IWcfResourceService"/>.
    /// </summary>
    /// <remarks>
    /// Use the <c>ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute</c> to override this type in the future.
    /// </remarks>
    [AgentRemote(typeof(IResourceAgent), ServiceAgentVersion.Services88)]
    public class ResourceAgentWcfProxy : SoWcfClient<IWcfResourceService>, IResourceAgent
    {
        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.SetResourceSubstitution"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.SetResourceSubstitution"/> to see all known exceptions thrown.
        /// </remarks>
        public void SetResourceSubstitution(
            string resourceName,
            string resourceValues,
            string culture,
            bool isActive
        )
        {
            // This call returns nothing; the caller sees a failure only through what Execute
            // raises.
            Execute<WcfResourceService.SetResourceSubstitutionRequest, WcfResourceService.SetResourceSubstitutionResponse>(
                    prepareRequest: request =>
                    {
                        // All four values are copied as given, so a null name or culture reaches
                        // the service unchanged.
                        request.ResourceName = resourceName;
                        request.ResourceValues = resourceValues;
                        request.Culture = culture;
                        request.IsActive = isActive;
                    },
                    method: (service, request) => { return service.SetResourceSubstitution(request); }
                );
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.DeleteResourceSubstitution"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.DeleteResourceSubstitution"/> to see all known exceptions thrown.
        /// </remarks>
        public void DeleteResourceSubstitution(
            string resourceName,
            string culture
        )
        {
            // A substitution is chosen by resource name and culture together; both are sent as
            // given.
            Execute<WcfResourceService.DeleteResourceSubstitutionRequest, WcfResourceService.DeleteResourceSubstitutionResponse>(
                    prepareRequest: request =>
                    {
                        request.ResourceName = resourceName;
                        request.Culture = culture;
                    },
                    method: (service, request) => { return service.DeleteResourceSubstitution(request); }
                );
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.ActivateResourceSubstitution"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.ActivateResourceSubstitution"/> to see all known exceptions thrown.
        /// </remarks>
        public void ActivateResourceSubstitution(
            string resourceName,
            string culture,
            bool isActive
        )
        {
            // The isActive flag is sent as given, so this one call both turns a substitution on
            // and turns it off.
            Execute<WcfResourceService.ActivateResourceSubstitutionRequest, WcfResourceService.ActivateResourceSubstitutionResponse>(
                    prepareRequest: request =>
                    {
                        request.ResourceName = resourceName;
                        request.Culture = culture;
                        request.IsActive = isActive;
                    },
                    method: (service, request) => { return service.ActivateResourceSubstitution(request); }
                );
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.GetResourceSubstitutions"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.GetResourceSubstitutions"/> to see all known exceptions thrown.
        /// </remarks>
        public ResourceOverride[] GetResourceSubstitutions(
            string[] resourceNames,
            string culture,
            bool activeOnly
        )
        {
            // The names array is sent as is, and the reply array is converted to local
            // ResourceOverride objects.
            return ResourceOverrideConverter.FromServices88(
                Execute<WcfResourceService.GetResourceSubstitutionsRequest, WcfResourceService.GetResourceSubstitutionsResponse>(
                    prepareRequest: request =>
                    {
                        // A null or empty names array is passed on unchanged; what it matches is
                        // up to the service.
                        request.ResourceNames = resourceNames;
                        request.Culture = culture;
                        request.ActiveOnly = activeOnly;
                    },
                    method: (service, request) => { return service.GetResourceSubstitutions(request); }
                )
            .Response);
        }


        /// <summary>
        /// Proxy method for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.IsResourceSubstitutionActive"/>.
        /// </summary>
        /// <remarks>
        /// Check the full documentation for <see cref="ZenreTix.Services88.Wcf.IWcfResourceService.IsResourceSubstitutionActive"/> to see all known exceptions thrown.
        /// </remarks>
        public ResourceOverride[] IsResourceSubstitutionActive(
            string[] resourceNames,
            string culture
        )
        {
            // Despite its name this returns override records, not a boolean, converted from the
            // reply array.
            return ResourceOverrideConverter.FromServices88(
                Execute<WcfResourceService.IsResourceSubstitutionActiveRequest, WcfResourceService.IsResourceSubstitutionActiveResponse>(
                    prepareRequest: request =>
                    {
                        request.ResourceNames = resourceNames;
                        request.Culture = culture;
                    },
                    method: (service, request) => { return service.IsResourceSubstitutionActive(request); }
                )
            .Response);
        }


    }


}
