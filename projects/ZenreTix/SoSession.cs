using System;
using System.Collections.Immutable;
using System.Security.Claims;
using System.Security.Principal;
using ZenreTix.Exceptions;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;

namespace ZenreTix
{
    /// <summary>
    /// Provides functionality for authenticate a user
    /// </summary>
    public sealed class SoSession : IDisposable
    {
        readonly ClaimsPrincipal _principal;
        /// <summary>
        /// Sessions are only created internally, wrapping the principal SoContext produces.
        /// </summary>
        internal SoSession(ClaimsPrincipal principal)
        {
            _principal = principal;
        }

		/// <summary>
		/// The claims principal that represents a session
		/// </summary>
		public ClaimsPrincipal Principal => _principal;

        /// <summary>
        /// Authenticates a user and creates a new CRM Session.
        /// </summary>
        /// <remarks>
        /// If <paramref name="user"/> is a ticket a token identity is created, otherwise a password identity is created with <paramref name="user"/> and <paramref name="password"/>.
        /// </remarks>
        /// <param name="user">Either a user ticket or a username</param>
        /// <param name="password">The password of the user</param>
        public static SoSession Authenticate(string user, string password = null)
        {
            // A ticket is only used when no password is given, so a username that happens to look
            // like a ticket still authenticates with its password.
            if (string.IsNullOrWhiteSpace(password) && ClaimsIdentityHelper.CanCreateIdentityFromToken(user))
                return SoContext.Authenticate(ClaimsIdentityHelper.CreateTokenIdentity(user));

            // A null password is sent as empty, so the password identity always gets a non-null
            // value.
            return SoContext.Authenticate(ClaimsIdentityHelper.CreatePasswordIdentity(user, password ?? string.Empty));
        }


        /// <summary>
        /// Authenticates a claim identity and creates a new CRM Session, with the option to add a collection of claims
        /// </summary>
        /// <param name="identity">The identit(y|ies) to register</param>
        /// <param name="additionalClaims">Any additional claims to register</param>
        public static SoSession Authenticate(ClaimsIdentity identity, params Claim[] additionalClaims)
            => SoContext.Authenticate(new ClaimsIdentitiesBuilder(identity).AddClaims(builder => builder.AddClaims(additionalClaims)));

        /// <summary>
        /// Authenticates a credentials and creates a new CRM Session.
        /// </summary>
        /// <param name="credentials"></param>
        public static SoSession Authenticate(SoCredentials credentials)
        {
            // Without credentials this falls back to the current Windows user, the same as the
            // parameterless overload.
            if (credentials != null)
            {
				return SoContext.Authenticate(ClaimsIdentityHelper.CreateTokenIdentity(credentials.Ticket));
			}
            return SoContext.Authenticate();
        }

        /// <summary>
        /// Authenticates a credentials and windows identity and creates a new CRM Session.
        /// </summary>
        /// <param name="credentials"></param>
        /// <param name="identity">The windows identity to application to the principal</param>
        public static SoSession Authenticate(SoCredentials credentials, WindowsIdentity identity)
            => SoContext.Authenticate(new ClaimsIdentitiesBuilder()
                                                .AddIdentity(ClaimsIdentityHelper.CreateTokenIdentity(credentials.Ticket))
                                                .AddIdentity(identity));

        /// <summary>
        /// Authenticates using the current Windows user
        /// </summary>
        public static SoSession Authenticate() => SoContext.Authenticate();

        /// <summary>
        /// Closes the current session
        /// </summary>
        public void Close()
        {
            SoContext.Close(this);
        }

        /// <summary>
        /// Returns true if this session is still open, otherwise false.
        /// </summary>
        public bool IsOpen => ReferenceEquals(Principal, SoContext.CurrentPrincipal);

        /// <inheritdoc />
        public void Dispose()
        {
            // Dispose closes only when this session is still current, so disposing a replaced
            // session never closes the newer one.
            if (IsOpen)
                Close();
        }
    }
}
