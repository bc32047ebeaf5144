/*
 * Holds an authentication call's result: whether it succeeded, the returned principal carrier and
 * the credentials.
 */
namespace ZenreTix.CRM.Services
{
    public class PrincipalServiceAuthenticateResponse
    {
        public bool AuthenticationSucceeded { get; set; }
        public SoPrincipalCarrier Response { get; set; }
        public ZenreTix.Security.Principal.SoCredentials Credentials { get; set; }
    }
}
