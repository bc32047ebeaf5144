using System.ServiceModel;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The IPrincipal authentication service
    /// </summary>
    [ServiceContract()]
    public interface ISoPrincipalService
    {
        /// <summary>
        /// Get the system information for the system that the WCF service is running on. This does not require authentication
        /// </summary>
        /// <returns>Information about the ZenreTix WCF system</returns>
        [OperationContract]
        SoSystemInfoCarrier GetSystemInfo();

        /// <summary>
        /// Authenticate using a users username and password.
        /// </summary>
        /// <remarks>
        /// As opposed to most of the other ZenreTix services, this service can return authentication failures through the returned value,
        /// provided that the WCF specific aspects (like wrong credentials) still succeeds
        /// </remarks>
        /// <param name="userName">The users username</param>
        /// <param name="password">The password</param>
        /// <returns>The authentication response. If the <tt>ErrorString</tt> is set, then authentication failed</returns>
        [OperationContract]
        PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password);

        /// <summary>
        /// Authenticate with a ZenreTix authentication ticket.
        /// <para>A ticket can be obtained using ZenreTix.CRM.Services.SoTicketService.Invent method</para>
        /// </summary>
        /// <remarks>
        /// As opposed to most of the other ZenreTix services, this service can return authentication failures through the returned value,
        /// provided that the WCF specific aspects (like wrong credentials) still succeeds
        /// </remarks>
        /// <returns>The authentication response. If the <tt>ErrorString</tt> is set, then authentication failed</returns>
        [OperationContract]
        PrincipalServiceAuthenticateResponse AuthenticateImplicit();

        /// <summary>
        /// Authenticate with an OAuth access token. OAuth is a standard for accessing APIs without providing
        /// username/password credentails directly, but instead performing user authentication and allowing API
        /// access based on "system tokens".
        /// <para>This method is available in ZenreTix CRM 2011 R2 (7.0+)</para>
        /// </summary>
        /// <param name="accessToken">Access token obtained through the use of OAuth</param>
        [OperationContract]
        PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken);
    }
}
