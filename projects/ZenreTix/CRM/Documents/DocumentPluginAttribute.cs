using ZenreTix.Factory;

namespace ZenreTix.CRM.Documents
{
	/// <summary>
	/// Use this attribute on a class who validly implements IDocumentPlugin
	/// </summary>
	public class DocumentPluginAttribute : PluginAttribute
	{
		#region Constructor
		/// <summary>
		/// Defines the pluginattribute as a IDocumentPlugin
		/// </summary>
		/// <param name="pluginId">This is a PluginId as defined in Filetype table</param>
		public DocumentPluginAttribute(int pluginId) : base(pluginId.ToString(), typeof(IDocumentPlugin))
		{
		}
		#endregion
	}
}
