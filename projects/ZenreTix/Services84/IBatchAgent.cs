namespace ZenreTix.Services84
{
    [Agent("Batch Agent", "Interface for the Batch Agent. Start, stop and monitor predefined batch tasks")]
    public interface IBatchAgent : IAgent
    {
        ZenreTix.Services84.BatchTaskInfo GetBatchTaskInfo(int id);
        ZenreTix.Services84.BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds);
        int StartBatchJob(ZenreTix.Services84.BatchTaskInfo batchTaskInfo);
        bool StopBatchJob(int id);
        ZenreTix.Services84.BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Services84.BatchTaskState state);
        ZenreTix.Services84.BatchTaskInfo UpdateBatchTask(ZenreTix.Services84.BatchTaskInfo batchTaskInfo);
        ZenreTix.Services84.BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Services84.BatchTaskState state);
        ZenreTix.Services84.BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds);
        ZenreTix.Services84.BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Services84.BatchTaskState state);
        void DeleteBatchTasks(int[] batchTaskIds);
        void DeleteBatchTask(int batchTaskId);
    }
}
