using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Administration
{
    /// <summary>
    /// Marks a credential plugin (<see cref="IUserCredentialPlugin"/>); the name is the credential
    /// type it handles, under which CredentialsManager.GetPlugin finds it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserCredentialPluginAttribute : PluginAttribute
    {
        public UserCredentialPluginAttribute(string credentialType)
            : base(credentialType, typeof(IUserCredentialPlugin))
        {
        }
    }
}
