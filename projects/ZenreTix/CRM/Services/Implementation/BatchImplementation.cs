/*
 * Batch task service calls that mostly pass straight through to BatchData. The lookups by
 * associates pass BatchTaskState.Unknown as the state argument. StopBatchJob first checks the
 * in-memory BatchTaskFactory and falls back to the stored record.
 */
using System;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation
{
    class BatchImplementation
    {

        public static BatchTaskInfo GetBatchTaskInfo(int id)
        {
            return BatchData.GetBatchTaskInfo(id);
        }

        public static BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
        {
            return BatchData.GetBatchTasks(associateIds, BatchTaskState.Unknown);
        }

        public static int StartBatchJob(BatchTaskInfo batchTaskInfo)
        {
            // Starting a job means saving its task info, and the int that SaveBatchTaskInfo
            // returns is handed back to the caller.
            return BatchData.SaveBatchTaskInfo(batchTaskInfo);
        }

        /// <summary>
        /// A task known to the current factory is ended directly. Otherwise the stored record is
        /// loaded and, if it exists, marked Stopped. The method returns false only when neither
        /// case applies.
        /// </summary>
        public static bool StopBatchJob(int id)
        {
            BatchTaskFactory cachedBatches = BatchTaskFactory.GetCurrent();
            BatchTaskInfo batchTaskInfo = cachedBatches.GetTaskInfo(id);
            if (batchTaskInfo != null)
            {
                cachedBatches.EndTask(id);
                return true;
            }

            batchTaskInfo = BatchData.GetBatchTaskInfo(id);
            // An Id of 0 in the loaded record is treated as no stored task with that id.
            if (batchTaskInfo.Id != 0)
            {
                BatchData.SetBatchTaskInfoState(batchTaskInfo, BatchTaskState.Stopped);
                return true;
            }

            return false;
        }

        public static BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
        {
            return BatchData.GetUserBatchTasks(state);
        }

        public static BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
        {
            return BatchData.UpdateBatchTask(batchTaskInfo);
        }

        public static BatchTaskInfo[] GetBatchTaskInfosByNameAndState(string name, BatchTaskState state)
        {
            return BatchData.GetUserBatchTasks(name, state);
        }

        public static BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(string name, int[] associateIds)
        {
            // Passing DateTime.MinValue and DateTime.MaxValue as the date bounds covers the full
            // range of DateTime values.
            return BatchData.GetBatchTasks(name, associateIds, BatchTaskState.Unknown, DateTime.MinValue, DateTime.MaxValue);
        }

        public static BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
        {
            return BatchData.GetBatchTasks(associateIds, state);
        }

        public static void DeleteBatchTasks(int[] batchTaskIds)
        {
            BatchData.DeleteBatchTasks(batchTaskIds);
        }

		public static void DeleteBatchTask(int batchTaskId)
		{
			// Wraps the single id in a one-element array so the bulk delete can be reused.
			BatchData.DeleteBatchTasks(new []{batchTaskId});
		}
    }
}
