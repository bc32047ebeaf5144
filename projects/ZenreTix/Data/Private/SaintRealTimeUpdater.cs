/*
 * Hooks SQL command processing. Before generation, a BatchSave, or a single PrivateSave wrapped in
 * a new BatchSave, is passed to SynchronousSetup. After execution, AsynchronousOperation runs only
 * when HasWorkToDo is true, and the remaining hooks do nothing.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
	internal sealed class SaintRealTimeUpdater : ThreadStaticQueuedThreadBase<SaintRealTimeUpdaterProcessor, BatchSave>, IQueryProcessorPlugin
	{
		#region IQueryProcessorPlugin
		public void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
		{
			// Commands of any other type are not passed on.
			if(command is BatchSave)
				SynchronousSetup((BatchSave) command);
			else if(command is PrivateSave)
				SynchronousSetup(new BatchSave((PrivateSave) command));
		}

		public void AfterGenerate(SqlCommand orgCommand, SqlCommand command)
		{
		}

		public void BeforeExecute(SqlCommand orgCommand, SqlCommand command)
		{
		}

		public void AfterExecute(SqlCommand orgCommand, SqlCommand command)
		{
			if (HasWorkToDo)
				AsynchronousOperation();
		}

		public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow)
		{
		}

		public void AfterExecuteFailed(SqlCommand orgCommand, SqlCommand command)
		{
		}

		public void AfterCommit()
		{
		}

		public void AfterRollback()
		{
		}

		public void AfterCommitOrAutoCommit()
		{
		}
		#endregion
	}
}
