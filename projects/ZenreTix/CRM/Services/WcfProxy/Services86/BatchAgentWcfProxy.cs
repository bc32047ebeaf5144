/*
 * Gives IBatchAgent callers access to batch tasks through the IWcfBatchService WCF contract. Every
 * method runs the same two-step path through the inherited Execute: a first delegate copies
 * arguments onto a generated request object, and a second passes that request to the matching
 * service operation. Local BatchTaskInfo and BatchTaskState values are translated to and from
 * their Services86 counterparts by the aliased converters, while ints, int arrays, strings and
 * bools pass through unchanged. The class holds no fields of its own, so any connection state
 * lives in SoWcfClient.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Data;
    using ZenreTix.Services86.Wcf;
    using Converters = ZenreTix.Services86.Converters;

    /// <summary>
    /// The attribute pairs this class with the IBatchAgent interface and the Services86 version
    /// value, and the base class type argument fixes the contract that the second delegate of each
    /// Execute call receives.
    /// </summary>
    [AgentRemote(typeof(IBatchAgent), ServiceAgentVersion.Services86)]
    public class BatchAgentWcfProxy : SoWcfClient<IWcfBatchService>, IBatchAgent
    {
        /// <summary>
        /// Result is the response's Response member run through
        /// BatchTaskInfoConverter.FromServices86; for id 5, request.Id becomes 5,
        /// service.GetBatchTaskInfo(request) is called and its payload is converted back to a local
        /// BatchTaskInfo.
        /// </summary>
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfoRequest,  WcfBatchService.GetBatchTaskInfoResponse >(delegate(WcfBatchService.GetBatchTaskInfoRequest request) { request.Id = id; },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfoRequest request) { return service.GetBatchTaskInfo(request); }).Response);
        }
        /// <summary>
        /// The associate id array is assigned to the request as the same reference, without copying
        /// or conversion, and the returned Services86 array is converted back to local
        /// BatchTaskInfo objects.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfosByAssociatesRequest,  WcfBatchService.GetBatchTaskInfosByAssociatesResponse >(delegate(WcfBatchService.GetBatchTaskInfosByAssociatesRequest request) { request.AssociateIds = associateIds; },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByAssociatesRequest request) { return service.GetBatchTaskInfosByAssociates(request); }).Response);
        }
        /// <summary>
        /// Conversion of batchTaskInfo happens inside the filler delegate, so it runs only when
        /// Execute invokes that delegate; the int Response is returned as is.
        /// </summary>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            return Execute<WcfBatchService.StartBatchJobRequest,  WcfBatchService.StartBatchJobResponse >(delegate(WcfBatchService.StartBatchJobRequest request) { request.BatchTaskInfo = Converters.BatchTaskInfoConverter.ToServices86(batchTaskInfo); },
                delegate(IWcfBatchService service, WcfBatchService.StartBatchJobRequest request) { return service.StartBatchJob(request); }).Response;
        }
        /// <summary>
        /// The bool Response from the service is returned directly with no converter involved.
        /// </summary>
        public bool StopBatchJob(int id)
        {
            return Execute<WcfBatchService.StopBatchJobRequest,  WcfBatchService.StopBatchJobResponse >(delegate(WcfBatchService.StopBatchJobRequest request) { request.Id = id; },
                delegate(IWcfBatchService service, WcfBatchService.StopBatchJobRequest request) { return service.StopBatchJob(request); }).Response;
        }
        /// <summary>
        /// The local state enum must go through BatchTaskStateConverter.ToServices86 because the
        /// request expects the Services86 state type.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfosByStateRequest,  WcfBatchService.GetBatchTaskInfosByStateResponse >(delegate(WcfBatchService.GetBatchTaskInfosByStateRequest request) { request.State = Converters.BatchTaskStateConverter.ToServices86(state); },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByStateRequest request) { return service.GetBatchTaskInfosByState(request); }).Response);
        }
        /// <summary>
        /// Converts in both directions: the argument goes out through ToServices86 and the
        /// service's reply comes back through FromServices86, so callers receive a new object
        /// rather than their own instance.
        /// </summary>
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.UpdateBatchTaskRequest,  WcfBatchService.UpdateBatchTaskResponse >(delegate(WcfBatchService.UpdateBatchTaskRequest request) { request.BatchTaskInfo = Converters.BatchTaskInfoConverter.ToServices86(batchTaskInfo); },
                delegate(IWcfBatchService service, WcfBatchService.UpdateBatchTaskRequest request) { return service.UpdateBatchTask(request); }).Response);
        }
        /// <summary>
        /// The filler sets two request members, Name unchanged and State converted, before the
        /// service call.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfosByNameAndStateRequest,  WcfBatchService.GetBatchTaskInfosByNameAndStateResponse >(delegate(WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request) { request.Name = name; request.State = Converters.BatchTaskStateConverter.ToServices86(state); },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request) { return service.GetBatchTaskInfosByNameAndState(request); }).Response);
        }
        /// <summary>
        /// Name and the associate id array are both copied onto the request unconverted.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest,  WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse >(delegate(WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request) { request.Name = name; request.AssociateIds = associateIds; },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request) { return service.GetBatchTaskInfosByNameAndAssociates(request); }).Response);
        }
        /// <summary>
        /// Same pattern as the name-and-state query, with the associate id array in place of the
        /// name.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            return Converters.BatchTaskInfoConverter.FromServices86(Execute<WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest,  WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse >(delegate(WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request) { request.AssociateIds = associateIds; request.State = Converters.BatchTaskStateConverter.ToServices86(state); },
                delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request) { return service.GetBatchTaskInfosByAssociatesAndState(request); }).Response);
        }
        /// <summary>
        /// The response returned by Execute is discarded, so nothing from the service reaches the
        /// caller.
        /// </summary>
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            Execute<WcfBatchService.DeleteBatchTasksRequest,  WcfBatchService.DeleteBatchTasksResponse >(delegate(WcfBatchService.DeleteBatchTasksRequest request) { request.BatchTaskIds = batchTaskIds; },
                delegate(IWcfBatchService service, WcfBatchService.DeleteBatchTasksRequest request) { return service.DeleteBatchTasks(request); });
        }
        /// <summary>
        /// Single-id variant of the bulk delete; its Execute result is likewise ignored.
        /// </summary>
        public void DeleteBatchTask(int batchTaskId)
        {
            Execute<WcfBatchService.DeleteBatchTaskRequest,  WcfBatchService.DeleteBatchTaskResponse >(delegate(WcfBatchService.DeleteBatchTaskRequest request) { request.BatchTaskId = batchTaskId; },
                delegate(IWcfBatchService service, WcfBatchService.DeleteBatchTaskRequest request) { return service.DeleteBatchTask(request); });
        }
    }
} // ZenreTix.CRM.Services.WcfProxy.Services86
