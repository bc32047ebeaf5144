/*
 * Builds the user data given to quote connectors from the principal of the current thread. It
 * copies the identity, role and country fields, then adds the function rights from the cache, the
 * licenses, the ticket and the country's name and domain.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Security;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Fills a <see cref="UserInfo"/> (the user data handed to quote connectors) from the principal logged in on this thread.
    /// </summary>
    public static class UserInfoProvider
    {
        public static UserInfo PopulateFromCurrentPrincipal()
        {
            var principal = SoContext.CurrentPrincipal;
            // With nobody logged in the result is null rather than an empty UserInfo.
            if (principal == null)
            {
                return null;
            }

            var userInfo = new UserInfo
            {
                AssociateId = principal.AssociateId,
                AssociateName = principal.Associate,
                FullName = principal.FullName,
                Email = principal.EMailAddress,
                RoleId = principal.RoleId,
                RoleName = principal.RoleName,
                CountryId = principal.CountryId,
                FunctionRights = FunctionRightCache.GetCurrent().GetFunctionRights(),
                Licenses = principal.GetLicenses().ToArray(),
                Ticket = principal.GetSafeCredentials()?.Ticket,
            };

            var country = CountryCache.GetCurrent().GetFromId(principal.CountryId);
            // An id the country cache does not know leaves CountryName and CountryDomainName
            // unset, while the rest stays filled.
            if (country != null)
            {
                userInfo.CountryName = country.Name;
                userInfo.CountryDomainName = country.DomainName;
            }
            return userInfo;
        }

        public static Task<UserInfo> PopulateFromCurrentPrincipalAsync(CancellationToken cancellationToken = default)
        {
            // The work runs synchronously on the calling thread and the token is never checked.
            return Task.FromResult(PopulateFromCurrentPrincipal());
        }
    }
}
