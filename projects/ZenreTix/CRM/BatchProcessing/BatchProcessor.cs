using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Provides information about the jobs to run on the batch server
    /// </summary>
    public class BatchProcessor
    {

        #region BatchProcessor implementation

        

        /// <summary>
        /// Gets the batch tasks that should be started on the CRM Server
        /// </summary>
        /// <param name="maxTasks">Maximal number of tasks to get</param>
        /// <returns></returns>
        public static BatchTaskInfo[] GetTasksToRun(int maxTasks)
        {
            // Fetches every task in the New state, i.e. waiting to be started; the -1 is passed
            // through to BatchData as the first argument.
            BatchTaskInfo[] tasksToRun = BatchData.GetBatchTasks(-1, BatchTaskState.New);
            // A maxTasks of -1 means no limit. Otherwise only the first maxTasks entries are kept,
            // so with 10 queued tasks and maxTasks 4 the first 4 are returned.
            if (maxTasks != -1 && tasksToRun.Length > maxTasks)
            {
                BatchTaskInfo[] scaled = new BatchTaskInfo[maxTasks];
                for (int i = 0; i < maxTasks; i++)
                    scaled[i] = tasksToRun[i];
                return scaled;
            }

            return tasksToRun;
        }
        #endregion

    }
}
