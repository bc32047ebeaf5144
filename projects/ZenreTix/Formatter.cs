using System.Xml;

namespace ZenreTix
{
    /// <summary>
    /// Builds the elements that the WsdlDocumentation attributes of the web service contracts put
    /// into the published WSDL.
    /// </summary>
    internal static class Formatter
    {
        /// <summary>
        /// Returns a summary element of the given document holding the text, ready to be appended to
        /// a wsdl:documentation element.
        /// </summary>
        public static XmlElement CreateSummaryElement(XmlDocument ownerDocument, string text)
        {
            XmlElement summary = ownerDocument.CreateElement("summary");
            summary.InnerText = text ?? string.Empty;
            return summary;
        }
    }
}
