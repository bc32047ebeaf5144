/*
 * Declares the WCF contract published as SoPrincipal. It shares the Services85 XML namespace with
 * the other contracts, so only the Name SoPrincipal keeps its actions apart from theirs. Each
 * method takes one request object and returns a response type found under WcfSoPrincipalService.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the SoPrincipal web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="SoPrincipal", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfSoPrincipalService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for SoPrincipal")]
    public interface IWcfSoPrincipalService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSoPrincipalService.GetSystemInfoResponse GetSystemInfo(ZenreTix.Services85.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request);

        /// <summary>
        /// AuthenticateImplicit, AuthenticateUsernamePassword and AuthenticateGeneric each take
        /// their own request type but all return AuthenticateResponse, so any change to that one
        /// type alters the reply of all three operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateImplicit(ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateUsernamePassword(ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request);

        /// <summary>
        /// The method name AuthenticateGeneric, not the shared response type, decides the operation
        /// name, so its default action ends in /SoPrincipal/AuthenticateGeneric.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateResponse AuthenticateGeneric(ZenreTix.Services85.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request);
    }
}
