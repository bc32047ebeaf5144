using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ZenreTix.Util;

/// <summary>
/// Reads the simple values of a serialized object (a dashboard or tile blob): the text of the child
/// element with the given local name, whatever its XML namespace. A missing element gives the empty
/// string, 0 or false.
/// </summary>
public static class XmlObjectHelper
{
    public static string GetStringValue(this XElement xml, string name)
    {
        return xml.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? string.Empty;
    }

    public static int GetIntValue(this XElement xml, string name)
    {
        var value = GetStringValue(xml, name);
        return value.Length == 0 ? 0 : XmlConvert.ToInt32(value);
    }

    public static bool GetBoolValue(this XElement xml, string name)
    {
        var value = GetStringValue(xml, name);
        return value.Length != 0 && XmlConvert.ToBoolean(value);
    }

    /// <summary>
    /// The child element with the given local name, holding a nested object or list; a missing element gives an empty one.
    /// </summary>
    public static XElement GetObject(this XElement xml, string name)
    {
        return xml.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? new XElement(name);
    }

    public static string GetStringValue(string xml, string name) => GetStringValue(XElement.Parse(xml), name);

    public static int GetIntValue(string xml, string name) => GetIntValue(XElement.Parse(xml), name);

    public static bool GetBoolValue(string xml, string name) => GetBoolValue(XElement.Parse(xml), name);
}
