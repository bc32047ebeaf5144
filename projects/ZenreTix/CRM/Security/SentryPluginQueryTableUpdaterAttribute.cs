using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Marks a class as a sentry plugin query tables updater. Set this attribute to your implementation of
	/// ISentryPluginQueryTableUpdater if you wish to add tables or columns to your MainTable with the AddTable,
	/// AddColumn or AddColumns methods. These methods are only available in the context of dynamic updates.
	/// 
	/// MainTable is element 0 in any SentryQueryInfo passed into your plugin - it will never be empty when an
	/// update method is called.
	/// 
	/// This class MUST be applied to your plugin class for the updater API to provide you with an updater.
	/// </summary>
	public sealed class SentryPluginQueryTableUpdaterAttribute : PluginAttribute
	{

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="tableName">Should be the name of the table that this attribute is attached to, and the name as it is referred to in the application code.</param>
		public SentryPluginQueryTableUpdaterAttribute(string tableName) : base(tableName.ToLowerInvariant(), typeof(ISentryPluginQueryTableUpdater))
		{

		}
	}
}
