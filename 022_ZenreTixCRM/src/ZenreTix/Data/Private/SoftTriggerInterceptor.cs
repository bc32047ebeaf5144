using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Query processor plug-in that hands every save of a statement (each save of a batch on its
	/// own) to the database's <see cref="SoftTrigger"/>: pre-change before it runs, post-change
	/// after it has run. Failed statements get no post-change.
	/// </summary>
	public sealed class SoftTriggerInterceptor : IQueryProcessorPlugin
	{
		private static IEnumerable<PrivateSave> Saves(SqlCommand command)
		{
			if (command is PrivateSave save)
				yield return save;
			else if (command is BatchSave batch)
				foreach (var item in batch)
					yield return item;
		}

		public void InitialTransform(SqlCommand original, ref SqlCommand clone)
		{
		}

		public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
		}

		public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
		}

		public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
			SoftTrigger trigger = null;
			foreach (var save in Saves(commandCopy))
				(trigger ??= ClassFactory.Create<SoftTrigger>()).RaisePreChange(save, commandOriginal);
		}

		public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected)
		{
			SoftTrigger trigger = null;
			foreach (var save in Saves(commandCopy))
				(trigger ??= ClassFactory.Create<SoftTrigger>()).RaisePostChange(save, commandOriginal);
		}

		public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow)
		{
		}

		public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy)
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
	}
}
