/*
 * A security token that lets an authenticated system-user principal act on behalf of a named
 * associate. The constructor checks both inputs and then fixes the token's id and start time. The
 * token carries no keys, and its end time lies near the largest DateTime value. The impersonating
 * principal and the associate name are exposed unchanged for code that consumes the token.
 */
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens;
using System.Security;
using System.Security.Permissions;

namespace ZenreTix.Security.Principal
{
    public sealed class SoImpersonationSecurityToken : SecurityToken
    {
        private DateTime effectiveTime;
        private string id;
        private string associate;

        private SoPrincipal _impersonatingPrincipal;

        /// <summary>
        /// Uses a fresh process-unique id from SecurityUniqueId, so two tokens made this way never
        /// share an Id.
        /// </summary>
        public SoImpersonationSecurityToken(string associate, SoPrincipal impersonatingPrincipal) : this(associate, impersonatingPrincipal, SecurityUniqueId.Create().Value)
        {
        }

        public SoImpersonationSecurityToken(string associate, SoPrincipal impersonatingPrincipal, string id)
        {
            // Null and empty names are rejected with separate messages; a whitespace-only name
            // passes.
            if (associate == null)
                throw new SoSessionException("Associate can not be null", true);
            if (associate == "")
                throw new SoSessionException("Associate can not be empty string", true);
            // The impersonator must be non-null, of UserType.System, and have an authenticated
            // identity; if any of these fails, the constructor throws before a field is set.
            if (impersonatingPrincipal == null || impersonatingPrincipal.UserType != License.UserType.System || impersonatingPrincipal.Identity == null || !impersonatingPrincipal.Identity.IsAuthenticated)
                throw new SoSessionException("Only authenticated system users are permitted to Impersonate.", true);

            this._impersonatingPrincipal=impersonatingPrincipal;
            this.associate = associate;
            this.id = id;
            this.effectiveTime = DateTime.UtcNow;
        }

        public override string Id
        {
            get { return this.id; }
        }

        /// <summary>
		/// Gets the collection of cryptographic keys associated with the security token.
		/// </summary>
		/// <value></value>
		/// <returns>An array of <see cref="T:System.ReadOnlyCollection`1"></see> objects, each a cryptographic key associated with the security token.</returns>
        public override ReadOnlyCollection<SecurityKey> SecurityKeys
        {
	        // Returns a new empty collection on each read; the token holds no cryptographic keys.
	        get { return new ReadOnlyCollection<SecurityKey>(new List<SecurityKey>()); }
        }

        /// <summary>
        /// Gets or sets the effective time of the <see cref="T:System.IdentityModel.Tokens.SecurityToken"></see>.
        /// </summary>
        /// <value></value>
        /// <returns>For more information about the behavior of this member, see DateTime.</returns>
        public override DateTime ValidFrom
        {
            get { return this.effectiveTime; }
        }

        /// <summary>
        /// Gets or sets the expiration time of the <see cref="T:System.IdentityModel.Tokens.SecurityToken"></see>.
        /// </summary>
        /// <value></value>
        /// <returns>For more information about the behavior of this member, see DateTime.</returns>
        public override DateTime ValidTo
        {
            get
            {
                // Ten days before DateTime.MaxValue, marked as UTC to match ValidFrom.
                return DateTime.SpecifyKind(DateTime.MaxValue.Subtract(TimeSpan.FromDays(10)), DateTimeKind.Utc);
            }
        }


        public string Associate
        {
            get { return this.associate; }
        }

        public SoPrincipal ImpersonatingPrincipal
        {
            get
            {
                return this._impersonatingPrincipal;
            }
        }
    }


}
