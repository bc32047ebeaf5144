/*
 * Holds one impersonation scope. ISoImpersonationService checks permission and builds the
 * impersonated principal. The constructor then records the principal that is current at that
 * moment and signs in the impersonated one as a temporary user. The static helpers resolve
 * ISoImpersonationService from ClassFactory on every call. Dispose ends the scope and is meant to
 * be reached through a using block.
 */
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;
using System;
using System.Security.Claims;

namespace ZenreTix.Security;

public sealed class SoImpersonationContext : IDisposable
{
	private readonly ClaimsPrincipal _realPrincipal;
	private readonly INSPrincipalAccessor _principalService;
	private readonly ClaimsPrincipal _impersonatedPrincipal;
	private readonly IDisposable _temporaryUserContext;

	internal SoImpersonationContext(INSPrincipalAccessor principalService, ClaimsPrincipal principal)
	{
		_impersonatedPrincipal = principal;
		// Read before the temporary sign-in below, so RealPrincipal holds the caller's principal
		// and not the impersonated one.
		_realPrincipal = SoContext.CurrentPrincipal;
		_principalService = principalService;

		_temporaryUserContext = _principalService.SignInWithTemporaryUser(_impersonatedPrincipal, forceCleanStack: false);
	}

	public static bool CanImpersonate()
	{
		return CanImpersonate(SoContext.CurrentPrincipal);
	}

	public static bool CanImpersonate(ClaimsPrincipal impersonator)
	{
		return ClassFactory.CreateRequired<ISoImpersonationService>().CanImpersonate(impersonator);
	}

	public static SoImpersonationContext Impersonate(string user)
	{
		return ClassFactory.CreateRequired<ISoImpersonationService>().Impersonate(user);
	}

	public ClaimsPrincipal RealPrincipal => _realPrincipal;
	public ClaimsPrincipal ImpersonatedPrincipal => _impersonatedPrincipal;

	public void Dispose()
	{
		// Only the handle returned by SignInWithTemporaryUser is disposed; nothing here sets
		// RealPrincipal back directly.
		_temporaryUserContext.Dispose();
	}
}
