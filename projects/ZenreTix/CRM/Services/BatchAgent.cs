/*
 * Gives access to batch tasks. It looks up task info by id, by associate ids, by name and by
 * state, starts and stops jobs, updates task info, and deletes tasks one at a time or in bulk.
 * Every method forwards to the same-named method on InnerAgent from AgentBase<IBatchAgent> and
 * returns its result untouched, with no state or checks of its own.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    
    public class BatchAgent : AgentBase<IBatchAgent>, IBatchAgent
    {
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            return InnerAgent.GetBatchTaskInfo(id);
        }
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return InnerAgent.GetBatchTaskInfosByAssociates(associateIds);
        }
        /// <summary>
        /// The batchTaskInfo object is forwarded without validation, and the int from the inner
        /// agent is returned as is.
        /// </summary>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            return InnerAgent.StartBatchJob(batchTaskInfo);
        }
        /// <summary>
        /// Returns the inner agent's bool unchanged. This layer does not check what state the job
        /// with this id is in.
        /// </summary>
        public bool StopBatchJob(int id)
        {
            return InnerAgent.StopBatchJob(id);
        }
        public BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Data.BatchTaskState state)
        {
            return InnerAgent.GetBatchTaskInfosByState(state);
        }
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return InnerAgent.UpdateBatchTask(batchTaskInfo);
        }
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Data.BatchTaskState state)
        {
            return InnerAgent.GetBatchTaskInfosByNameAndState(name, state);
        }
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            return InnerAgent.GetBatchTaskInfosByNameAndAssociates(name, associateIds);
        }
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Data.BatchTaskState state)
        {
            return InnerAgent.GetBatchTaskInfosByAssociatesAndState(associateIds, state);
        }
        /// <summary>
        /// Array form of DeleteBatchTask. A null or empty array is not checked here and reaches the
        /// inner agent as given.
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
