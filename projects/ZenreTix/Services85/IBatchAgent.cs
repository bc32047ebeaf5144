namespace ZenreTix.Services85
{
    [Agent("Batch Agent", "Interface for the Batch Agent. Start, stop and monitor predefined batch tasks")]
    public interface IBatchAgent : IAgent
    {
        ZenreTix.Services85.BatchTaskInfo GetBatchTaskInfo(int id);
        ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds);
        int StartBatchJob(ZenreTix.Services85.BatchTaskInfo batchTaskInfo);
        bool StopBatchJob(int id);
        ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Services85.BatchTaskState state);
        ZenreTix.Services85.BatchTaskInfo UpdateBatchTask(ZenreTix.Services85.BatchTaskInfo batchTaskInfo);
        ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Services85.BatchTaskState state);
        ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds);
        ZenreTix.Services85.BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Services85.BatchTaskState state);
        void DeleteBatchTasks(int[] batchTaskIds);
        void DeleteBatchTask(int batchTaskId);
    }
}
