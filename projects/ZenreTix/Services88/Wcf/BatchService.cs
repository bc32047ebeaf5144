/*
 * Turns each batch-task service operation into a call on BatchAgent: every method hands its
 * request to the inherited Execute helper together with a lambda, and Execute supplies the agent
 * instance the lambda works on. The lambda reads fields from the captured request, calls the
 * matching agent method and wraps the agent's result in the Response property of a new response
 * object. No fields are declared, so operations share no state in this class and may be called in
 * any order.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfBatchService: each operation runs on the versioned BatchAgent.
    /// </summary>
    public class BatchService : SoWcfService<ZenreTix.Services88.BatchAgent>, IWcfBatchService
    {
        /// <summary>
        /// The lambda captures request instead of copying Id up front, so Id is read only when
        /// Execute invokes the lambda; if that happens with a null request, the property read
        /// throws a NullReferenceException inside the lambda.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoResponse GetBatchTaskInfo(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoResponse { Response = agent.GetBatchTaskInfo(request.Id) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse GetBatchTaskInfosByAssociates(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesResponse { Response = agent.GetBatchTaskInfosByAssociates(request.AssociateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobResponse StartBatchJob(global::ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobRequest request)
        {
            // The whole BatchTaskInfo object is forwarded without mapping, and whatever
            // StartBatchJob returns is placed in Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobResponse { Response = agent.StartBatchJob(request.BatchTaskInfo) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobResponse StopBatchJob(global::ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobResponse { Response = agent.StopBatchJob(request.Id) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse GetBatchTaskInfosByState(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateResponse { Response = agent.GetBatchTaskInfosByState(request.State) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskResponse UpdateBatchTask(global::ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskRequest request)
        {
            // UpdateBatchTask reads the same BatchTaskInfo property as StartBatchJob, and its
            // agent result likewise goes into Response with no conversion in this layer.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskResponse { Response = agent.UpdateBatchTask(request.BatchTaskInfo) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse GetBatchTaskInfosByNameAndState(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request)
        {
            // Name and State go to the agent positionally in that order; reordering them would
            // hand each value to the other parameter, and the compiler catches that only if their
            // types differ.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateResponse { Response = agent.GetBatchTaskInfosByNameAndState(request.Name, request.State) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse GetBatchTaskInfosByNameAndAssociates(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesResponse { Response = agent.GetBatchTaskInfosByNameAndAssociates(request.Name, request.AssociateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse GetBatchTaskInfosByAssociatesAndState(global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateResponse { Response = agent.GetBatchTaskInfosByAssociatesAndState(request.AssociateIds, request.State) });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksResponse DeleteBatchTasks(global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksRequest request)
        {
            // DeleteBatchTasks returns nothing, so a statement lambda is used: it calls the agent
            // first and then returns an empty response. If the agent call throws, the return is
            // never reached, so the empty response is built only after the deletion call has
            // returned.
            return Execute(request, agent => { agent.DeleteBatchTasks(request.BatchTaskIds); return new global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskResponse DeleteBatchTask(global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskRequest request)
        {
            // Same two-step pattern for a single BatchTaskId; this response type is separate from
            // DeleteBatchTasksResponse, though this code sets nothing on either.
            return Execute(request, agent => { agent.DeleteBatchTask(request.BatchTaskId); return new global::ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskResponse(); });
        }
    }
}
