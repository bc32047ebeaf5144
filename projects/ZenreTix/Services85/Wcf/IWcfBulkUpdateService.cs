/*
 * Declares the WCF request-reply contract for the BulkUpdate endpoint, where each operation
 * exchanges one request and one response type defined under WcfBulkUpdateService. The operations
 * form a flat list: the contract sets no order among the field, execute and result calls, and it
 * holds no state of its own.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the BulkUpdate web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="BulkUpdate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfBulkUpdateService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for BulkUpdate")]
    public interface IWcfBulkUpdateService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetAvailableFieldsResponse GetAvailableFields(ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetAvailableFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetStoredFieldsResponse GetStoredFields(ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetStoredFieldsRequest request);

        /// <summary>
        /// ExecuteBySelectionId and ExecuteByEntityIds are separately named methods rather than
        /// overloads because WCF rejects two operations with the same name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdResponse ExecuteBySelectionId(ZenreTix.Services85.Wcf.WcfBulkUpdateService.ExecuteBySelectionIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsResponse ExecuteByEntityIds(ZenreTix.Services85.Wcf.WcfBulkUpdateService.ExecuteByEntityIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonResponse GetJobResultsFromStorageAsJson(ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetJobResultsFromStorageAsJsonRequest request);

        /// <summary>
        /// The removal operation and the combined remove-and-get operation below are independent
        /// entries in the contract, each with its own action and message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.RemoveStoredFieldsResponse RemoveStoredFields(ZenreTix.Services85.Wcf.WcfBulkUpdateService.RemoveStoredFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsResponse RemoveStoredFieldsAndGetDefaultFields(ZenreTix.Services85.Wcf.WcfBulkUpdateService.RemoveStoredFieldsAndGetDefaultFieldsRequest request);

        /// <summary>
        /// Renaming any operation here, including this last one, changes its default SOAP action
        /// and breaks clients built from the published WSDL until they are regenerated.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdResponse GetJobResultAsJsonFromBinaryObjectId(ZenreTix.Services85.Wcf.WcfBulkUpdateService.GetJobResultAsJsonFromBinaryObjectIdRequest request);
    }
}
