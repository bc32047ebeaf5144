using System.Collections.Generic;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Fires the database's <see cref="SoftTrigger"/> for each row an insert, update or delete
	/// changes (a batch is taken apart): the pre-change handlers just before the statement runs,
	/// while the stored values can still be read, and the post-change handlers once the change is
	/// committed. A rolled back change fires no post-change handlers.
	/// </summary>
	internal sealed class SoftTriggerInterceptor : SimpleQueryUpdaterBase
	{
		private readonly List<KeyValuePair<SqlCommand, PrivateSave>> _executed = new List<KeyValuePair<SqlCommand, PrivateSave>>();

		public SoftTriggerInterceptor() : base(SqlType.IsInsert, SqlType.IsUpdate, SqlType.IsDelete)
		{ }

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{ }

		public override void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
			SingleCommandExtractor(commandOriginal, commandCopy, (org, single) => Fire(false, org, (PrivateSave)single));
		}

		public override void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected)
		{
			if (rowsAffected > 0)
				SingleCommandExtractor(commandOriginal, commandCopy, (org, single) => _executed.Add(new KeyValuePair<SqlCommand, PrivateSave>(org, (PrivateSave)single)));
		}

		public override void AfterRollback()
		{
			_executed.Clear();
		}

		public override void AfterCommitOrAutoCommit()
		{
			var executed = _executed.ToArray();
			_executed.Clear();
			foreach (var change in executed)
				Fire(true, change.Key, change.Value);
		}

		private static void Fire(bool post, SqlCommand orgCommand, PrivateSave save)
		{
			SoTable table = save.InternalPrimaryKey?.Parent?.Definition;
			if (table == null)
				return;

			int primaryKey = save.InternalPrimaryKeyValue?.Value is int key ? key : 0;
			SoftTrigger softTrigger = ClassFactory.Create<SoftTrigger>();
			if (post)
				softTrigger.FirePostChange(table, save.SqlType, primaryKey, save, orgCommand);
			else
				softTrigger.FirePreChange(table, save.SqlType, primaryKey, save, orgCommand);
		}
	}
}
