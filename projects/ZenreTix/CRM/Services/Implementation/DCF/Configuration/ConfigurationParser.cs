/*
 * Runs every IConfigurationParser plugin over a page's XML. The ReferenceResolver plugin is kept
 * apart and runs first and again after each other parser, so the document is re-resolved before
 * the next parser sees it. All plugins are created once in the constructor and given the same
 * provider, application and instance. When a parser throws one of the two wrapped exception types,
 * the error is rethrown with the list of parsers run so far.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public sealed class ConfigurationParser
    {
        private IConfigurationProvider _provider;
        private string _application;
        private string _instance;
        private KeyValuePair<PluginInfo, IConfigurationParser> _resolver;
        private List<KeyValuePair<PluginInfo, IConfigurationParser>> _parsers;

        public ConfigurationParser(IConfigurationProvider provider, string application,
string instance)
        {
            _provider = provider;
            _application = application;
            _instance = instance;

            //Initialize the list of all available processors
            PluginInfo[] parsers =
                PluginFactory.GetPluginInfo(typeof(IConfigurationParser));

            //Initialize the list of parsers
            _parsers = new List<KeyValuePair<PluginInfo, IConfigurationParser>>(parsers.Length);

            foreach(PluginInfo parserPluginInfo in parsers)
            {
                IConfigurationParser parser =
                    parserPluginInfo.Create() as IConfigurationParser;
                // If several plugins are ReferenceResolver instances, the last one created is
                // kept; every other plugin goes into the ordered list.
                if(parser is ReferenceResolver)
                {
                    _resolver =
                        new KeyValuePair<PluginInfo, IConfigurationParser>(
                            parserPluginInfo,
                            parser);
                }
                else
                {
                    _parsers.Add(
                        new KeyValuePair<PluginInfo, IConfigurationParser>(
                            parserPluginInfo,
                            parser));
                }
                // Every plugin, the resolver included, gets the provider information before any
                // parsing.
                parser.SetProviderInformation(
                    _provider,
                    _application,
                    _instance);
            }
        }

        /// <summary>
        /// Each parser is added to the history before it runs, so a failure's history ends with the
        /// parser that threw. Capacity 2n+1 fits a full run: the first resolver pass, plus one
        /// parser pass and one resolver pass for each of the n parsers. Exceptions of other types
        /// pass through unwrapped.
        /// </summary>
        public XmlDocument ProcessPage(string pageXML)
        {
            XmlDocument config = new XmlDocument();
            config.LoadXml(pageXML);

            //Retrieve a list of all parsers, resolver included
            List<KeyValuePair<PluginInfo, IConfigurationParser>> parsersVisited =
                new List<KeyValuePair<PluginInfo, IConfigurationParser>>(
                    _parsers.Count * 2 + 1);
            
            try
            {
                //Always start out with a resolver
                parsersVisited.Add(_resolver);
                _resolver.Value.ParseConfiguration(config);

                foreach(KeyValuePair<PluginInfo, IConfigurationParser> parser in _parsers)
                {
                    parsersVisited.Add(parser);
                    parser.Value.ParseConfiguration(config);

                    //Resolve any changes to the configuration we made
                    //Always resolve before continuing
                    //(this works as long as the resolver does not add
                    // non-reference-attribute-containing nodes)
                    parsersVisited.Add(_resolver);
                    _resolver.Value.ParseConfiguration(config);
                }
            }
            catch(SoIllegalXmlException xmlException)
            {
                // The original exception is kept as the inner exception of the rethrown one.
                throw new SoIllegalXmlException(
                    "Illegal configuration XML. Parsing history:\n" + GetParserHistoryString(parsersVisited),
                    xmlException);
            }
            catch(SoIllegalOperationException operationException)
            {
                throw new SoIllegalOperationException(
                    "Problem during parsing of configuration XML. Parsing history:\n" + GetParserHistoryString(parsersVisited),
                    operationException);
            }
            return config;
        }

        /// <summary>
        /// Builds one line per visited parser, joined with newlines, giving its plugin type, name,
        /// file and assembly versions and attribute; the resolver appears once for each of its
        /// passes.
        /// </summary>
        private string GetParserHistoryString(List<KeyValuePair<PluginInfo, IConfigurationParser>> parsersVisited)
        {
            ParameterBuilder retVal =
                new ParameterBuilder("", "\n", "");
            foreach(KeyValuePair<PluginInfo, IConfigurationParser> parser in parsersVisited)
            {
                retVal.Add(
                    string.Format(
                        "{0} \"{1}\", file {2}, assembly {3}, attribute {4}",
                        parser.Key.PluginImplementationType.ToString(),
                        parser.Key.Name,
                        parser.Key.FileVersion.ToString(),
                        parser.Key.AssemblyVersion.ToString(),
                        parser.Key.Attribute.ToString()));
            }
            return retVal.ToString();
        }
    }
}
