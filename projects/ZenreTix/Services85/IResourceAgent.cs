namespace ZenreTix.Services85
{
    [Agent("Resource Agent", "Interface for the Resource Agent. String resource substitution management.")]
    public interface IResourceAgent : IAgent
    {
        void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive);
        void DeleteResourceSubstitution(string resourceName, string culture);
        void ActivateResourceSubstitution(string resourceName, string culture, bool isActive);
        ZenreTix.Services85.ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly);
        ZenreTix.Services85.ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture);
    }
}
