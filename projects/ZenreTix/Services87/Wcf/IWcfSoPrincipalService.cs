/*
 * Declares the SoPrincipal contract. It has one two-way call, GetSystemInfo, and four Authenticate
 * operations. Each Authenticate operation takes its own request type, but all four return the same
 * AuthenticateResponse type.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the SoPrincipal web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="SoPrincipal", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfSoPrincipalService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for SoPrincipal")]
    public interface IWcfSoPrincipalService
    {
        /// <summary>
        /// The action here is the contract Namespace plus /SoPrincipal/GetSystemInfo, and the reply
        /// action appends Response, so a method rename changes both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSoPrincipalService.GetSystemInfoResponse GetSystemInfo(ZenreTix.Services87.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request);

        /// <summary>
        /// AuthenticateImplicit, AuthenticateUsernamePassword, AuthenticateWithAccessToken and
        /// AuthenticateGeneric share AuthenticateResponse, so a field added to that type appears in
        /// the reply of all four operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateImplicit(ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateUsernamePassword(ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateWithAccessToken(ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateGeneric(ZenreTix.Services87.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request);
    }
}
