using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;

namespace ZenreTix.Configuration.File
{
    public partial class ConfigFileFacade
    {
        /// <summary>
        /// The key/value pairs of a section as the configuration system hands it back: a
        /// NameValueCollection (from the application's own config file), an appSettings-style
        /// section, or a section whose raw XML holds &lt;add key="" value=""/&gt;, &lt;remove key=""/&gt;
        /// and &lt;clear/&gt; elements (from a mapped config file). Null when there is no such section.
        /// </summary>
        private static NameValueCollection GetNVCFromGoofyConfig(object section)
        {
            switch (section)
            {
                case null:
                    return null;
                case NameValueCollection collection:
                    return collection;
                case AppSettingsSection appSettings:
                    var settings = new NameValueCollection();
                    foreach (KeyValueConfigurationElement element in appSettings.Settings)
                        settings.Set(element.Key, element.Value);
                    return settings;
                case ConfigurationSection configurationSection:
                    var values = new NameValueCollection();
                    string rawXml = configurationSection.SectionInformation.GetRawXml();
                    if (string.IsNullOrEmpty(rawXml))
                        return values;
                    var document = new XmlDocument();
                    document.LoadXml(rawXml);
                    foreach (XmlNode node in document.DocumentElement.ChildNodes)
                    {
                        if (node.NodeType != XmlNodeType.Element)
                            continue;
                        string key = node.Attributes?["key"]?.Value;
                        switch (node.Name)
                        {
                            case "add":
                                if (key != null)
                                    values.Set(key, node.Attributes["value"]?.Value ?? string.Empty);
                                break;
                            case "remove":
                                if (key != null)
                                    values.Remove(key);
                                break;
                            case "clear":
                                values.Clear();
                                break;
                        }
                    }
                    return values;
                default:
                    return null;
            }
        }
    }

    internal static class ConfigValueExtensions
    {
        /// <summary>
        /// A configuration value as the program uses it: a value protected with
        /// <see cref="ProtectUserNameAndPasswordHelper"/> is decrypted, and environment variables
        /// (%NAME%) are expanded.
        /// </summary>
        internal static string DeepDecryptAndExpand(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            if (ProtectUserNameAndPasswordHelper.IsEncrypted(value))
                value = ProtectUserNameAndPasswordHelper.Decrypt(value);
            return Environment.ExpandEnvironmentVariables(value);
        }
    }
}
