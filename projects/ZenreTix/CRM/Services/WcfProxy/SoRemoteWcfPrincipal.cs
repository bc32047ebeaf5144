/*
 * Authenticates a principal against the remote principal service and keeps the resulting identity
 * and session credentials. Authenticate tries the base class's tokens in order and calls the
 * service method that matches each token's kind, stopping at the first one that succeeds. The
 * winning token and the returned carrier build the identity, the returned credentials become the
 * session ticket, and the carrier is also passed to the base. State moves through Authorizing to
 * Authorized or AuthorizationFailed. Identity and GetSafeCredentials return null until
 * Authenticate has succeeded.
 */
using System;
using System.IdentityModel.Selectors;
using System.Security.Principal;
using ZenreTix.Exceptions;
using ZenreTix.Security.Principal;
using System.Security.Permissions;
using ZenreTix.Security.Permissions;
using System.IdentityModel.Tokens;

namespace ZenreTix.CRM.Services.WcfProxy
{
    [Serializable()]
    public class SoRemoteWcfPrincipal : ZenreTix.Security.Principal.SoPrincipal
    {        
        private ISoIdentity _identity;
        private SoCredentials _sessionTicket;

        internal SoRemoteWcfPrincipal(System.IdentityModel.Tokens.SecurityToken[] tokens) : base(tokens)
        {

        }

        public override ISoIdentity Identity
        {
            get { return _identity; }
        }
        
        public override void Authenticate()
        {
            SoStrongName.Permission.Assert();
            try
            {
                base.State = AuthorizationState.Authorizing;
                //must create proxy in order to authenticate ourselves
             
                ISoPrincipalService proxy = ZenreTix.CRM.Services.Reflection.FactoryHelper.CreateService<ISoPrincipalService>();

                System.IdentityModel.Tokens.SecurityToken token = null;

                PrincipalServiceAuthenticateResponse authenticateResponse = null;

                // Token order decides which one wins; a failed attempt does not stop the loop.
                // E.g. with a failing Windows token followed by a valid user-name token, the
                // second one is used.
                foreach (SecurityToken securityToken in base.Tokens)
                {
                    // Exact type checks: the cast below needs SoCredentialsSecurityToken to be a
                    // UserNameSecurityToken, and other subclasses fall through to the later
                    // branches.
                    if (securityToken.GetType() == typeof(UserNameSecurityToken) ||
                        securityToken.GetType() == typeof(SoCredentialsSecurityToken))
                    {
                        UserNameSecurityToken usnToken = (UserNameSecurityToken)securityToken;
                        authenticateResponse = proxy.AuthenticateUsernamePassword(usnToken.UserName,
                            usnToken.Password);
                        if (authenticateResponse.AuthenticationSucceeded)
                        {
                            token = securityToken;
                            break;
                        }
                    }
                    else if (securityToken is WindowsSecurityToken)
                    {
                        WindowsSecurityToken windowsToken = (WindowsSecurityToken)securityToken;
                        // No data from the Windows token is sent; the service authenticates the
                        // caller implicitly.
                        authenticateResponse = proxy.AuthenticateImplicit();
                        if (authenticateResponse.AuthenticationSucceeded)
                        {
                            token = securityToken;
                            break;
                        }
                    }
                    else if (securityToken is SoAccessTokenSecurityToken)
                    {
                        SoAccessTokenSecurityToken accessToken = securityToken as SoAccessTokenSecurityToken;
                        authenticateResponse = proxy.AuthenticateWithAccessToken(accessToken.EncryptedAccessToken);
                        if (authenticateResponse.AuthenticationSucceeded)
                        {                            
                            token = securityToken;
                            break;
                        }
                    }
                }

                // authenticateResponse holds the last attempt. It is null if no token matched any
                // branch, and in that case the code also throws.
                if (authenticateResponse != null && authenticateResponse.AuthenticationSucceeded)
                {
                    this._identity = new SoRemoteWcfIdentity(token, authenticateResponse.Response);
                    this._sessionTicket = authenticateResponse.Credentials;
                    this.SetPrincipalCarrier(authenticateResponse.Response);
                }
                else
                {
                    // Caught just below, where State is set to failed and the exception is wrapped
                    // again.
                    throw new SoSessionException("Remote authentication failed", true);
                }

                base.State = AuthorizationState.Authorized;
            }
            catch (Exception e)
            {
                base.State = AuthorizationState.AuthorizationFailed;
                // Every failure, including service errors, reaches the caller as a SoException
                // with the original exception inside.
                throw new SoException(e.Message, e);
            }
        }

        public override SoCredentials GetSafeCredentials()
        {
            return this._sessionTicket;
        }

        /// <summary>
        /// A fresh UserAgent fetches the token and is disposed afterwards; no state of this
        /// principal is used.
        /// </summary>
        public override string GetAccessToken(string applicationToken, bool includeCsSession)
        {
            using (UserAgent agent = new UserAgent())
            {
                string accessToken = agent.GetAccessToken(applicationToken, includeCsSession);
                return accessToken;
            }
        }
    }
}
