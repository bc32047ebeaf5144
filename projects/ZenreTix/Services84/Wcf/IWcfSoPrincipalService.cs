/*
 * Declares the SoPrincipal WCF contract: one system-information call and three authentication
 * calls. The three Authenticate operations take different request types but all return
 * AuthenticateResponse, so a client handles the reply the same way whichever operation it used.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the SoPrincipal web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="SoPrincipal", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfSoPrincipalService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for SoPrincipal")]
    public interface IWcfSoPrincipalService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoResponse GetSystemInfo(ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request);

        /// <summary>
        /// The operation name and default action come from the method name AuthenticateImplicit,
        /// not from the shared response type. That keeps the three calls distinct on the wire even
        /// though their replies share one type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateImplicit(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateUsernamePassword(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateGeneric(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request);
    }
}
