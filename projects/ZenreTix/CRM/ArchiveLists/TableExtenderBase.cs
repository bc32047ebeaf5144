using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extender of one table: the table that <see cref="ExtenderBase{MainTableInfo}.SetJoin"/> joins to the parent
	/// (or sets as the base table) is kept in <see cref="_ourTable"/>, and is the table that child extenders extend.
	/// </summary>
	public abstract class TableExtenderBase<MainTableInfo> : ExtenderBase<MainTableInfo> where MainTableInfo : TableInfo
	{
		/// <summary>
		/// The table of this extender, as joined by SetJoin; set before InnerModifyQuery runs.
		/// </summary>
		protected MainTableInfo _ourTable;

		/// <summary>
		/// Our table is the one that child extenders join to.
		/// </summary>
		public override TableInfo TableToExtend => _ourTable;

		/// <summary>
		/// The database name of our table, once it is joined.
		/// </summary>
		public override string MainTableName => _ourTable?.DbName;

		/// <summary>
		/// Joins our table (SetJoin) when the query needs it, before the columns are mapped.
		/// </summary>
		public override void ModifyQuery()
		{
			if (IsQueryNeeded())
				_ourTable = SetJoin();
			base.ModifyQuery();
		}
	}
}
