/*
 * Declares the contract for string resource substitutions, each addressed by resource name and
 * culture: setting, deleting or toggling one, and querying several names for a culture at once.
 */
using System;

namespace ZenreTix.Services88
{
    [Agent("Resource Agent", "Interface for the Resource Agent. String resource substitution management.")]
	public interface IResourceAgent : IAgent
	{
	
        void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive);

        void DeleteResourceSubstitution(string resourceName, string culture);

        void ActivateResourceSubstitution(string resourceName, string culture, bool isActive);

        ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly);

 
        /// <summary>
        /// Despite its name, this returns ResourceOverride records rather than a bool, checking
        /// several resource names for one culture in a single call.
        /// </summary>
        ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture);
    }
}
