/*
 * Forwards resource substitution calls to the CRM resource agent. Names, values, culture and flags
 * reach the inherited InnerAgent unchanged. Only the ResourceOverride arrays returned by the two
 * query methods are converted, with ResourceOverrideConverter.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class ResourceAgent : AgentBase<ZenreTix.CRM.Services.IResourceAgent>, IResourceAgent, IAgent
    {
        public void SetResourceSubstitution(String resourceName, String resourceValues, String culture, Boolean isActive) {
            InnerAgent.SetResourceSubstitution(resourceName, resourceValues, culture, isActive);
        }
        public void DeleteResourceSubstitution(String resourceName, String culture) {
            InnerAgent.DeleteResourceSubstitution(resourceName, culture);
        }
        public void ActivateResourceSubstitution(String resourceName, String culture, Boolean isActive) {
            InnerAgent.ActivateResourceSubstitution(resourceName, culture, isActive);
        }
        /// <summary>
        /// activeOnly is handed to the inner agent, which does any filtering; the override array is
        /// then converted as a whole.
        /// </summary>
        public ResourceOverride[] GetResourceSubstitutions(String[] resourceNames, String culture, Boolean activeOnly) {
            return ResourceOverrideConverter.ToServices86(InnerAgent.GetResourceSubstitutions(resourceNames, culture, activeOnly));
        }
        /// <summary>
        /// Despite the name, this returns the override array from the inner agent, converted the
        /// same way as GetResourceSubstitutions.
        /// </summary>
        public ResourceOverride[] IsResourceSubstitutionActive(String[] resourceNames, String culture) {
            return ResourceOverrideConverter.ToServices86(InnerAgent.IsResourceSubstitutionActive(resourceNames, culture));
        }
    }
}
