/*
 * Declares the Batch contract as request-reply operations that read batch task info by associates,
 * by state, by name or by pairs of these, start and stop batch jobs, update a task and delete one
 * or many tasks. Every operation takes a single request object and returns a single response
 * object typed under WcfBatchService, with the same default naming and action rules as the BLOB
 * contract.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Batch web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfBatchService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Batch")]
    public interface IWcfBatchService
    {
        /// <summary>
        /// Its default action is the contract namespace followed by /Batch/GetBatchTaskInfo; the
        /// contract Name Batch, not the interface name, forms the middle part.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request);

        /// <summary>
        /// StartBatchJob and StopBatchJob are plain request-reply calls and the contract declares
        /// no callback contract, so a client gets one response per call and no notification when a
        /// job ends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(ZenreTix.Services84.Wcf.WcfBatchService.StartBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(ZenreTix.Services84.Wcf.WcfBatchService.StopBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(ZenreTix.Services84.Wcf.WcfBatchService.UpdateBatchTaskRequest request);

        /// <summary>
        /// The name-and-state, name-and-associates and associates-and-state lookups are distinct
        /// operations, each with its own request type, because the contract cannot overload one
        /// GetBatchTaskInfos method on different parameter sets.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(ZenreTix.Services84.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request);

        /// <summary>
        /// DeleteBatchTasks and DeleteBatchTask differ only by a trailing s, yet they are distinct
        /// operation names and actions, so a client bound to the wrong one reaches a different
        /// handler.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(ZenreTix.Services84.Wcf.WcfBatchService.DeleteBatchTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(ZenreTix.Services84.Wcf.WcfBatchService.DeleteBatchTaskRequest request);
    }
}
