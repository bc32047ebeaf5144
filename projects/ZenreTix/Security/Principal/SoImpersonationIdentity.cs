/*
 * Describes a user being acted for by another authenticated principal: it holds the impersonated
 * associate and its id, keeps the impersonation token as its only source, and exposes the
 * impersonating principal's identity as InnerIdentity. The authentication type is always
 * SoImpersonationAuthentication and no provided credentials are reported.
 */
using System;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Security.Principal;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    public class SoImpersonationIdentity : ISoIdentity
    {
        private string _associate;

        private int _associateId;

        private SecurityToken[] _source;

        private string _name;

        private ISoIdentity _innerIdentity;

        /// <summary>
        /// The token must carry a non-null ImpersonatingPrincipal, because its identity is read
        /// here.
        /// </summary>
        internal SoImpersonationIdentity(string associate, int associateId, SoImpersonationSecurityToken source)
        {
            _associate = associate;
            _associateId = associateId;
            _source = new[] { source };
            // The display name comes from the token's Associate, not the associate argument: a
            // value containing '@' is kept as is, while "jdoe" becomes "CRM5\jdoe".
            if (source.Associate.Contains('@'))
            {
                _name = source.Associate;
            }
            else
            {
                _name = "CRM5\\" + source.Associate;
            }
            _innerIdentity = source.ImpersonatingPrincipal.Identity;
        }

        #region ISoIdentity implementation

        public string Associate
        {
            get
            {
                return _associate;
            }
        }

        public int AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        public IIdentity InnerIdentity
        {
            get
            {
                return _innerIdentity;
            }
        }

        public SoAuthenticationType SoAuthenticationType
        {
            get
            {
                return SoAuthenticationType.SoImpersonationAuthentication;
            }
        }

        public SecurityToken[] Source
        {
            get
            {
                return _source;
            }
        }

        /// <summary>
        /// Always null for this identity, so callers reading credentials must allow for it.
        /// </summary>
        public ProvidedCredential[] ProvidedCredentials
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region IIdentity Members

        public string AuthenticationType
        {
            get { return SoAuthenticationType.ToString(); }
        }

        public bool IsAuthenticated
        {
            get { return true; }
        }

        public string Name
        {
            get { return _name; }
        }

        #endregion
    }
}
