using ZenreTix.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Adds identities that the caller did not present (e.g. the current Windows user) to a sign-in.
    /// Suppliers are registered with <c>NetServerCoreOptionsBuilder.AddImplicitIdentitySupplier</c>.
    /// </summary>
    public interface IImplicitIdentitySupplier
    {
        void ProcessIdentities(ClaimsIdentitiesBuilder identitiesBuilder);
    }
}
