/*
 * Declares the Batch web service operations, which by name query batch task information by id,
 * associates, state and name, start and stop batch jobs, update a task and delete one or many
 * tasks. Each call is a request-reply exchange carrying one request object and one response object
 * nested under WcfBatchService. The contract requires no order between calls.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Batch web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfBatchService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Batch")]
    public interface IWcfBatchService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoRequest request);

        /// <summary>
        /// Filters are combined only through separate methods such as ByAssociates, ByState,
        /// ByNameAndState and ByAssociatesAndState, and there is no generic filter operation. A new
        /// filter combination therefore means a new operation with its own request and response
        /// pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request);

        /// <summary>
        /// Because StartBatchJob is request-reply, its response returns before the caller
        /// continues. This contract does not say whether the job itself has finished by then.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request);

        /// <summary>
        /// DeleteBatchTasks and DeleteBatchTask need distinct names because WCF rejects two
        /// operations with the same name in one contract, which rules out plain method overloading
        /// here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskRequest request);
    }
}
