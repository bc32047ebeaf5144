/*
 * Forwards batch task queries and the start, stop, update and delete calls to the inner batch
 * agent. BatchTaskInfo objects and BatchTaskState values are converted with their converters,
 * while ids, names and id arrays pass unchanged. The class declares no fields and keeps no record
 * of the tasks it starts.
 */
using ZenreTix.Services84.Converters;


namespace ZenreTix.Services84;

public class BatchAgent : AgentBase<ZenreTix.CRM.Services.IBatchAgent>, IBatchAgent, IAgent
{
    public BatchTaskInfo GetBatchTaskInfo(int id)
    {
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfo(id));
    }

    public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
    {
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfosByAssociates(associateIds));
    }

    public int StartBatchJob(BatchTaskInfo batchTaskInfo)
    {
        // The task info is converted, but the int that InnerAgent returns is passed back directly,
        // as is the bool from StopBatchJob.
        return this.InnerAgent.StartBatchJob(BatchTaskInfoConverter.FromServices84(batchTaskInfo));
    }

    public bool StopBatchJob(int id)
    {
        return this.InnerAgent.StopBatchJob(id);
    }

    public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
    {
        // The state is mapped into the inner enum before the call, and the filtering itself runs
        // in InnerAgent.
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfosByState(BatchTaskStateConverter.FromServices84(state)));
    }

    public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
    {
        // The update returns the converted task that InnerAgent hands back, so callers should use
        // it rather than the object they passed in.
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.UpdateBatchTask(BatchTaskInfoConverter.FromServices84(batchTaskInfo)));
    }

    public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
    {
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfosByNameAndState(name, BatchTaskStateConverter.FromServices84(state)));
    }

    public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
    {
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfosByNameAndAssociates(name, associateIds));
    }

    public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
    {
        return BatchTaskInfoConverter.ToServices84(this.InnerAgent.GetBatchTaskInfosByAssociatesAndState(associateIds, BatchTaskStateConverter.FromServices84(state)));
    }

    public void DeleteBatchTasks(int[] batchTaskIds)
    {
        // Both delete methods return nothing, so success is signalled only by the absence of an
        // exception.
        this.InnerAgent.DeleteBatchTasks(batchTaskIds);
    }

    public void DeleteBatchTask(int batchTaskId)
    {
        this.InnerAgent.DeleteBatchTask(batchTaskId);
    }
}
