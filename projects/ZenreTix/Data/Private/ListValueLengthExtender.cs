using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// The query processor plugin QueryProcessor attaches after the index plugins. What it is to
	/// change could not be worked out from this source (no caller, comment or neighbour tells how
	/// a list value's length is extended), so it lets every command pass unchanged.
	/// </summary>
	sealed class ListValueLengthExtender : SimpleQueryUpdaterBase
	{
		public ListValueLengthExtender() : base(SqlType.IsInsert, SqlType.IsUpdate) { }

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{ }
	}
}
