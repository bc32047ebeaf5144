/*
 * Exposes resource substitution handling in the Services84 types by relaying each call to the
 * inner agent held by AgentBase. Every argument, including names, culture and flags, is forwarded
 * unchanged. Only the two lookup methods convert anything, and only their ResourceOverride array
 * results.
 */
namespace ZenreTix.Services84
{
    using ZenreTix.Services84.Converters;

    public class ResourceAgent : ZenreTix.Services84.AgentBase<ZenreTix.CRM.Services.IResourceAgent>, ZenreTix.Services84.IResourceAgent, ZenreTix.Services84.IAgent
    {
        /// <summary>
        /// Forwards the name, values, culture and active flag together;
        /// ActivateResourceSubstitution changes only the flag for a name and culture.
        /// </summary>
        public void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
        {
            base.InnerAgent.SetResourceSubstitution(resourceName, resourceValues, culture, isActive);
        }

        public void DeleteResourceSubstitution(string resourceName, string culture)
        {
            base.InnerAgent.DeleteResourceSubstitution(resourceName, culture);
        }

        public void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
        {
            base.InnerAgent.ActivateResourceSubstitution(resourceName, culture, isActive);
        }

        public ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
        {
            return ResourceOverrideConverter.ToServices84(base.InnerAgent.GetResourceSubstitutions(resourceNames, culture, activeOnly));
        }

        /// <summary>
        /// Returns a converted ResourceOverride array rather than a bool, one call for the whole
        /// set of names.
        /// </summary>
        public ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
        {
            return ResourceOverrideConverter.ToServices84(base.InnerAgent.IsResourceSubstitutionActive(resourceNames, culture));
        }
    }
}
