/*
 * Declares the WCF request-reply contract for the Batch endpoint, where each operation takes one
 * request message and returns one response message defined under WcfBatchService. It shares the
 * same service Namespace as the other contracts in this namespace, so the contract Name is what
 * keeps its default actions apart from theirs.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Batch web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Batch", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfBatchService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Batch")]
    public interface IWcfBatchService
    {
        /// <summary>
        /// Because the default action embeds the operation name, each of the several
        /// GetBatchTaskInfos queries gets its own action and its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request);

        /// <summary>
        /// The contract sets nothing about sessions, so a start call and a later stop call need not
        /// travel on the same channel, and nothing in this interface ties one to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(ZenreTix.Services85.Wcf.WcfBatchService.StartBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(ZenreTix.Services85.Wcf.WcfBatchService.StopBatchJobRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(ZenreTix.Services85.Wcf.WcfBatchService.UpdateBatchTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTasksRequest request);

        /// <summary>
        /// DeleteBatchTasks and DeleteBatchTask differ by one letter. WCF accepts this because
        /// operation names only need to be unique, but callers depend on the exact spelling, since
        /// it is part of each action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTaskRequest request);
    }
}
