/*
 * Forwards resource substitution calls to the InnerAgent inherited from AgentBase. Names, values,
 * culture strings and flags pass through unchanged, and only the ResourceOverride arrays returned
 * by the two query methods are converted.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class ResourceAgent : AgentBase<ZenreTix.CRM.Services.IResourceAgent>, IResourceAgent
    {
        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            InnerAgent.SetResourceSubstitution(resourceName, resourceValues, culture, isActive);
        }

        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            InnerAgent.DeleteResourceSubstitution(resourceName, culture);
        }

        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            InnerAgent.ActivateResourceSubstitution(resourceName, culture, isActive);
        }

        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            return ResourceOverrideConverter.ToServices88(InnerAgent.GetResourceSubstitutions(resourceNames, culture, activeOnly));
        }

        /// <summary>
        /// Returns a converted ResourceOverride array, like GetResourceSubstitutions, rather than a
        /// bool, and takes no activeOnly flag.
        /// </summary>
        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            return ResourceOverrideConverter.ToServices88(InnerAgent.IsResourceSubstitutionActive(resourceNames, culture));
        }
    }
}
