/*
 * Declares the WCF contract published under the name Sentry. It has six request-reply operations,
 * and each takes one request object and returns one response object, both typed under
 * WcfSentryService. Hosts and clients bind to it through the configuration name WcfSentryService,
 * not the interface name. The contract Name and Namespace fix every operation's action on the
 * wire.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Sentry web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Sentry", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfSentryService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Sentry")]
    public interface IWcfSentryService
    {
        /// <summary>
        /// No Name is set on the attribute, so the wire operation is GetNewTableRight and its
        /// default action is the contract Namespace followed by /Sentry/GetNewTableRight. Renaming
        /// the method changes that action and breaks callers built against the old one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.GetNewTableRightResponse GetNewTableRight(ZenreTix.Services85.Wcf.WcfSentryService.GetNewTableRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.GetTableRightByOwnershipResponse GetTableRightByOwnership(ZenreTix.Services85.Wcf.WcfSentryService.GetTableRightByOwnershipRequest request);

        /// <summary>
        /// GetFunctionRights and HasFunctionRight are separate operations with separate request and
        /// response types, so neither handler ever receives the other's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.GetFunctionRightsResponse GetFunctionRights(ZenreTix.Services85.Wcf.WcfSentryService.GetFunctionRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.HasFunctionRightResponse HasFunctionRight(ZenreTix.Services85.Wcf.WcfSentryService.HasFunctionRightRequest request);

        /// <summary>
        /// IsOneWay is left false, so this operation and every other one here holds the caller
        /// until the response message or a fault arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse CanCreateAppointmentInAssociateDiaries(ZenreTix.Services85.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse CanCreateAppointmentInAllDiaries(ZenreTix.Services85.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest request);
    }
}
