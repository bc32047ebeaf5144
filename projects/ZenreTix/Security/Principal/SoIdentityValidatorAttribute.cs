using System;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Marks a validator that checks the identity a principal signs in with (<see cref="ISoIdentityValidator"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoIdentityValidatorAttribute : PluginAttribute
    {
        public SoIdentityValidatorAttribute(string name)
            : base(name, typeof(ISoIdentityValidator))
        {
        }
    }
}
