/*
 * Declares the SoPrincipal WCF contract with one system-info operation and four authentication
 * operations. The four take different request types but all return AuthenticateResponse, so a
 * caller can handle the result of every sign-in path through one type.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the SoPrincipal web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="SoPrincipal", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfSoPrincipalService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for SoPrincipal")]
    public interface IWcfSoPrincipalService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSoPrincipalService.GetSystemInfoResponse GetSystemInfo(ZenreTix.Services86.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request);

        /// <summary>
        /// Sharing the response type does not merge the operations. Each keeps an action built from
        /// its own method name, for example the namespace plus "/SoPrincipal/AuthenticateImplicit".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateImplicit(ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateUsernamePassword(ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateWithAccessToken(ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request);

        /// <summary>
        /// AuthenticateGeneric is a separate operation as well, since WCF allows no two operations
        /// with the same name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateGeneric(ZenreTix.Services86.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request);
    }
}
