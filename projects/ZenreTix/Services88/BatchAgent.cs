using ZenreTix.DCF.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the BatchService service.
    /// </summary>
    public class BatchAgent : AgentBase<ZenreTix.CRM.Services.IBatchAgent>, IBatchAgent
    {
        #region IBatchAgent Members

        /// <summary>
        /// Gets a BatchTaskInfo with the given id.
        /// </summary>
        /// <param name="id">Task identification number.</param>
        /// <returns>The task info.</returns>
        public BatchTaskInfo GetBatchTaskInfo(int id)
        {
            // The task info is converted to the older contract type.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfo(id));
        }

        /// <summary>
        /// Gets all available tasks associated with the given associates.
        /// </summary>
        /// <param name="associateIds">The associate identities to search for.</param>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            // Tasks for all given associates are returned as one converted array.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfosByAssociates(associateIds));
        }

        /// <summary>
        /// Start the specified batchjob.
        /// </summary>
        /// <param name="batchTaskInfo">The batch task info for the job.</param>
        /// <returns>The id given to the new job. 0 if fails.</returns>
        public int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            // The task info is converted before starting; a return of 0 means the job was not
            // started, so callers should check it before using the id.
            return InnerAgent.StartBatchJob(BatchTaskInfoConverter.FromServices88(batchTaskInfo));
        }

        /// <summary>
        /// Stops the given job.
        /// </summary>
        /// <param name="id">Task identification number.</param>
        /// <returns>True if success, false otherwhise.</returns>
        public bool StopBatchJob(int id)
        {
            // Returns false rather than throwing when the job cannot be stopped.
            return InnerAgent.StopBatchJob(id);
        }

        /// <summary>
        /// Returns batch tasks info's with the given batch task state.
        /// </summary>
        /// <param name="state">The batch task state to look up.</param>
        /// <returns>A collection of updated batch task info's.</returns>
        public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            // The state enum is converted to the inner enum first, so a value the converter cannot
            // map never reaches the query.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfosByState(BatchTaskStateConverter.FromServices88(state)));
        }

        /// <summary>
        /// Updates a batch tasks' batch info instance.
        /// </summary>
        /// <param name="batchTaskInfo">The batch task info.</param>
        /// <returns>The updated batch task info.</returns>
        public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            // Converted in both directions; the caller gets the updated info as the inner agent
            // stored it.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.UpdateBatchTask(BatchTaskInfoConverter.FromServices88(batchTaskInfo)));
        }

        /// <summary>
        /// Gets all batch tasks' batch-task info instances by the given name and state.
        /// </summary>
        /// <param name="name">The name of the batch task.</param>
        /// <param name="state">The batch tasks state.</param>
        /// <returns>Collection of batch-task-infos, empty collection if none is found.</returns>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            // An empty array, not null, means no match.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfosByNameAndState(name, BatchTaskStateConverter.FromServices88(state)));
        }

        /// <summary>
        /// Gets all batch tasks' batch-task info instance given name and associates.
        /// </summary>
        /// <param name="name">The name of the batch tasks.</param>
        /// <param name="associateIds">The associate ids.</param>
        /// <returns>Collection of batch-task-infos.</returns>
        public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            // Filters by name and associate ids; the result is converted as an array.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfosByNameAndAssociates(name, associateIds));
        }

        /// <summary>
        /// Gets all batch tasks' batch-task info instance given associates and state.
        /// </summary>
        /// <param name="associateIds">The associate ids.</param>
        /// <param name="state">The batch tasks state.</param>
        /// <returns>Collection of batch-task-infos.</returns>
        public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            // The state is converted before the query, as in the other state filters.
            return BatchTaskInfoConverter.ToServices88(InnerAgent.GetBatchTaskInfosByAssociatesAndState(associateIds, BatchTaskStateConverter.FromServices88(state)));
        }

        /// <summary>
        /// Deletes the specified batchtasks if possible.
        /// </summary>
        /// <param name="batchTaskIds">The batchtasks ids.</param>
        public void DeleteBatchTasks(int[] batchTaskIds)
        {
            // Tasks that cannot be deleted are left in place.
            InnerAgent.DeleteBatchTasks(batchTaskIds);
        }

        /// <summary>
        /// Deletes the specified batchtask if possible.
        /// </summary>
        /// <param name="batchTaskId">The batchtask ID.</param>
        public void DeleteBatchTask(int batchTaskId)
        {
            // Single-id form of the batch delete.
            InnerAgent.DeleteBatchTask(batchTaskId);
        }
        #endregion
    }
}
