/*
 * Declares credential plugin management: it lists installed plugin names, gets plugins by
 * credential type or by user type and person, and saves, lists and removes untrusted credentials.
 * A separate plugin picks one identity out of several claims identities.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.License;
using System.Security.Cryptography;
using System.Text.Json.Serialization;


namespace ZenreTix.Security
{
    public interface ICredentialsManager
    {
        string[] GetAllInstalledPluginNames();

        /// <summary>
        /// Keyed by a string, so lookups by key depend on that string matching exactly.
        /// </summary>
        Dictionary<string, IUserCredentialPlugin> GetAllPlugins();

        /// <summary>
        /// The choice depends on both the user type and the person id.
        /// </summary>
        IUserCredentialPlugin GetDefaultCredentialPlugin(UserType userType, int personId);

        IUserCredentialPlugin GetPlugin(string credentialType);

        void Refresh();

        /// <summary>
        /// Each untrusted-credential operation has two overloads, one scoped to an associate id and
        /// one without it.
        /// </summary>
        Task RemoveUntrustedCredentialsAsync(string type, int associateId, string publicValue, CancellationToken cancellationToken = default);

        Task RemoveUntrustedCredentialsAsync(string type, string publicValue, CancellationToken cancellationToken = default);

        Task SaveUntrustedCredentialsAsync(string type, int associateId, UntrustedCredentials credentials, CancellationToken cancellationToken = default);

        Task SaveUntrustedCredentialsAsync(string type, UntrustedCredentials credentials, CancellationToken cancellationToken = default);

        Task<UntrustedCredentials[]> GetUntrustedCredentialsAsync(string type, CancellationToken cancellationToken = default);
        Task<UntrustedCredentials[]> GetUntrustedCredentialsAsync(string type, int associateId, CancellationToken cancellationToken = default);
    }

    public interface ISoIdentityResolver : IPlugin
    {
        /// <summary>
        /// Returns a pair of the chosen ClaimsIdentity and a string, using the given database
        /// connection.
        /// </summary>
        Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection);
    }
}
