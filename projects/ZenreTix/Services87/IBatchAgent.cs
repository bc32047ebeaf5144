namespace ZenreTix.Services87
{
    [Agent("Batch Agent", "Interface for the Batch Agent. Start, stop and monitor predefined batch tasks")]
    public interface IBatchAgent : IAgent
    {
        ZenreTix.Services87.BatchTaskInfo GetBatchTaskInfo(int id);
        ZenreTix.Services87.BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds);
        int StartBatchJob(ZenreTix.Services87.BatchTaskInfo batchTaskInfo);
        bool StopBatchJob(int id);
        ZenreTix.Services87.BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Services87.BatchTaskState state);
        ZenreTix.Services87.BatchTaskInfo UpdateBatchTask(ZenreTix.Services87.BatchTaskInfo batchTaskInfo);
        ZenreTix.Services87.BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Services87.BatchTaskState state);
        ZenreTix.Services87.BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds);
        ZenreTix.Services87.BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Services87.BatchTaskState state);
        void DeleteBatchTasks(int[] batchTaskIds);
        void DeleteBatchTask(int batchTaskId);
    }
}
