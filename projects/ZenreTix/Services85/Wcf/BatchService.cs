/*
 * Exposes batch task records and job control through the inherited Execute, one BatchAgent call
 * per operation. Each lambda copies request fields into the agent call and wraps the returned
 * value in Response; only the delete operations return an empty response. Queries filter by id,
 * state, name and associate ids in various combinations, all passed through unchecked, so
 * validation and matching rules belong to the agent. The request is read inside the lambda, so no
 * field is touched unless Execute invokes it.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfBatchService: each operation runs on the versioned BatchAgent.
    /// </summary>
    public class BatchService : SoWcfService<ZenreTix.Services85.BatchAgent>, IWcfBatchService
    {
        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfoRequest request)
        {
            // Single lookup by Id; the agent's result is returned as is.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfoResponse { Response = agent.GetBatchTaskInfo(request.Id) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request)
        {
            // AssociateIds is forwarded as received, so an empty list or repeated ids reach the
            // agent unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse { Response = agent.GetBatchTaskInfosByAssociates(request.AssociateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(global::ZenreTix.Services85.Wcf.WcfBatchService.StartBatchJobRequest request)
        {
            // Starting a job returns a value from the agent, which Response carries back;
            // request.BatchTaskInfo itself is not returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.StartBatchJobResponse { Response = agent.StartBatchJob(request.BatchTaskInfo) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(global::ZenreTix.Services85.Wcf.WcfBatchService.StopBatchJobRequest request)
        {
            // StopBatchJob also returns the agent's result, unlike the delete operations, which
            // return empty responses.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.StopBatchJobResponse { Response = agent.StopBatchJob(request.Id) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request)
        {
            // Filters by State alone; combined filters are the Name and Associates variants below.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse { Response = agent.GetBatchTaskInfosByState(request.State) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(global::ZenreTix.Services85.Wcf.WcfBatchService.UpdateBatchTaskRequest request)
        {
            // Update passes the whole BatchTaskInfo and returns what the agent gives back.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.UpdateBatchTaskResponse { Response = agent.UpdateBatchTask(request.BatchTaskInfo) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request)
        {
            // Arguments go as Name then State; the agent method fixes this order.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse { Response = agent.GetBatchTaskInfosByNameAndState(request.Name, request.State) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request)
        {
            // Name comes before AssociateIds here, while the state variant below puts AssociateIds
            // first and State last.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse { Response = agent.GetBatchTaskInfosByNameAndAssociates(request.Name, request.AssociateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request)
        {
            // AssociateIds first, State second, matching the agent method's parameter order.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse { Response = agent.GetBatchTaskInfosByAssociatesAndState(request.AssociateIds, request.State) });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTasksRequest request)
        {
            // Bulk delete with BatchTaskIds; nothing is returned, so the caller cannot tell from
            // the response how many tasks were removed.
            return Execute(request, agent => { agent.DeleteBatchTasks(request.BatchTaskIds); return new global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTasksResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTaskRequest request)
        {
            // Single delete by BatchTaskId; like the bulk form, it returns an empty response.
            return Execute(request, agent => { agent.DeleteBatchTask(request.BatchTaskId); return new global::ZenreTix.Services85.Wcf.WcfBatchService.DeleteBatchTaskResponse(); });
        }
    }
}
