/*
 * Resource substitution calls are forwarded to the CRM resource agent. Names, cultures and flags
 * pass unchanged, and only the ResourceOverride arrays returned by the two queries are converted.
 */
namespace ZenreTix.Services87
{
    public class ResourceAgent : AgentBase<ZenreTix.CRM.Services.IResourceAgent>, IResourceAgent
    {
        /// <summary>
        /// All four arguments go through in order with no check on culture or on the resourceValues
        /// string.
        /// </summary>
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
            return ZenreTix.Services87.Converters.ResourceOverrideConverter.ToServices87(InnerAgent.GetResourceSubstitutions(resourceNames, culture, activeOnly));
        }

        /// <summary>
        /// Despite returning an array rather than a bool, this method only forwards the names and
        /// culture and converts the overrides that come back.
        /// </summary>
        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            return ZenreTix.Services87.Converters.ResourceOverrideConverter.ToServices87(InnerAgent.IsResourceSubstitutionActive(resourceNames, culture));
        }
    }
}
