using System.Xml;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    /// <summary>
    /// Writes a SQL command as XML for the long-query log: its kind and its text.
    /// </summary>
    internal class SqlCommandXml
    {
        public XmlDocument Serialize(SqlCommand command)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("SqlCommand");
            root.SetAttribute("type", command.GetType().Name);
            root.InnerText = command.ToString();
            document.AppendChild(root);
            return document;
        }
    }
}
