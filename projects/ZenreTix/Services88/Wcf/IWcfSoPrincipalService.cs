using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Description;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Testing interface documentation
    /// </summary>
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Name = "SoPrincipal", ConfigurationName = "WcfPrincipalService")]
    [WsdlDocumentation("Testing interface documentation")]
    public interface IWcfSoPrincipalService
    {
        /// <summary>
        /// Get System information about the currently running NetServer and Database
        /// </summary>
        [WsdlDocumentation("Get System information about the currently running NetServer and Database")]
        [OperationContract]
        WcfSoPrincipalService.GetSystemInfoResponse GetSystemInfo(WcfSoPrincipalService.GetSystemInfoRequest request);

        /// <summary>
        /// Authenticate using (implicit) Wcf credentials, such as Windows Identity
        /// </summary>
        [WsdlDocumentation("Authenticate using (implicit) Wcf credentials, such as Windows Identity")]
        [OperationContract]
        WcfSoPrincipalService.AuthenticateResponse AuthenticateImplicit(WcfSoPrincipalService.AuthenticateImplicitRequest request);

        /// <summary>
        /// Authenticate using a ZenreTix user name and password
        /// </summary>
        [WsdlDocumentation("Authenticate using a ZenreTix user name and password")]
        [OperationContract]
        WcfSoPrincipalService.AuthenticateResponse AuthenticateUsernamePassword(WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request);

        /// <summary>
        /// Authenticate using a pile of name/value pairs that hopefully an authentication plugin will understand
        /// </summary>
        [WsdlDocumentation("Authenticate using a pile of name/value pairs that hopefully an authentication plugin will understand")]
        [OperationContract]
        WcfSoPrincipalService.AuthenticateResponse AuthenticateGeneric(WcfSoPrincipalService.AuthenticateGenericRequest request);

        /// <summary>
        /// Authenticate using a ZenreTix access token
        /// </summary>
        [WsdlDocumentation("Authenticate using a ZenreTix access token")]
        [OperationContract]
        WcfSoPrincipalService.AuthenticateResponse AuthenticateWithAccessToken(WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request);
    }
}
