namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - BatchAgent
/// 
/// Contains methods to work with the ZenreTix batch job system.
/// </summary>
public class BatchAgent : AgentBase<CRM.Services.IBatchAgent>, IBatchAgent
{
    #region Member Methods

    /// <summary>
    /// Get information that is relevant about a batch task
    /// </summary>
    /// <param name="id">The batch task id</param>
    /// <returns>information on the batch task</returns>
    public BatchTaskInfo GetBatchTaskInfo ( int id )
    {
        // Each BatchAgent method converts task infos and states in both directions. Ids and names
        // are passed on unchanged.
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfo ( id ) );
    }

    /// <summary>
    /// Get information that is relevant to a set of batch task ids
    /// </summary>
    /// <param name="associateIds">The associate id</param>
    /// <returns>information on the batch task</returns>
    public BatchTaskInfo[] GetBatchTaskInfosByAssociates ( int[] associateIds )
    {
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfosByAssociates ( associateIds ) );
    }

    /// <summary>
    /// Starts a ZenreTix batch job programatically.
    /// </summary>
    /// <param name="batchTaskInfo">information on the batch task</param>
    /// <returns>batchtask id</returns>
    public int StartBatchJob ( BatchTaskInfo batchTaskInfo )
    {
        // The task info is converted before the start. The returned int is the id of the new task,
        // as given by the inner agent.
        return InnerAgent.StartBatchJob ( Converters.BatchTaskInfoConverter.FromServices86 ( batchTaskInfo ) );
    }

    /// <summary>
    /// Cancel a batch job given the task id
    /// </summary>
    /// <param name="id">the id of the batch task</param>
    /// <returns>true if the batch job is successfully stopped</returns>
    public bool StopBatchJob ( int id )
    {
        // Returns the inner agent's success flag; a false result is not turned into an exception
        // here.
        return InnerAgent.StopBatchJob ( id );
    }

    /// <summary>
    /// Gets an array of batch task where their state is equal
    /// with the given.
    /// </summary>
    /// <param name="state">the batchtask state</param>
    /// <returns>an array of batch task info</returns>
    public BatchTaskInfo[] GetBatchTaskInfosByState ( BatchTaskState state )
    {
        // The state enum is converted to the inner enum before filtering, so a state with no inner
        // counterpart depends on how the converter handles it.
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfosByState ( Converters.BatchTaskStateConverter.FromServices86 ( state ) ) );
    }

    /// <summary>
    /// Update a batch task
    /// </summary>
    /// <param name="batchTaskInfo">a batch task</param>
    /// <returns>the saved batch task</returns>
    public BatchTaskInfo UpdateBatchTask ( BatchTaskInfo batchTaskInfo )
    {
        // The caller should use the returned task, not the one passed in, since the inner agent
        // returns the saved state.
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.UpdateBatchTask ( Converters.BatchTaskInfoConverter.FromServices86 ( batchTaskInfo ) ) );
    }

    /// <summary>
    /// Get a set of batch tasks
    /// </summary>
    /// <param name="name">the name of the batch task</param>
    /// <param name="state">the state of the batch task</param>
    /// <returns>an array of batch tasks</returns>
    public BatchTaskInfo[] GetBatchTaskInfosByNameAndState ( string name , BatchTaskState state )
    {
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfosByNameAndState ( name, Converters.BatchTaskStateConverter.FromServices86 ( state ) ) );
    }

    /// <summary>
    /// Get a set of batch tasks
    /// </summary>
    /// <param name="name">the name of the batch task</param>
    /// <param name="associateIds">the id of the associates for the batch task</param>
    /// <returns>an array of batch tasks</returns>
    public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates ( string name , int[] associateIds )
    {
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfosByNameAndAssociates ( name, associateIds ) );
    }

    /// <summary>
    /// Get a set of batch tasks
    /// </summary>
    /// <param name="associateIds">the id of the associates for the batch task</param>
    /// <param name="state">the state of the batch task</param>
    /// <returns>an array of batch tasks</returns>
    public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState ( int[] associateIds , BatchTaskState state )
    {
        return Converters.BatchTaskInfoConverter.ToServices86 ( InnerAgent.GetBatchTaskInfosByAssociatesAndState ( associateIds, Converters.BatchTaskStateConverter.FromServices86 ( state ) ) );
    }

    /// <summary>
    /// Deletes batch tasks
    /// </summary>
    /// <param name="batchTaskIds">the ids of the batch tasks to delete.</param>
    public void DeleteBatchTasks ( int[] batchTaskIds )
    {
        // Deletes several tasks in a single inner call; DeleteBatchTask handles just one id.
        InnerAgent.DeleteBatchTasks ( batchTaskIds );
    }

    /// <summary>
    /// Deletes a batch task
    /// </summary>
    /// <param name="batchTaskId">batchTaskId</param>
    public void DeleteBatchTask ( int batchTaskId )
    {
        InnerAgent.DeleteBatchTask ( batchTaskId );
    }
    #endregion Methods
}
