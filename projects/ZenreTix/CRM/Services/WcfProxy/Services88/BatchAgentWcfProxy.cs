/*
 * Implements IBatchAgent by forwarding each call to the Services88 IWcfBatchService contract.
 * Every method follows one pattern: it passes the inherited Execute two delegates, one that copies
 * the arguments onto the typed request object that Execute supplies and one that calls the
 * matching service operation with that request. The method then reads the Response property of the
 * returned reply. When the reply carries batch task types, the method converts it back with
 * BatchTaskInfoConverter.FromServices88. BatchTaskInfo and BatchTaskState arguments are turned
 * into their Services88 forms inside the first delegate, before the request is sent.
 */
using ZenreTix.CRM.Services.Reflection;
using SoWcfClient = ZenreTix.CRM.Services.WcfProxy.Services88.SoWcfClient<ZenreTix.Services88.Wcf.IWcfBatchService>;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this class with IBatchAgent and the Services88 agent version; its type
    /// comes from the imported Reflection namespace.
    /// </summary>
    [AgentRemote(typeof(IBatchAgent), ServiceAgentVersion.Services88)]
    public class BatchAgentWcfProxy : SoWcfClient, IBatchAgent
    {
        /// <summary>
        /// Fetches one task by id and turns the Services88 reply object into the local
        /// BatchTaskInfo type.
        /// </summary>
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoRequest request)
                {
                    // The request is created outside this delegate, which only sets the id field
                    // on it.
                    request.Id = id;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfoRequest request)
                {
                    return service.GetBatchTaskInfo(request);
                }).Response);

        }

        /// <summary>
        /// The associate id array is placed on the request as given, with no check for null or
        /// empty input here; the reply array goes through the array overload of FromServices88.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request)
                {
                    request.AssociateIds = associateIds;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesRequest request)
                {
                    return service.GetBatchTaskInfosByAssociates(request);
                }).Response);

        }

        /// <summary>
        /// Conversion to the Services88 type happens inside the fill delegate, so it runs only when
        /// Execute invokes that delegate; the int Response is returned without conversion.
        /// </summary>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobRequest request)
                {
                    request.BatchTaskInfo = ZenreTix.Services88.Converters.BatchTaskInfoConverter.ToServices88(batchTaskInfo);
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.StartBatchJobRequest request)
                {
                    return service.StartBatchJob(request);
                }).Response;

        }

        /// <summary>
        /// The bool Response from the service is passed straight back to the caller.
        /// </summary>
        public bool StopBatchJob(int id)
        {
            return Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobRequest request)
                {
                    request.Id = id;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.StopBatchJobRequest request)
                {
                    return service.StopBatchJob(request);
                }).Response;
        }

        /// <summary>
        /// The local ZenreTix.Data.BatchTaskState cannot go on the request directly and is mapped
        /// with BatchTaskStateConverter first.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Data.BatchTaskState state)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request)
                {
                    request.State = ZenreTix.Services88.Converters.BatchTaskStateConverter.ToServices88(state);
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByStateRequest request)
                {
                    return service.GetBatchTaskInfosByState(request);
                }).Response);
        }

        /// <summary>
        /// Conversion runs in both directions: the argument is sent as a Services88 object, and the
        /// value returned to the caller is built from the server's reply rather than taken from the
        /// argument.
        /// </summary>
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskRequest request)
                {
                    request.BatchTaskInfo = ZenreTix.Services88.Converters.BatchTaskInfoConverter.ToServices88(batchTaskInfo);
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.UpdateBatchTaskRequest request)
                {
                    return service.UpdateBatchTask(request);
                }).Response);
        }

        /// <summary>
        /// Both filters travel on a single request, so the service receives name and state together
        /// in one call.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Data.BatchTaskState state)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request)
                {
                    // The name is copied as given; only the state needs converting.
                    request.Name = name;
                    request.State = ZenreTix.Services88.Converters.BatchTaskStateConverter.ToServices88(state);
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndStateRequest request)
                {
                    return service.GetBatchTaskInfosByNameAndState(request);
                }).Response);
        }

        /// <summary>
        /// The name and the associate id array are both placed unconverted on one request.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request)
                {
                    request.Name = name;
                    request.AssociateIds = associateIds;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByNameAndAssociatesRequest request)
                {
                    return service.GetBatchTaskInfosByNameAndAssociates(request);
                }).Response);

        }

        /// <summary>
        /// Associate ids go through unchanged, while the state is mapped to its Services88 value.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Data.BatchTaskState state)
        {
            return ZenreTix.Services88.Converters.BatchTaskInfoConverter.FromServices88(Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request)
                {
                    request.AssociateIds = associateIds;
                    request.State = ZenreTix.Services88.Converters.BatchTaskStateConverter.ToServices88(state);
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.GetBatchTaskInfosByAssociatesAndStateRequest request)
                {
                    return service.GetBatchTaskInfosByAssociatesAndState(request);
                }).Response);
        }

        /// <summary>
        /// The result of Execute is discarded, but the second delegate must still return the
        /// service reply because Execute takes a value-returning delegate.
        /// </summary>
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksRequest request)
                {
                    request.BatchTaskIds = batchTaskIds;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTasksRequest request)
                {
                    return service.DeleteBatchTasks(request);
                });
        }

        /// <summary>
        /// This is the single-id form of DeleteBatchTasks; like that method, it ignores the reply
        /// that Execute returns.
        /// </summary>
        public void DeleteBatchTask(int batchTaskId)
        {
            Execute(
                delegate(ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskRequest request)
                {
                    request.BatchTaskId = batchTaskId;
                },
                delegate(ZenreTix.Services88.Wcf.IWcfBatchService service, ZenreTix.Services88.Wcf.WcfBatchService.DeleteBatchTaskRequest request)
                {
                    return service.DeleteBatchTask(request);
                }
            );
        }
    }
}
