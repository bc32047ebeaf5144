/*
 * Turns an impersonation token into an SoImpersonationIdentity when the impersonating principal is
 * an authenticated common user and the named associate resolves to a person or team member with a
 * non-zero id. Tokens are tried in order and the first success wins; otherwise null is returned,
 * with a reason set only when a person or team member type comes back without an id.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.License;

namespace ZenreTix.Security.Principal
{
    [SoIdentityResolver("SoImpersonationIdentityResolver", 4000)]
    public sealed class SoImpersonationIdentityResolver : AssociateResolver<SoImpersonationSecurityToken>
    {
        public override ISoIdentity ResolveIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, out string reason)
        {
            reason = null;
            foreach (SecurityToken token in tokens)
            {
                // Matches the exact type, so subclasses of SoImpersonationSecurityToken are
                // skipped here.
                if (token.GetType() == typeof(SoImpersonationSecurityToken))
                {
                    SoImpersonationSecurityToken soImpersonationToken = (SoImpersonationSecurityToken)token;

                    // find associate id
                    string associate = soImpersonationToken.Associate;

                    AssociateType associateType;
                    // associate is passed by ref, so whatever value it holds after the lookup is
                    // the name stored in the identity.
                    int associateId = ResolveAssociateFromName(ref associate, out associateType, dbConnection);

                    if (soImpersonationToken.ImpersonatingPrincipal != null && 
                        soImpersonationToken.ImpersonatingPrincipal.UserType == UserType.Common && 
                        soImpersonationToken.ImpersonatingPrincipal.Identity != null && 
                        soImpersonationToken.ImpersonatingPrincipal.Identity.IsAuthenticated)                    
                    {
                        if (associateType == AssociateType.Person || associateType == AssociateType.TeamMember)
                        {
                            if (associateId != 0 && associateType != AssociateType.Role)
                            {
                                return new SoImpersonationIdentity(associate, associateId, soImpersonationToken);
                            }
                            reason = "No associate or wrong associate type";
                        }
                    }
                }
            }
            return null;
        }
    }
}
