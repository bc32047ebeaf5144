using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Marks a class as a sentry plugin for an entity (table), allowing the server to find and load it dynamically when needed. For read only 
	/// sentries (i.e. plugins that filter get() results), the class must be paired with a ProgIdAttribute so that the server can load and create 
	/// the class dynamically when the plugin is invoked.
	/// 
	/// This class MUST be applied to your plugin class.
	/// </summary>
	public sealed class SentryPluginAttribute : PluginAttribute
	{
		private readonly string _progId;

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="entityName">The name of the table/entity that this plugin contributes sentry information to.</param>
		public SentryPluginAttribute(string entityName) : this(entityName, string.Empty)
		{
		}

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="entityName">The name of the table/entity that this plugin contributes sentry information to.</param>
		/// <param name="progId">ProgId of a sentry plugin capable of performing get() database actions (required to allow get() filtering via plugins)</param>
		public SentryPluginAttribute(string entityName, string progId) : base(entityName.ToLowerInvariant(), typeof(ISentryPlugin))
		{
			// An empty progId, the default of the one-argument constructor, means this sentry
			// cannot take part in get() reads.
			_progId = progId;
		}

		/// <summary>
		/// Returns a string that identifies this plugin to the operating system. If empty, this sentry cannot contribute to database read actions (e.g. get() actions).
		/// </summary>
		public string ProgId
		{
			get { return _progId; }
		}
	}
}
