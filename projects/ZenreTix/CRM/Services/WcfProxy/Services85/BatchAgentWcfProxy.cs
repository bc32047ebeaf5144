/*
 * Implements IBatchAgent as a client of the Services85 batch WCF service, with one
 * request/response exchange per method. Each method passes two delegates to the inherited Execute.
 * The first copies the arguments into a generated request object, converting BatchTaskInfo and
 * BatchTaskState values to their Services85 forms. The second hands that request to the matching
 * IWcfBatchService operation, and the response's Response value is returned, converted back to
 * local types where needed. The class itself keeps no fields, so calls share no state here; each
 * builds its own request.
 */
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf.WcfBatchService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute links this proxy to the IBatchAgent interface and the Services85 agent
    /// version. The base class is typed to IWcfBatchService, which fixes the service type the
    /// second delegate of every method receives.
    /// </summary>
    [Reflection.AgentRemote(typeof(IBatchAgent), Reflection.ServiceAgentVersion.Services85)]
    public class BatchAgentWcfProxy : ZenreTix.SoWcfClient<ZenreTix.Services85.Wcf.IWcfBatchService>, IBatchAgent
    {
        /// <summary>
        /// The Services85 object in the response goes through
        /// BatchTaskInfoConverter.FromServices85, so callers only ever see the local BatchTaskInfo
        /// type.
        /// </summary>
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfoRequest, GetBatchTaskInfoResponse>(
                    delegate (GetBatchTaskInfoRequest request)
                    {
                        request.Id = id;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfoRequest request)
                    {
                        return service.GetBatchTaskInfo(request);
                    }).Response);
        }
        /// <summary>
        /// The id array is placed on the request unchanged, so an empty or null array is sent as it
        /// is, and its meaning is left to the service.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfosByAssociatesRequest, GetBatchTaskInfosByAssociatesResponse>(
                    delegate (GetBatchTaskInfosByAssociatesRequest request)
                    {
                        request.AssociateIds = associateIds;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfosByAssociatesRequest request)
                    {
                        return service.GetBatchTaskInfosByAssociates(request);
                    }).Response);
        }
        /// <summary>
        /// The integer response is returned directly, with no conversion step, unlike the methods
        /// that return task objects.
        /// </summary>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            return Execute<StartBatchJobRequest, StartBatchJobResponse>(
                delegate (StartBatchJobRequest request)
                {
                    // This conversion runs only when Execute invokes the setup delegate, not
                    // before the call to Execute.
                    request.BatchTaskInfo = BatchTaskInfoConverter.ToServices85(batchTaskInfo);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, StartBatchJobRequest request)
                {
                    return service.StartBatchJob(request);
                }).Response;
        }
        /// <summary>
        /// The service's boolean answer for stopping the job with this id is returned as is.
        /// </summary>
        public bool StopBatchJob(int id)
        {
            return Execute<StopBatchJobRequest, StopBatchJobResponse>(
                delegate (StopBatchJobRequest request)
                {
                    request.Id = id;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, StopBatchJobRequest request)
                {
                    return service.StopBatchJob(request);
                }).Response;
        }

        /// <summary>
        /// The state enum crosses the boundary through BatchTaskStateConverter, while the result
        /// array comes back through BatchTaskInfoConverter. The other state filters below follow
        /// the same pattern.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfosByStateRequest, GetBatchTaskInfosByStateResponse>(
                    delegate (GetBatchTaskInfosByStateRequest request)
                    {
                        request.State = BatchTaskStateConverter.ToServices85(state);
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfosByStateRequest request)
                    {
                        return service.GetBatchTaskInfosByState(request);
                    }).Response);
        }

        /// <summary>
        /// The task is converted to Services85 form on the way out. The value returned is built
        /// from the service's response, not from the argument.
        /// </summary>
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<UpdateBatchTaskRequest, UpdateBatchTaskResponse>(
                    delegate (UpdateBatchTaskRequest request)
                    {
                        request.BatchTaskInfo = BatchTaskInfoConverter.ToServices85(batchTaskInfo);
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, UpdateBatchTaskRequest request)
                    {
                        return service.UpdateBatchTask(request);
                    }).Response);
        }

        /// <summary>
        /// The name and state filters travel in one request and are both set in the same setup
        /// delegate before the service call.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfosByNameAndStateRequest, GetBatchTaskInfosByNameAndStateResponse>(
                    delegate (GetBatchTaskInfosByNameAndStateRequest request)
                    {
                        request.Name = name;
                        request.State = BatchTaskStateConverter.ToServices85(state);
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfosByNameAndStateRequest request)
                    {
                        return service.GetBatchTaskInfosByNameAndState(request);
                    }).Response);
        }

        /// <summary>
        /// Name and associate ids are combined in a single request. The ids array is passed
        /// unchanged, as in GetBatchTaskInfosByAssociates.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfosByNameAndAssociatesRequest, GetBatchTaskInfosByNameAndAssociatesResponse>(
                    delegate (GetBatchTaskInfosByNameAndAssociatesRequest request)
                    {
                        request.Name = name;
                        request.AssociateIds = associateIds;
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfosByNameAndAssociatesRequest request)
                    {
                        return service.GetBatchTaskInfosByNameAndAssociates(request);
                    }).Response);
        }

        /// <summary>
        /// Associate ids and a converted state are combined in a single request. The result array
        /// is converted back like the other list queries.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            return BatchTaskInfoConverter.FromServices85(
                Execute<GetBatchTaskInfosByAssociatesAndStateRequest, GetBatchTaskInfosByAssociatesAndStateResponse>(
                    delegate (GetBatchTaskInfosByAssociatesAndStateRequest request)
                    {
                        request.AssociateIds = associateIds;
                        request.State = BatchTaskStateConverter.ToServices85(state);
                    },
                    delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, GetBatchTaskInfosByAssociatesAndStateRequest request)
                    {
                        return service.GetBatchTaskInfosByAssociatesAndState(request);
                    }).Response);
        }

        /// <summary>
        /// Several tasks are deleted in one request. The response object is never read, so nothing
        /// is returned once Execute returns.
        /// </summary>
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            Execute<DeleteBatchTasksRequest, DeleteBatchTasksResponse>(
                delegate (DeleteBatchTasksRequest request)
                {
                    request.BatchTaskIds = batchTaskIds;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, DeleteBatchTasksRequest request)
                {
                    return service.DeleteBatchTasks(request);
                });
        }

        /// <summary>
        /// Single-id counterpart of DeleteBatchTasks. It also discards the response.
        /// </summary>
        public void DeleteBatchTask(int batchTaskId)
        {
            Execute<DeleteBatchTaskRequest, DeleteBatchTaskResponse>(
                delegate (DeleteBatchTaskRequest request)
                {
                    request.BatchTaskId = batchTaskId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfBatchService service, DeleteBatchTaskRequest request)
                {
                    return service.DeleteBatchTask(request);
                });
        }
    }
}
