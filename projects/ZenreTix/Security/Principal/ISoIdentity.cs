/*
 * Extends the .NET IIdentity with associate details, a wrapped inner identity, the authentication
 * kind, and the source tokens and provided credentials.
 */
namespace ZenreTix.Security.Principal
{
    public interface ISoIdentity : System.Security.Principal.IIdentity
    {
        string Associate { get; }
        int AssociateId { get; }
        System.Security.Principal.IIdentity InnerIdentity { get; }
        ZenreTix.Security.Principal.SoAuthenticationType SoAuthenticationType { get; }
        System.IdentityModel.Tokens.SecurityToken[] Source { get; }
        ZenreTix.CRM.Services.ProvidedCredential[] ProvidedCredentials { get; }
    }
}
