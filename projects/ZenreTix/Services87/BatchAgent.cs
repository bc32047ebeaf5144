/*
 * Forwards batch task queries and control calls to the CRM IBatchAgent held as InnerAgent.
 * BatchTaskInfo values are converted with BatchTaskInfoConverter in both directions, and
 * BatchTaskState values with BatchTaskStateConverter on the way in. Ids, names, booleans and
 * counts pass through unchanged, and the class holds no state between calls.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    public class BatchAgent : AgentBase<ZenreTix.CRM.Services.IBatchAgent>, ZenreTix.Services87.IBatchAgent
    {
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            ZenreTix.CRM.Services.BatchTaskInfo result = InnerAgent.GetBatchTaskInfo(id);
            // The converter is written with its full namespace although the using directive
            // imports it; it is the same converter the short form would reach.
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            ZenreTix.CRM.Services.BatchTaskInfo[] result = InnerAgent.GetBatchTaskInfosByAssociates(associateIds);
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// The task description is converted to the CRM type before starting; the int the inner
        /// agent returns comes back unchanged.
        /// </summary>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            return InnerAgent.StartBatchJob(ZenreTix.Services87.Converters.BatchTaskInfoConverter.FromServices87(batchTaskInfo));
        }

        public bool StopBatchJob(int id)
        {
            return InnerAgent.StopBatchJob(id);
        }

        /// <summary>
        /// The state filter goes through BatchTaskStateConverter on the way in, and matching tasks
        /// come back through BatchTaskInfoConverter.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            ZenreTix.CRM.Services.BatchTaskInfo[] result = InnerAgent.GetBatchTaskInfosByState(ZenreTix.Services87.Converters.BatchTaskStateConverter.FromServices87(state));
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// The task is converted in, and the inner agent's returned task is converted out, so the
        /// result is a different object from the argument and reflects what the inner agent
        /// reports.
        /// </summary>
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            ZenreTix.CRM.Services.BatchTaskInfo result = InnerAgent.UpdateBatchTask(ZenreTix.Services87.Converters.BatchTaskInfoConverter.FromServices87(batchTaskInfo));
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// Filters combine name with state or with associate ids in the methods below; each
        /// non-state filter is forwarded as given.
        /// </summary>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            ZenreTix.CRM.Services.BatchTaskInfo[] result = InnerAgent.GetBatchTaskInfosByNameAndState(name, ZenreTix.Services87.Converters.BatchTaskStateConverter.FromServices87(state));
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            ZenreTix.CRM.Services.BatchTaskInfo[] result = InnerAgent.GetBatchTaskInfosByNameAndAssociates(name, associateIds);
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            ZenreTix.CRM.Services.BatchTaskInfo[] result = InnerAgent.GetBatchTaskInfosByAssociatesAndState(associateIds, ZenreTix.Services87.Converters.BatchTaskStateConverter.FromServices87(state));
            return ZenreTix.Services87.Converters.BatchTaskInfoConverter.ToServices87(result);
        }

        /// <summary>
        /// Deletion has a bulk and a single form, and both forward ids unchanged with no result.
        /// </summary>
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            InnerAgent.DeleteBatchTasks(batchTaskIds);
        }

        public void DeleteBatchTask(int batchTaskId)
        {
            InnerAgent.DeleteBatchTask(batchTaskId);
        }
    }
}
