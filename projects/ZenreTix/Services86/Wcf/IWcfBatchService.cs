/*
 * Declares the request-reply operations WCF publishes under the Batch contract name. Each method
 * takes one request object and returns one response object nested in WcfBatchService, and the
 * interface carries no logic, so behaviour comes from the implementing service. Contract name,
 * shared namespace and method name form each default SOAP action, so renaming a method changes
 * what clients must send.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Batch web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfBatchService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Batch")]
    public interface IWcfBatchService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfoRequest request);

        /// <summary>
        /// Each GetBatchTaskInfosBy method is a separate action with its own request type, not one
        /// operation with optional arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request);

        /// <summary>
        /// No session setting or IsInitiating flag ties this to StopBatchJob, so the contract lets
        /// either one be called on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(ZenreTix.Services86.Wcf.WcfBatchService.StartBatchJobRequest request);

        /// <summary>
        /// Request-reply like every operation here, so the client waits for the reply before
        /// continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(ZenreTix.Services86.Wcf.WcfBatchService.StopBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request);

        /// <summary>
        /// No FaultContract is declared, so failures surface as untyped faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(ZenreTix.Services86.Wcf.WcfBatchService.UpdateBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(ZenreTix.Services86.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(ZenreTix.Services86.Wcf.WcfBatchService.DeleteBatchTasksRequest request);

        /// <summary>
        /// DeleteBatchTasks and DeleteBatchTask differ only by the plural suffix, which is enough
        /// for WCF to treat them as two operations, each with its own action and message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(ZenreTix.Services86.Wcf.WcfBatchService.DeleteBatchTaskRequest request);
    }
}
