/*
 * Declares the Sentry WCF service contract. It has six request-reply operations, and each one
 * takes a single request object and returns its own response object, both nested in
 * WcfSentryService. The host and clients find this interface in configuration through
 * ConfigurationName, so renaming that value means changing the matching configuration entries. No
 * operation is marked as initiating or terminating, so the contract puts no order on these calls.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Sentry web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sentry", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfSentryService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sentry")]
    public interface IWcfSentryService
    {
        /// <summary>
        /// The attribute has no arguments, so the operation is named after the method. Its SOAP
        /// action becomes the contract Namespace followed by /Sentry/GetNewTableRight, which means
        /// renaming the method changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightResponse GetNewTableRight(ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipResponse GetTableRightByOwnership(ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsResponse GetFunctionRights(ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightResponse HasFunctionRight(ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest request);

        /// <summary>
        /// IsOneWay keeps its default of false, so every operation here blocks the caller until its
        /// response type comes back or a fault is raised.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse CanCreateAppointmentInAssociateDiaries(ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse CanCreateAppointmentInAllDiaries(ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest request);
    }
}
