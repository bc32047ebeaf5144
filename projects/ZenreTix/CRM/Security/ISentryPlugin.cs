using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Init receives the Sentry before the Modify calls, which then change the rights objects
	/// passed in place.
	/// </summary>
	public interface ISentryPlugin : IPlugin
	{
		void Init(Sentry sentry);
		/// <summary>
		/// Changes the table rights in place; the method returns nothing.
		/// </summary>
		void ModifyTableRights(TableRights rights);
		void ModifyFieldRights(FieldRights rights);
	}

	/// <summary>
	/// ModifySelect changes the given Select in place.
	/// </summary>
	public interface ISentryPluginQueryTableUpdater : IPlugin
	{
		/// <summary>
		/// Allows for custom guidance relating to Query and Table Select validation.
		/// i.e.Modify restrictions on the select table.
		/// Cannot enable access to tables explicitly disabled by the ZenreTix DbLoc
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="tableInfo"></param>
		void ModifySelect(Select sql, TableInfo tableInfo);
	}
}
