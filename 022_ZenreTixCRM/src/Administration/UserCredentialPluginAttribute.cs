using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// Marks the plugin that handles one credential type, named by the type (e.g. "CRM5/PASSWORD") (<see cref="IUserCredentialPlugin"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserCredentialPluginAttribute : PluginAttribute
    {
        public UserCredentialPluginAttribute(string name)
            : base(name, typeof(IUserCredentialPlugin))
        {
        }
    }
}
