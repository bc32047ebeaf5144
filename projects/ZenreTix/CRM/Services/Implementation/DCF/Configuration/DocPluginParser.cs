/*
 * Registers a document plugin parser whose parse step leaves the given XML untouched.
 */
using System.Xml;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    [ConfigurationParserPlugin("Document plugin gui parser", 2000)]
    public sealed class DocPluginParser : ConfigurationParserBase
    {
        protected override void DoParse(XmlDocument configuration)
        {
        }
    }
}
