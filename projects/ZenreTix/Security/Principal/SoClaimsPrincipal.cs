using System.Security.Claims;
using ZenreTix.CRM.Services;
using ZenreTix.License;
using ZenreTix.Data;
using ZenreTix.Security.Permissions;
using RoleType = ZenreTix.CRM.Services.RoleType;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The claims principal of a signed-in ZenreTix user: the identity that signed in, together with
    /// the authorised <see cref="SoPrincipal"/> that holds the user's associate, role, rights and
    /// licences.
    /// </summary>
    public class SoClaimsPrincipal : ClaimsPrincipal
    {
        public SoClaimsPrincipal(SoPrincipal principal, ClaimsIdentity identity)
            : base(identity)
        {
            Principal = principal ?? throw new ArgumentNullException(nameof(principal));
            ClaimsIdentity = identity;
            principal.ClaimsPrincipal = this;
        }

        /// <summary>
        /// The authorised principal behind these claims.
        /// </summary>
        public SoPrincipal Principal { get; }

        /// <summary>
        /// The identity that signed in.
        /// </summary>
        public ClaimsIdentity ClaimsIdentity { get; }

        public static implicit operator SoPrincipal(SoClaimsPrincipal claimsPrincipal) => claimsPrincipal?.Principal;

        public UserType UserType => Principal.UserType;
        public AssociateType AssociateType => Principal.AssociateType;
        public string ContextIdentifier => Principal.DatabaseContextIdentifier;
        public string UserName => Principal.UserName;
        public string Associate => Principal.Associate;
        public int AssociateId => Principal.AssociateId;
        public string FullName => Principal.FullName;
        public string EMailAddress => Principal.EMailAddress;
        public bool IsPerson => Principal.IsPerson;
        public int PersonId => Principal.PersonId;
        public int CountryId => Principal.CountryId;
        public int HomeCountryId => Principal.HomeCountryId;
        public int ContactId => Principal.ContactId;
        public int GroupId => Principal.GroupId;
        public int ContactOwnerId => Principal.ContactOwner;
        public int RoleId => Principal.RoleId;
        public string RoleName => Principal.RoleName;
        public string RoleDescription => Principal.RoleDescription;
        public RoleType RoleType => Principal.RoleType;
        public int EjUserId => Principal.EjUserId;
        public EjAccess EjAccessLevel => Principal.EjAccessLevel;
        public EjUserStatus EjUserStatus => Principal.EjUserStatus;
        public int[] SecondaryGroups => Principal.SecondaryGroups;
        public int TimeZone { get => Principal.TimeZone; set => Principal.TimeZone = value; }
        public AuthorizationState State => Principal.State;

        public bool HasLicense(string fullName) => Principal.HasLicense(fullName);

        public bool HasLicense(string owner, string module) => Principal.HasLicense(owner, module);

        public GrantedModuleLicense GetLicense(string fullName) => Principal.GetLicense(fullName);

        public GrantedModuleLicense GetLicense(string owner, string module) => Principal.GetLicense(owner, module);

        /// <summary>
        /// Full names ("Owner.Name") of the licences granted to the user.
        /// </summary>
        public HashSet<string> GetLicenses()
            => new HashSet<string>((Principal.GetPrincipalCarrier()?.Licenses ?? new GrantedModuleLicense[0]).Select(l => l.OwnerName + "." + l.Name), StringComparer.OrdinalIgnoreCase);

        public SoCredentials GetSafeCredentials() => Principal.GetSafeCredentials();

        /// <summary>
        /// Access token of the user, the customer service session included. Callers on a worker
        /// thread say so; the token is made on the calling thread either way, where the
        /// principal's database context is.
        /// </summary>
        public System.Threading.Tasks.Task<string> GetAccessTokenAsync(string applicationToken = "", bool isWorkerThread = false, System.Threading.CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return System.Threading.Tasks.Task.FromResult(Principal.GetAccessToken(applicationToken, true));
        }

        public SoPrincipalCarrier GetPrincipalCarrier() => Principal.GetPrincipalCarrier();

        public void SetPrincipalCarrier(SoPrincipalCarrier principalCarrier) => Principal.SetPrincipalCarrier(principalCarrier);

        public override string ToString() => Principal.ToString();
    }
}
