/*
 * Marks a class as an IDocumentPlugin2 plugin under a name and attaches a numeric plugin id that
 * is readable only through PluginId.
 */
namespace ZenreTix.CRM.Documents
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class DocumentPlugin2Attribute : ZenreTix.Factory.PluginAttribute
    {
        private int _pluginId;

        public int PluginId
        {
            get { return _pluginId; }
        }

        /// <summary>
        /// The interface type passed to the base is always IDocumentPlugin2; only the name and the
        /// id vary.
        /// </summary>
        public DocumentPlugin2Attribute(string name, int pluginId) : base(name, typeof (IDocumentPlugin2))
        {
            _pluginId = pluginId;
        }
    }
}
