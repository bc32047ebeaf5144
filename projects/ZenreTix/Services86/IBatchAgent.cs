namespace ZenreTix.Services86
{
    [Agent("Batch Agent", "Interface for the Batch Agent. Start, stop and monitor predefined batch tasks")]
    public interface IBatchAgent : IAgent
    {
        ZenreTix.Services86.BatchTaskInfo GetBatchTaskInfo(int id);
        ZenreTix.Services86.BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds);
        int StartBatchJob(ZenreTix.Services86.BatchTaskInfo batchTaskInfo);
        bool StopBatchJob(int id);
        ZenreTix.Services86.BatchTaskInfo[] GetBatchTaskInfosByState(ZenreTix.Services86.BatchTaskState state);
        ZenreTix.Services86.BatchTaskInfo UpdateBatchTask(ZenreTix.Services86.BatchTaskInfo batchTaskInfo);
        ZenreTix.Services86.BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, ZenreTix.Services86.BatchTaskState state);
        ZenreTix.Services86.BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds);
        ZenreTix.Services86.BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, ZenreTix.Services86.BatchTaskState state);
        void DeleteBatchTasks(int[] batchTaskIds);
        void DeleteBatchTask(int batchTaskId);
    }
}
