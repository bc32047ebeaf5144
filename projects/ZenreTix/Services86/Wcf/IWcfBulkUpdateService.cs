/*
 * Declares the request-reply operations WCF publishes under the BulkUpdate contract name. Each
 * method maps one request object from WcfBulkUpdateService to one response object and holds no
 * logic, and each method name forms part of its default SOAP action.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the BulkUpdate web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BulkUpdate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfBulkUpdateService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BulkUpdate")]
    public interface IWcfBulkUpdateService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetAvailableFieldsResponse GetAvailableFields(ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetAvailableFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetStoredFieldsResponse GetStoredFields(ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetStoredFieldsRequest request);

        /// <summary>
        /// ExecuteBySelectionId and ExecuteByEntityIds are separate actions with different request
        /// types; a client has to call the one whose message it builds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdResponse ExecuteBySelectionId(ZenreTix.Services86.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsResponse ExecuteByEntityIds(ZenreTix.Services86.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsRequest request);

        /// <summary>
        /// What the result message carries is defined by the response type in WcfBulkUpdateService;
        /// this declaration fixes only the action and the message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse GetJobResultsFromStorageAsJson(ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.RemoveStoredFieldsResponse RemoveStoredFields(ZenreTix.Services86.Wcf.WcfBulkUpdateService.RemoveStoredFieldsRequest request);

        /// <summary>
        /// Exposed as a single action of its own; at the contract level it is not a composition of
        /// RemoveStoredFields and another call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse RemoveStoredFieldsAndGetDefaultFields(ZenreTix.Services86.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request);

        /// <summary>
        /// No FaultContract is declared, so a failed lookup reaches the client as an untyped fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse GetJobResultAsJsonFromBinaryObjectId(ZenreTix.Services86.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request);
    }
}
