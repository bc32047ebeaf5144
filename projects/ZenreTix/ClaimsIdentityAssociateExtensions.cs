using System.Linq;
using System.Security.Claims;

using ZenreTix.Security.Principal;

namespace ZenreTix
{
	/// <summary>
	/// The associate of a signed-in identity, as <c>SoContext.CurrentIdentity.AssociateId</c> reads it.
	/// </summary>
	public static class ClaimsIdentityAssociateExtensions
	{
		extension(ClaimsIdentity identity)
		{
			/// <summary>
			/// The associate of the current principal when the identity is the one it signed in with; else 0.
			/// </summary>
			public int AssociateId => SoContext.CurrentPrincipal is SoClaimsPrincipal principal && principal.Identities.Contains(identity) ? principal.AssociateId : 0;
		}
	}
}
