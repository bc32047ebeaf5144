/*
 * Implements IBatchAgent against the Services84 WCF batch service by turning each call into a
 * request/response exchange through the inherited Execute helper. Every method hands Execute two
 * anonymous delegates: one copies the method's arguments onto the request, and the other passes a
 * request to the matching IWcfBatchService operation. Task records and task states cross between
 * the CRM and Services84 types through BatchTaskInfoConverter and BatchTaskStateConverter. Plain
 * ids and id arrays are assigned unchanged. The class declares no fields of its own.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the IBatchAgent contract and the Services84 version
    /// value, and the base class is closed over IWcfBatchService, which fixes the set of operations
    /// the second delegate in each method can call.
    /// </summary>
    [AgentRemote(typeof(IBatchAgent), ServiceAgentVersion.Services84)]
    public class BatchAgentWcfProxy : SoWcfClient<IWcfBatchService>, IBatchAgent
    {
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            // Execute's result exposes the reply through Response in the Services84 shape, so it
            // is converted back to a CRM BatchTaskInfo before returning. Every lookup below
            // repeats this pattern.
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfoRequest, WcfBatchService.GetBatchTaskInfoResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfoRequest request) 
                {
                    // The delegate captures id from the enclosing call rather than receiving it as
                    // a parameter, which is why the fill delegate takes only the request.
                    request.Id = id;
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfoRequest request)
                {
                    return service.GetBatchTaskInfo(request);
                }).Response);
        }
        
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfosByAssociatesRequest, WcfBatchService.GetBatchTaskInfosByAssociatesResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfosByAssociatesRequest request) 
                {
                    // The associate id array is assigned as the same reference, with no copy,
                    // conversion or null check in this proxy.
                    request.AssociateIds = associateIds;
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByAssociatesRequest request)
                {
                    return service.GetBatchTaskInfosByAssociates(request);
                }).Response);
        }
        
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            // Response is already an int here, so no converter is needed and it is returned
            // directly.
            return Execute<WcfBatchService.StartBatchJobRequest, WcfBatchService.StartBatchJobResponse>
            (
                delegate(WcfBatchService.StartBatchJobRequest request) 
                {
                    // Outgoing task data must be converted to the Services84 contract type before
                    // it can be assigned to the request.
                    request.BatchTaskInfo = BatchTaskInfoConverter.ToServices84(batchTaskInfo);
                }, delegate(IWcfBatchService service, WcfBatchService.StartBatchJobRequest request)
                {
                    return service.StartBatchJob(request);
                }).Response;
        }
        
        public bool StopBatchJob(int id)
        {
            // The service's boolean Response is returned unchanged, with no conversion step.
            return Execute<WcfBatchService.StopBatchJobRequest, WcfBatchService.StopBatchJobResponse>
            (
                delegate(WcfBatchService.StopBatchJobRequest request) 
                {
                    request.Id = id;
                }, delegate(IWcfBatchService service, WcfBatchService.StopBatchJobRequest request)
                {
                    return service.StopBatchJob(request);
                }).Response;
        }
        
        public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfosByStateRequest, WcfBatchService.GetBatchTaskInfosByStateResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfosByStateRequest request) 
                {
                    // The CRM BatchTaskState value is mapped to its Services84 counterpart because
                    // the request's State field uses the wire-side type.
                    request.State = BatchTaskStateConverter.ToServices84(state);
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByStateRequest request)
                {
                    return service.GetBatchTaskInfosByState(request);
                }).Response);
        }
        
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.UpdateBatchTaskRequest, WcfBatchService.UpdateBatchTaskResponse>
            (
                delegate(WcfBatchService.UpdateBatchTaskRequest request) 
                {
                    // This call converts in both directions: the argument goes out through
                    // ToServices84 and the reply comes back through FromServices84. Callers should
                    // therefore use the returned task, which is built from the service's reply,
                    // rather than the object they passed in.
                    request.BatchTaskInfo = BatchTaskInfoConverter.ToServices84(batchTaskInfo);
                }, delegate(IWcfBatchService service, WcfBatchService.UpdateBatchTaskRequest request)
                {
                    return service.UpdateBatchTask(request);
                }).Response);
        }
        
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfosByNameAndStateRequest, WcfBatchService.GetBatchTaskInfosByNameAndStateResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request) 
                {
                    request.Name = name;
                    // Name is passed without trimming or null checks, and the state is converted
                    // just as in GetBatchTaskInfosByState.
                    request.State = BatchTaskStateConverter.ToServices84(state);
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request)
                {
                    return service.GetBatchTaskInfosByNameAndState(request);
                }).Response);
        }
        
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest, WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request) 
                {
                    request.Name = name;
                    // Both the name and the raw associate id array are placed on the request by a
                    // single fill delegate.
                    request.AssociateIds = associateIds;
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request)
                {
                    return service.GetBatchTaskInfosByNameAndAssociates(request);
                }).Response);
        }
        
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices84(Execute<WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest, WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse>
            (
                delegate(WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request) 
                {
                    request.AssociateIds = associateIds;
                    // Each assignment writes a separate request field, so their order has no
                    // effect.
                    request.State = BatchTaskStateConverter.ToServices84(state);
                }, delegate(IWcfBatchService service, WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request)
                {
                    return service.GetBatchTaskInfosByAssociatesAndState(request);
                }).Response);
        }
        
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            // The object returned by Execute is discarded, so the method reports nothing back. Any
            // failure can reach the caller only as an exception.
            Execute<WcfBatchService.DeleteBatchTasksRequest, WcfBatchService.DeleteBatchTasksResponse>
            (
                delegate(WcfBatchService.DeleteBatchTasksRequest request) 
                {
                    request.BatchTaskIds = batchTaskIds;
                }, delegate(IWcfBatchService service, WcfBatchService.DeleteBatchTasksRequest request)
                {
                    return service.DeleteBatchTasks(request);
                });
        }
        
        public void DeleteBatchTask(int batchTaskId)
        {
            // This mirrors DeleteBatchTasks for a single id set on BatchTaskId, and its response
            // is likewise ignored.
            Execute<WcfBatchService.DeleteBatchTaskRequest, WcfBatchService.DeleteBatchTaskResponse>
            (
                delegate(WcfBatchService.DeleteBatchTaskRequest request) 
                {
                    request.BatchTaskId = batchTaskId;
                }, delegate(IWcfBatchService service, WcfBatchService.DeleteBatchTaskRequest request)
                {
                    return service.DeleteBatchTask(request);
                });
        }
    }
}
