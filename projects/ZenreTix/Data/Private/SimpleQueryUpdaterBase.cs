using System;
using System.Linq;

using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Base of the query processor plugins that change saves just before their SQL is generated.
	/// A derived class names the kinds of command it handles and gets each single save of those
	/// kinds (a batch is taken apart) in <see cref="OnBeforeGenerate"/>, together with the
	/// original save it was copied from. The other hooks do nothing.
	/// </summary>
	public abstract class SimpleQueryUpdaterBase : IQueryProcessorPlugin
	{
		private readonly SqlType[] _sqlTypes;

		protected SimpleQueryUpdaterBase(params SqlType[] sqlTypes)
		{
			_sqlTypes = sqlTypes;
		}

		/// <summary>
		/// Changes one save of a handled kind: <paramref name="singleSave"/> is the copy that is
		/// generated, <paramref name="orgSave"/> the command the caller holds.
		/// </summary>
		protected abstract void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave);

		public virtual void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
		{
			SingleCommandExtractor(orgCommand, command, (orgSingle, single) => OnBeforeGenerate((PrivateSave)orgSingle, (PrivateSave)single));
		}

		/// <summary>
		/// Calls <paramref name="action"/> for each single command of a handled kind: the command
		/// itself, or each save of a batch paired with the save at the same place in the original batch.
		/// </summary>
		protected void SingleCommandExtractor(SqlCommand orgCommand, SqlCommand command, Action<SqlCommand, SqlCommand> action)
		{
			if (command == null)
				return;

			if (command is BatchSave batch)
			{
				var originals = (orgCommand as BatchSave)?.ToList();
				int index = 0;
				foreach (PrivateSave save in batch.ToList())
				{
					PrivateSave original = originals != null && index < originals.Count ? originals[index] : save;
					index++;
					SingleCommandExtractor(original, save, action);
				}
				return;
			}

			if (Array.IndexOf(_sqlTypes, command.SqlType) >= 0)
				action(orgCommand ?? command, command);
		}

		public virtual void InitialTransform(SqlCommand original, ref SqlCommand clone) { }

		public virtual void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy) { }

		public virtual void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy) { }

		public virtual void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected) { }

		public virtual void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow) { }

		public virtual void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy) { }

		public virtual void AfterCommit() { }

		public virtual void AfterRollback() { }

		public virtual void AfterCommitOrAutoCommit() { }
	}
}
