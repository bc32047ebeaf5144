/*
 * Decides who may impersonate and builds the principal to impersonate. Impersonate checks the
 * current principal with CanImpersonate and creates an identity that carries the target user name
 * and the impersonator's associate id. It authenticates that identity and passes the result to a
 * new SoImpersonationContext, which does the actual sign-in.
 */
using ZenreTix.Exceptions;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;
using ZenreTix.Threading.AmbientContext;
using System.Security.Claims;

namespace ZenreTix.Security;

internal class SoImpersonationService : ISoImpersonationService
{
	public SoImpersonationService(INSPrincipalAccessor principalService, INSAuthenticator authenticatorService)
	{
		_principalService = principalService;
		_authenticatorService = authenticatorService;
	}

	public bool CanImpersonate(ClaimsPrincipal impersonator)
	{
		// The null checks come first so the later calls never touch a missing principal or
		// identity; only an authenticated principal whose user type is NetServerAdmin passes.
		if (impersonator == null || impersonator.Identity == null || impersonator.GetUserType() != License.UserType.NetServerAdmin || !impersonator.Identity.IsAuthenticated)
			return false;

		return true;
	}
	public SoImpersonationContext Impersonate(string user)
	{
		ClaimsPrincipal currentPrincipal = SoContext.CurrentPrincipal;
		if (!CanImpersonate(currentPrincipal))
			throw new SoSessionException("Impersonation is not permitted", true);

		ClaimsIdentity identity = new ClaimsIdentityBuilder("Impersonation")
			.AddClaim(ExtendedClaimTypes.UserName, user)
			.AddClaim(ExtendedClaimTypes.ImpersonatingAssociateId, SoContext.CurrentPrincipal.GetAssociateId())
			.Build();

		ClaimsPrincipal principal = _authenticatorService.Authenticate(new[] { identity });
		return new SoImpersonationContext(_principalService, principal);
	}

	private readonly INSPrincipalAccessor _principalService;
	private readonly INSAuthenticator _authenticatorService;
}
