/*
 * Implements IBatchTask for use inside plugins; all four members (both StartTask overloads,
 * GetTaskInfo and EndTask) throw rather than return, so no task can be started, queried or ended
 * through this class.
 */
using System;
using ZenreTix.Services;
using ZenreTix.Factory;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.BatchProcessing
{
    /// <summary>
    /// Facade class for IBatchTask to be used inside plugins
    /// </summary>
    public class BatchTaskFacade : IBatchTask
	{
		#region IBatchTask Members

		public BatchTaskInfo StartTask(int id, string name, string context, BatchTaskStatusChanged onBatchTaskStatusChanged)
		{
			// The thrown type is plain System.Exception, not NotImplementedException, so handlers
			// that catch only the latter will not catch it.
			throw new Exception("The method or operation is not implemented.");
		}

		public BatchTaskInfo StartTask(BatchTaskInfo batchTaskInfo, string context, BatchTaskStatusChanged onBatchTaskStatusChanged)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public BatchTaskInfo GetTaskInfo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void EndTask()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
		
	}
}
