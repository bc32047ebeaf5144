using ZenreTix.Factory;

namespace ZenreTix.Security
{
    /// <summary>
    /// The "SoIdentityResolver" takes care of resolving the authentication ID
    /// (Windows user name) to an <see cref="SoIdentity"/> containing user ID.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class SoIdentityResolverAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Registers the class as a plugin of type ISoIdentityResolver; the priority decides which
        /// resolver is preferred among several.
        /// </summary>
        public SoIdentityResolverAttribute(string name, int priority)
            : base(name, typeof(ISoIdentityResolver), priority)
        {
        }
    }
}
