using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Delegate which provides the plugins a way to communicate the
    /// progress of thier tasks to the BatchService's ProgressChange event
    /// </summary>
    /// <param name="taskInfo">Provide the BatchTaskInfo after any level of progress</param>
    public delegate void BatchTaskStatusChanged(BatchTaskInfo taskInfo);

    /// <summary>
    /// All batch service plugins implement this interface
    /// </summary>
    public interface IBatchTask:IPlugin
    {
        
        /// <summary>
        /// Called by the batch service when a plugin of the corrosponding name
        /// is selected for execution.
        /// </summary>
        /// <param name="id">Batch task id as assigned by the batch service</param>
        /// <param name="name">Name of the plugin</param>
        /// <param name="context">Context in which the batch service is executing</param>
        /// <param name="onBatchTaskStatusChanged">Callback for progress notification</param>
        BatchTaskInfo StartTask(int id, string name, 
            string context, BatchTaskStatusChanged onBatchTaskStatusChanged);

        /// <summary>
        /// Called by the batch service when a plugin of the corrosponding name
        /// is selected for execution.
        /// </summary>
        /// <param name="batchTaskInfo">BatchTaskInfo contains BatchTask database serialized as an intuitive object.</param>
        /// <param name="context">Context in which the batch service is executing</param>
        /// <param name="onBatchTaskStatusChanged">Callback for progress notification</param>
        BatchTaskInfo StartTask(BatchTaskInfo batchTaskInfo, 
            string context, BatchTaskStatusChanged onBatchTaskStatusChanged);

        /// <summary>
        /// Retrieve task information the batch service keeps about the executing plugin
        /// </summary>
        BatchTaskInfo GetTaskInfo();

        
        /// <summary>
        /// Call to forceful terminate the plugin. While some tasks like the maintenance loop only need
        /// to run quickly once, some take longer. This allows a plugins to end itself when it decides
        /// it is done with its task.
        /// </summary>
        void EndTask();
    }
}
