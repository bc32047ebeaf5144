/*
 * Forwards resource substitution calls to the inner resource agent from AgentBase. The three
 * setters pass names, values, culture and flags through unchanged, and the two lookups convert the
 * returned ResourceOverride arrays.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class ResourceAgent : AgentBase<ZenreTix.CRM.Services.IResourceAgent>, IResourceAgent
    {
        /// <summary>
        /// resourceValues is a single string, forwarded without splitting or checking.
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

        /// <summary>
        /// activeOnly is forwarded as given; IsResourceSubstitutionActive below takes no such flag
        /// yet returns the same converted array type.
        /// </summary>
        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            return ResourceOverrideConverter.ToServices85(InnerAgent.GetResourceSubstitutions(resourceNames, culture, activeOnly));
        }

        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            return ResourceOverrideConverter.ToServices85(InnerAgent.IsResourceSubstitutionActive(resourceNames, culture));
        }
    }
}
