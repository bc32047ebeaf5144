/*
 * Saves a new batch task row and, when the batch service is set to run tasks in process, starts it
 * right away on a spawned thread through the batch task factory. The task is reloaded by id before
 * starting, so the thread receives a full BatchTaskInfo with its name and parameter dictionary.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Default batch task initilizer intended for server system use.
    /// </summary>
    [BatchTaskInitializer("DefaultBatchTaskInitializer", int.MaxValue)]
    public class DefaultBatchTaskInitializer: IBatchTaskInitializer
    {
        public virtual void SaveAndInit(BatchTaskRow row)
        {
            // In-process mode resets the state to New before saving; otherwise the row is saved as
            // it arrives.
            if (ConfigFile.BatchService.RunTasksInProcess)
            {
                row.State = (int)BatchTaskState.New;
            }
            row.Save();
            if (ConfigFile.BatchService.RunTasksInProcess)
            {
                // Starting after Save ensures the row has its id, so StartNow can reload it.
                StartNow(row.BatchTaskId, row.Description);
            }
        }

        /// <summary>
        /// Starts a batchTask asynchronously
        /// </summary>
        /// <param name="id">thr batchtask id</param>
        /// <param name="description">the batch task description</param>
        protected virtual void StartNow(int id, string description)
        {
            BatchTaskInfo batchTaskInfo = BatchData.GetBatchTaskInfo(id);
            ThreadManager.SpawnThread<BatchTaskInfo>(StartAndForgetBatchTask, batchTaskInfo, "Task #" + id, true, false, false);
        }

        /// <summary>
        /// A batch task process intended to be run asynchronously
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="batchTaskInfo"></param>
        protected virtual void StartAndForgetBatchTask(AsyncContext cn, BatchTaskInfo batchTaskInfo)
        {
            BatchTaskFactory.GetCurrent().StartTask(batchTaskInfo, "Netserver");
        }
    }
}
