namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for starting, stopping and monitoring predefined batch tasks.
    /// </summary>
    [Reflection.Agent("Batch Agent",
                       "Interface for the Batch Agent. Start, stop and monitor predefined batch tasks")]
    public interface IBatchAgent : IAgent
    {
        BatchTaskInfo GetBatchTaskInfo(int id);
        BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds);

        /// <summary>
        /// Returns the id of the started task, usable with GetBatchTaskInfo and StopBatchJob.
        /// </summary>
        int StartBatchJob(BatchTaskInfo batchTaskInfo);

        /// <summary>
        /// The result reports whether the stop request succeeded.
        /// </summary>
        bool StopBatchJob(int id);
        BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Data.BatchTaskState state);
        BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo);
        BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Data.BatchTaskState state);
        BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds);
        BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Data.BatchTaskState state);

        /// <summary>
        /// Removes several tasks in one call; DeleteBatchTask removes one.
        /// </summary>
        void DeleteBatchTasks(int[] batchTaskIds);
        void DeleteBatchTask(int batchTaskId);
    }
}
