/*
 * Holds a document template's name, description, external reference, MIME type and plugin id. It
 * is returned by IDocumentPlugin2's template save and create methods, and every property is a
 * plain get/set with no checks.
 */
namespace ZenreTix.CRM.Documents
{
    public class TemplateInfo
    {
        private string _name;
        private string _description;
        private string _externalReference;
        private string _mimeType;
        /// <summary>
        /// Stays 0 until it is assigned; nothing here checks it against any registered plugin.
        /// </summary>
        private int _pluginId;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ExternalReference
        {
            get { return _externalReference; }
            set { _externalReference = value; }
        }

        public string MimeType
        {
            get { return _mimeType; }
            set { _mimeType = value; }
        }

        public int PluginId
        {
            get { return _pluginId; }
            set { _pluginId = value; }
        }
    }
}
