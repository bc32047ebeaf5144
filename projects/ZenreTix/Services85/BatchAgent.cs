/*
 * Forwards batch task queries, starts, stops, updates and deletions to an inner CRM.Services batch
 * agent. BatchTaskInfo values are converted in both directions, and BatchTaskState filters are
 * converted before the query. Ids, names and associate id arrays pass through unchanged.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	public class BatchAgent : AgentBase<ZenreTix.CRM.Services.IBatchAgent>, IBatchAgent, IAgent
	{
		public BatchTaskInfo GetBatchTaskInfo(int id)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfo(id));
		}
		public BatchTaskInfo[] GetBatchTaskInfosByAssociates(int[] associateIds)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfosByAssociates(associateIds));
		}
		/// <summary>
		/// The task info is converted on the way in, and the int returned by the inner agent comes
		/// back unchanged.
		/// </summary>
		public int StartBatchJob(BatchTaskInfo batchTaskInfo)
		{
			return base.InnerAgent.StartBatchJob(BatchTaskInfoConverter.FromServices85(batchTaskInfo));
		}
		public bool StopBatchJob(int id)
		{
			return base.InnerAgent.StopBatchJob(id);
		}
		/// <summary>
		/// The state enum must be converted with BatchTaskStateConverter before the query, because
		/// the inner agent takes its own state type.
		/// </summary>
		public BatchTaskInfo[] GetBatchTaskInfosByState(BatchTaskState state)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfosByState(BatchTaskStateConverter.FromServices85(state)));
		}
		public BatchTaskInfo UpdateBatchTask(BatchTaskInfo batchTaskInfo)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.UpdateBatchTask(BatchTaskInfoConverter.FromServices85(batchTaskInfo)));
		}
		public BatchTaskInfo[] GetBatchTaskInfosByNameAndState(String name, BatchTaskState state)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfosByNameAndState(name, BatchTaskStateConverter.FromServices85(state)));
		}
		public BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates(String name, int[] associateIds)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfosByNameAndAssociates(name, associateIds));
		}
		public BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState(int[] associateIds, BatchTaskState state)
		{
			return BatchTaskInfoConverter.ToServices85(base.InnerAgent.GetBatchTaskInfosByAssociatesAndState(associateIds, BatchTaskStateConverter.FromServices85(state)));
		}
		public void DeleteBatchTasks(int[] batchTaskIds)
		{
			base.InnerAgent.DeleteBatchTasks(batchTaskIds);
		}
		public void DeleteBatchTask(int batchTaskId)
		{
			base.InnerAgent.DeleteBatchTask(batchTaskId);
		}
	}
}
