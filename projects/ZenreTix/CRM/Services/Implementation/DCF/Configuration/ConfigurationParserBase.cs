using System;
using System.Linq;
using System.Text;
using System.Xml;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Text.RegularExpressions;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    /// <summary>
    /// Base class for configuration parser plugins, with helpers for loading referenced elements from the configuration provider and merging them into the configuration.
    /// </summary>
    public abstract class ConfigurationParserBase : IConfigurationParser, IPlugin
    {
        /// <summary>
        /// Becomes true only in SetProviderInformation, so DoParse runs only after the provider,
        /// application and instance were assigned, even if those values are null.
        /// </summary>
        private bool _providerInformationOk;
        /// <summary>
        /// The configuration provider, set by SetProviderInformation.
        /// </summary>
        protected IConfigurationProvider _provider;
        /// <summary>
        /// The application, set by SetProviderInformation.
        /// </summary>
        protected string _application;
        /// <summary>
        /// The instance, possibly NULL
        /// </summary>
        protected string _instance;

        /// <summary>
        /// Parses the given configuration. Called by ParseConfiguration once <c>SetProviderInformation</c> has been called.
        /// </summary>
        /// <param name="configuration">The configuration XML to parse</param>
        protected abstract void DoParse(XmlDocument configuration);

        /// <see cref="IConfigurationParser.ParseConfiguration">ParseConfiguration() in IConfigurationParser</see>
        public void ParseConfiguration(XmlDocument configuration)
        {

            if (_providerInformationOk == false)
                throw new SoIllegalOperationException("You must call the SetProviderInformatio method before calling ParseConfiguration on this parser plugin");


            DoParse(configuration);
        }

        /// <see cref="IConfigurationParser.SetProviderInformation">SetProviderInformation() in IConfigurationParser</see>
        public virtual void SetProviderInformation(IConfigurationProvider provider, string application, string instance)
        {
            _provider = provider;
            _application = application;
            _instance = instance;
            // Set last. An override of SetProviderInformation that skips this base method leaves
            // the flag false, and ParseConfiguration keeps throwing.
            _providerInformationOk = true;
        }

        /// <summary>
        /// Default constructor will leave _provider, _application and _instance NULL.
        /// </summary>
        public ConfigurationParserBase()
        {
            _provider = null;
            _application = null;
            _instance = null;
            _leaveFragmentMarks = false;
            _providerInformationOk = false;
        }

        /// <summary>
        /// Returns if SetProviderInformation has been called.
        /// </summary>
        public bool ProviderInformationOk
        {
            get
            {
                return _providerInformationOk;
            }
        }

        ///<summary>
        /// Locates the node named <c>name</c> below a <c>config</c> node of the given control.
        /// If none is found, the <c>config</c> node and the named node are created as needed.
        /// </summary>
        ///<example>SafeFindConfigNode(ctrlNode, "screen")</example>
        ///<returns>the found or created config node.</returns>
        protected static XmlNode SafeFindConfigNode(XmlNode control, String name)
        {
            // ".//config/" searches all descendants, so a nested control's config node can be
            // found before this control's own. The name is spliced into the XPath and must be a
            // valid step.
            XmlNode conf = control.SelectSingleNode(".//config/" + name);
            if (conf == null)
            {
                // The fallback looks only at a direct "config" child, and appends one at the end
                // if it is missing.
                XmlNode configNode = control.SelectSingleNode("config");
                if (configNode == null)
                {
                    configNode = control.OwnerDocument.CreateElement("config");
                    control.AppendChild(configNode);
                }
                conf = configNode.SelectSingleNode(name);
                if (conf == null)
                {
                    conf = control.OwnerDocument.CreateElement(name);
                    configNode.AppendChild(conf);
                }
            }
            return conf;
        }


        /// <summary>
        /// Use the <see cref="SafeFindConfigNode"/> method to find a node based on a input name, and set its text to passed text.
        /// <para>
        /// <b>Important:</b> sets the text, not xml. Use the XmlUtil.InnerMerge (or alike) if the intention is to add inner xml.
        /// </para>
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        protected static XmlNode SafeSetConfigNode(XmlNode control, String name, String text)
        {
            XmlNode conf = SafeFindConfigNode(control, name);
            // InnerText replaces all children with one text node. Markup in text is escaped, not
            // parsed.
            conf.InnerText = text;
            return conf;
        }
        /// <summary>
        /// Convenience method to retrieve a site URL for an external application, made of <c>Url1</c> followed by <c>Url2</c>.
        /// If no URL can be found in the Url fields, the <c>Filename</c> property is used as the URL of this external application.
        /// <para>
        /// If the URL is not a template tag and does not contain a colon, it is prefixed with "http:", and with "//" when it does not already contain "//".
        /// </para>
        /// </summary>
        /// <param name="row">The external application from which to retrieve the URL.</param>
        /// <returns>A string holding an URL for the external application</returns>
        protected static string GetUrlFromExtAppRow(ExtAppRecordData row)
        {
            // Url1 and Url2 are joined with nothing between them. String concatenation treats a
            // null part as empty.
            string url = row.Url1 + row.Url2;

            if (url == string.Empty && row.Filename != string.Empty)
            {

                url = row.Filename;
            }
            if (!Regex.IsMatch(url, @"^<[a-z]{2,4}>.*") && url.IndexOf(':') == -1)
            {
                url = "http:" + (url.IndexOf("//") == -1 ? @"//" : string.Empty) + url;
            }

            return url;
        }
        /// <summary>
        /// Convenience method for retrieving Url encoding information from external application row.
        /// The parameters given for the application can contain any value from Data.UrlEncoding. <seealso cref="Data.UrlEncoding"/>
        /// </summary>
        /// <param name="row">The row containning the encoding scheme to use</param>
        /// <returns>An Url Encoding</returns>
        protected static UrlEncoding GetEncodingFromExtAppRow(ExtAppRecordData row)
        {
            int result = 0;
            // Only integer text reaches Enum.Parse. Empty text, or a member name, yields None.
            if (string.IsNullOrEmpty(row.Parameters) || !int.TryParse(row.Parameters, out result))
            {
                return UrlEncoding.None;
            }

            // Parameters is digits here, so Enum.Parse returns that numeric value, even when no
            // UrlEncoding member has it. ignoreCase has no effect on digits.
            return (UrlEncoding)Enum.Parse(typeof(UrlEncoding), row.Parameters, true);
        }
        /// <summary>
        /// Method to retrieve a javascript call that resolves the URL (with template tags) on the server and navigates to it, with escaped quotations.
        /// Returns empty if the URL is empty or white space.
        /// </summary>
        protected static string GetExternalNavigationFromUrlWithtemplateTags(string url, UrlEncoding encoding)
        {
            if (!String.IsNullOrWhiteSpace(url))
            {
                // Tags are rewritten before apostrophes are replaced, and the result is placed
                // inside single-quoted script arguments.
                string sanitizedUrl = ReformatTemplateTags(url);
                sanitizedUrl = sanitizedUrl.Replace("'", "%27").Replace("'", "%27");
                // Tested on the original url with a case-insensitive prefix. These URLs go through
                // QueuedPageUpdate instead of opening a new window.
                if (url.StartsWith("soprotocol:", StringComparison.InvariantCultureIgnoreCase))
                {
                    return "javascript:QueuedPageUpdate(AjaxMethodDispatcher.CallSync('ZenreTix.CRM.Web.AjaxMethods.Resources.GetExtAppUrl','','" + sanitizedUrl + "', false ,'" + encoding.ToString() + "'),'' );";
                }
                else
                {
                    return "javascript:window.open( AjaxMethodDispatcher.CallSync('ZenreTix.CRM.Web.AjaxMethods.Resources.GetExtAppUrl','','" + sanitizedUrl + "', false ,'" + encoding.ToString() + "') );";
                }
            }

            return string.Empty;

        }

        /// <summary>
        /// Rewrites each "&lt;...&gt;" holding exactly four characters of any kind into
        /// "[SOTEMPVAR]...[/SOTEMPVAR]", and copies other bracketed text unchanged. For example,
        /// "a?x=&lt;abcd&gt;&amp;y=&lt;ab&gt;" gives
        /// "a?x=[SOTEMPVAR]abcd[/SOTEMPVAR]&amp;y=&lt;ab&gt;".
        /// </summary>
        private static String ReformatTemplateTags(String urlWithTemplateTags)
        {
            if (String.IsNullOrWhiteSpace(urlWithTemplateTags))
            {
                return urlWithTemplateTags;
            }

            String innerTag = string.Empty;
            var urlWithReFormatedTags = new StringBuilder(urlWithTemplateTags.Length);

            bool innerTagReading = false;
            for (int i = 0; i < urlWithTemplateTags.Length; ++i)
            {
                char currentCharacter = urlWithTemplateTags[i];

                switch (currentCharacter)
                {
                    case '<':
                        {
                            // A second '<' before any '>' gives up the pending tag. The earlier
                            // '<' and its text are copied literally, and reading restarts at the
                            // new '<'. For example, "<ab<cdef>" gives
                            // "<ab[SOTEMPVAR]cdef[/SOTEMPVAR]".
                            if (innerTagReading)
                            {
                                urlWithReFormatedTags.Append('<');
                                urlWithReFormatedTags.Append(innerTag);
                                innerTag = string.Empty;
                            }
                            else
                            {
                                innerTagReading = true;
                            }
                            break;
                        }
                    case '>':
                        {
                            if (innerTagReading)
                            {
                                if (innerTag.Length == 4)
                                {
                                    urlWithReFormatedTags.Append("[SOTEMPVAR]");
                                    urlWithReFormatedTags.Append(innerTag);
                                    urlWithReFormatedTags.Append("[/SOTEMPVAR]");
                                }
                                else
                                {
                                    urlWithReFormatedTags.Append('<');
                                    urlWithReFormatedTags.Append(innerTag);
                                    urlWithReFormatedTags.Append('>');
                                }
                                innerTagReading = false;
                                innerTag = string.Empty;
                            }
                            else
                            {
                                // A '>' with no open '<' is copied through.
                                urlWithReFormatedTags.Append('>');
                            }
                            break;
                        }

                    default:
                        {
                            if (innerTagReading)
                            {
                                innerTag += currentCharacter;
                            }
                            else
                            {
                                urlWithReFormatedTags.Append(currentCharacter);
                            }
                            break;
                        }

                }
            }
            // just in case of a stray <
            if (innerTagReading)
            {
                // Input that ends inside a tag keeps its tail. For example, "x<abc" is returned as
                // "x<abc".
                urlWithReFormatedTags.Append('<');
                urlWithReFormatedTags.Append(innerTag);
            }

            return urlWithReFormatedTags.ToString();
        }


        /// <summary>
        /// Helper method to check if ExtApp is really a URL. Takes ApplicationType into account and checks if Parameters could contain an URL.
        /// </summary>
        /// <param name="extApp"></param>
        /// <returns></returns>
        protected static bool IsActuallyUrl(ExtAppRecordData extApp)
        {

            // Values outside the enum match no branch and give false.
            ApplicationType appType = (ApplicationType)extApp.AppType;

            if (appType == ApplicationType.URL || appType == ApplicationType.IntegratedURL || appType == ApplicationType.ExtURL)
            {
                return true;
            }
            else if (appType == ApplicationType.ExtApplication)
            {
                //It seems you can actually start URLs through the executable type apps.

                //If the executable is referring to a browser and the parameters are an Url, it is ok too.

                string lowercaseParameters = extApp.Parameters.ToLowerInvariant();
                string lowercaseFilename = extApp.Filename.ToLowerInvariant();

                // Lowercasing makes both checks case-insensitive. The filename only has to contain
                // one of the three names.
                if ((lowercaseFilename.IndexOf("iexplore") != -1 || lowercaseFilename.IndexOf("firefox") != -1 || lowercaseFilename.IndexOf("opera") != -1)
                    && (lowercaseParameters.StartsWith("http://") || lowercaseParameters.StartsWith("https://"))
                    )
                {
                    //Fix for the application
                    extApp.AppType = (short)ApplicationType.URL;
                    // Rewrites the caller's row into a Url-type application. A later
                    // GetUrlFromExtAppRow on it reads the address from Url1. Parameters is kept,
                    // so GetEncodingFromExtAppRow on the same row finds no integer and returns
                    // None.
                    extApp.Url1 = extApp.Parameters;
                    extApp.Filename = String.Empty;
                    extApp.Path = String.Empty;
                    extApp.Workdir = String.Empty;
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and substitute the given parameters into it.
        /// </summary>
        protected XmlNode LoadAndCheckElement(string elementName, string elementType, XmlNodeList parameters)
        {
            string element = _provider.GetRawElementConfiguration(_application, _instance, elementName, elementType);
            String id;
            XmlNode retVal;

            if (String.IsNullOrEmpty(element))
                throw new SoIllegalOperationException("No provider could find the " + elementType + " " + elementName);

            // Placeholders are "{{name}}" text in the raw XML and are replaced before parsing, so
            // the substituted content becomes real markup. For example, a parameter name="title"
            // whose first child is <b>x</b> turns every "{{title}}" into "<b>x</b>". Parameters
            // are applied in order, so a value that itself holds "{{other}}" is also replaced if
            // "other" comes later.
            if (parameters != null)
            {
                foreach (XmlNode parameter in parameters)
                {

                    XmlNode name = parameter.Attributes.GetNamedItem("name");
                    // A parameter with no name attribute or no child is skipped, and its
                    // placeholder stays in the text as written.
                    if (name != null && parameter.FirstChild != null)
                    {
                        // Only the first child is used. Any further children of the parameter are
                        // not substituted.
                        element = element.Replace("{{" + name.Value + "}}", parameter.FirstChild.OuterXml);
                    }

                }
            }

            XmlDocument doc = new XmlDocument();
            // Throws XmlException if the text, after substitution, is not well-formed.
            doc.LoadXml(element);
            retVal = doc.DocumentElement;

            id = XmlUtil.SafeGetAttribute(retVal, "id");
            // The root id must equal the requested name exactly, with ordinal and case-sensitive
            // comparison.
            if (id != elementName)
                throw new SoIllegalXmlException("Element of type " + elementType + " had unexpected id " + id + ", should have been " + elementName);

            return retVal;
        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and merge it into the target element.
        /// The referenced element must have the same name as the target element. If the referenced element was found and could be merged, the "reference" attribute will be removed from the element.
        /// </summary>
        protected void LoadAndMergeElement(XmlNode element, string reference, string elementType, XmlNodeList parameters)
        {
            LoadAndMergeElement(element, reference, elementType, parameters, false);
        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and merge it into the target element.
        /// The referenced element must have the same name as the target element. If the referenced element was found and could be merged, the "reference" attribute will be removed from the element.
        /// </summary>
        /// <param name="prefixInnerIds">If true, prefix every "id" attribute in the loaded element with the id of the element to merge into followed by "_"; empty ids get a random number instead. This is to avoid conflicts between ids in the fragment and ids in the parent sources.</param>
        protected void LoadAndMergeElement(XmlNode element, string reference, string elementType, XmlNodeList parameters, bool prefixInnerIds)
        {
            // Used only for empty ids.
            var random = new TSRandom();
            XmlNode loadedElement = LoadAndCheckElement(reference, elementType, parameters);
            if (loadedElement.Name != element.Name)
                throw new SoIllegalXmlException("Element <" + loadedElement.Name + "> with id " + XmlUtil.SafeGetAttribute(loadedElement, "id") + " cannot be merged with element <" + element.Name + "> with id " + XmlUtil.SafeGetAttribute(element, "id"));

            if (prefixInnerIds)
            {
                // "//@id" is absolute. The loaded element is the root of its own fresh document,
                // so its own id is prefixed as well as the inner ones. With target id "pnl",
                // fragment root "frag" and child "name", they become "pnl_frag" and "pnl_name". An
                // empty id becomes "pnl_" followed by a random number.
                XmlNodeList innerIdUsers = loadedElement.SelectNodes("//@id");
                // Read before MergeElement, which copies the fragment's attributes onto the
                // target.
                string myPrefix = XmlUtil.SafeGetRequiredAttribute(element, "id") + "_";

                foreach (XmlAttribute idAttribute in innerIdUsers)
                {
                    if (String.IsNullOrEmpty(idAttribute.Value))
                        // if id empty, add a random number
                        idAttribute.Value = myPrefix + random.Next();
                    else
                        idAttribute.Value = myPrefix + idAttribute.Value; // otherwise, prefix given id.
                }
            }
            MergeElement(element, loadedElement);
        }

        /// <summary>
        /// Helper method to merge two xmlnodes together and ensure that it works with scripts etc.
        /// Removes the "reference" and "referenceWithIdUpdate" attributes from the target.
        /// </summary>
        protected void MergeElement(XmlNode target, XmlNode addedElement)
        {
            // To get the <config isGrid="true"> in the controls to transfer to the target node, we need to add them first.
            foreach (XmlAttribute attr in addedElement.Attributes)
            {
                XmlUtil.SafeSetAttribute(target, attr.Name, attr.Value, XmlUtil.Override.Override);
            }

            // Runs after the attribute copy, so a "reference" attribute carried on the fragment
            // root is removed from the target as well.
            XmlUtil.SafeRemoveAttribute(target, "reference");
            XmlUtil.SafeRemoveAttribute(target, "referenceWithIdUpdate");
            if (_leaveFragmentMarks)
            {
                XmlUtil.SafeSetAttribute(target, "wasFragment", "true", XmlUtil.Override.DoNotOverride);
            }
            // Assigning InnerXml re-parses the text and replaces every child. Child nodes of
            // target held from before are detached afterwards.
            target.InnerXml = XmlUtil.InnerMerge(target, addedElement);
        }

        protected bool _leaveFragmentMarks;
        /// <summary>
        /// If true, this parser will mark elements merged from a fragment with a "wasFragment" attribute.
        /// </summary>
        public bool LeaveFragmentMarks
        {
            get
            {
                return _leaveFragmentMarks;
            }
            set
            {
                _leaveFragmentMarks = value;
            }
        }

        protected static string _xPathRoot = "/";
    }

    /// <summary>
    /// Same contract as ConfigurationParserBase but without parameter substitution. Its node
    /// helpers are instance methods, and prefixed ids get no "_" separator and no random fallback.
    /// </summary>
    public abstract class CopyOfConfigurationParserBase : IConfigurationParser, IPlugin
    {
        private bool _providerInformationOk;
        /// <summary>
        /// The configuration provider, set by SetProviderInformation.
        /// </summary>
        protected IConfigurationProvider _provider;
        /// <summary>
        /// The application, set by SetProviderInformation.
        /// </summary>
        protected string _application;
        /// <summary>
        /// The instance, possibly NULL
        /// </summary>
        protected string _instance;

        /// <summary>
        /// Parses the given configuration. Called by ParseConfiguration once <c>SetProviderInformation</c> has been called.
        /// </summary>
        /// <param name="configuration">The configuration XML to parse</param>
        protected abstract void DoParse(XmlDocument configuration);

        /// <see cref="IConfigurationParser.ParseConfiguration">ParseConfiguration() in IConfigurationParser</see>
        public void ParseConfiguration(XmlDocument configuration)
        {

            if (_providerInformationOk == false)
                throw new SoIllegalOperationException("You must call the SetProviderInformation method before calling ParseConfiguration on this parser plugin");


            DoParse(configuration);
        }

        /// <see cref="IConfigurationParser.SetProviderInformation">SetProviderInformation() in IConfigurationParser</see>
        public virtual void SetProviderInformation(IConfigurationProvider provider, string application, string instance)
        {
            _provider = provider;
            _application = application;
            _instance = instance;
            _providerInformationOk = true;
        }

        /// <summary>
        /// Default constructor will leave _provider, _application and _instance NULL.
        /// </summary>
        public CopyOfConfigurationParserBase()
        {
            _provider = null;
            _application = null;
            _instance = null;
            _leaveFragmentMarks = false;
            _providerInformationOk = false;
        }

        /// <summary>
        /// Returns if SetProviderInformation has been called.
        /// </summary>
        public bool ProviderInformationOk
        {
            get
            {
                return _providerInformationOk;
            }
        }

        ///<summary>
        /// Locates the node named <c>name</c> below a <c>config</c> node of the given control.
        /// If none is found, the <c>config</c> node and the named node are created as needed.
        /// </summary>
        ///<example>SafeFindConfigNode(ctrlNode, "screen")</example>
        ///<returns>the found or created config node.</returns>
        protected XmlNode SafeFindConfigNode(XmlNode control, String name)
        {
            XmlNode conf = control.SelectSingleNode(".//config/" + name);
            if (conf == null)
            {
                XmlNode configNode = control.SelectSingleNode("config");
                if (configNode == null)
                {
                    configNode = control.OwnerDocument.CreateElement("config");
                    control.AppendChild(configNode);
                }
                conf = configNode.SelectSingleNode(name);
                if (conf == null)
                {
                    conf = control.OwnerDocument.CreateElement(name);
                    configNode.AppendChild(conf);
                }
            }
            return conf;
        }


        /// <summary>
        /// Use the <see cref="SafeFindConfigNode"/> method to find a node based on a input name, and set its text to passed text.
        /// <para>
        /// <b>Important:</b> sets the text, not xml. Use the XmlUtil.InnerMerge (or alike) if the intention is to add inner xml.
        /// </para>
        /// </summary>
        /// <param name="control"></param>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        protected XmlNode SafeSetConfigNode(XmlNode control, String name, String text)
        {
            XmlNode conf = SafeFindConfigNode(control, name);
            conf.InnerText = text;
            return conf;
        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and check its id.
        /// </summary>
        protected XmlNode LoadAndCheckElement(string elementName, string elementType)
        {
            // The raw text is parsed as returned, with no placeholder substitution.
            string element = _provider.GetRawElementConfiguration(_application, _instance, elementName, elementType);
            if (String.IsNullOrEmpty(element))
                throw new SoIllegalOperationException("No provider could find the " + elementType + " " + elementName);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(element);

            XmlNode node = doc.DocumentElement;
            string id = XmlUtil.SafeGetAttribute(node, "id");
            if (id != elementName)
                throw new SoIllegalXmlException("Element of type " + elementType + " had unexpected id " + id + ", should have been " + elementName);

            return node;
        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and merge it into the target element.
        /// The referenced element must have the same name as the target element. If the referenced element was found and could be merged, the "reference" attribute will be removed from the element.
        /// </summary>
        protected void LoadAndMergeElement(XmlNode element, string reference, string elementType)
        {
            LoadAndMergeElement(element, reference, elementType, false);
        }

        /// <summary>
        /// Helper method to load an element from the ConfigurationProvider and merge it into the target element.
        /// The referenced element must have the same name as the target element. If the referenced element was found and could be merged, the "reference" attribute will be removed from the element.
        /// </summary>
        /// <param name="prefixInnerIds">If true, prefix every "id" attribute in the loaded element with the id of the element to merge into. This is to avoid conflicts between ids in the fragment and ids in the parent sources.</param>
        protected void LoadAndMergeElement(XmlNode element, string reference, string elementType, bool prefixInnerIds)
        {

            XmlNode loadedElement = LoadAndCheckElement(reference, elementType);
            if (loadedElement.Name != element.Name)
                throw new SoIllegalXmlException("Element <" + loadedElement.Name + "> with id " + XmlUtil.SafeGetAttribute(loadedElement, "id") + " cannot be merged with element <" + element.Name + "> with id " + XmlUtil.SafeGetAttribute(element, "id"));

            if (prefixInnerIds)
            {
                XmlNodeList innerIdUsers = loadedElement.SelectNodes("//@id");
                // Prefix has no separator. Target "pnl" with inner id "name" gives "pnlname", and
                // an empty id becomes "pnl". The fragment root's id is prefixed too.
                string myPrefix = XmlUtil.SafeGetRequiredAttribute(element, "id");

                foreach (XmlAttribute idAttribute in innerIdUsers)
                {
                    idAttribute.Value = myPrefix + idAttribute.Value;
                }
            }
            MergeElement(element, loadedElement);
        }

        /// <summary>
        /// Helper method to merge two xmlnodes together and ensure that it works with scripts etc.
        /// Removes the "reference" and "referenceWithIdUpdate" attributes from the target.
        /// </summary>
        protected void MergeElement(XmlNode target, XmlNode addedElement)
        {
            // To get the <config isGrid="true"> in the controls to transfer to the target node, we need to add them first.
            foreach (XmlAttribute attr in addedElement.Attributes)
            {
                XmlUtil.SafeSetAttribute(target, attr.Name, attr.Value, XmlUtil.Override.Override);
            }

            XmlUtil.SafeRemoveAttribute(target, "reference");
            XmlUtil.SafeRemoveAttribute(target, "referenceWithIdUpdate");
            if (_leaveFragmentMarks)
            {
                XmlUtil.SafeSetAttribute(target, "wasFragment", "true", XmlUtil.Override.DoNotOverride);
            }
            target.InnerXml = XmlUtil.InnerMerge(target, addedElement);
        }

        protected bool _leaveFragmentMarks;
        /// <summary>
        /// If true, this parser will mark elements merged from a fragment with a "wasFragment" attribute.
        /// </summary>
        public bool LeaveFragmentMarks
        {
            get
            {
                return _leaveFragmentMarks;
            }
            set
            {
                _leaveFragmentMarks = value;
            }
        }

        protected static string _xPathRoot = @"/";
    }

    /// <summary>
    /// The name given here becomes the provider's Name. The manager also uses it to leave itself
    /// out of its delegate list.
    /// </summary>
    public class ConfigurationProviderPluginAttribute : PrioritizedPluginAttribute
    {
        public ConfigurationProviderPluginAttribute(String pluginName, int priority)
            : base(pluginName, typeof(IConfigurationProvider), priority)
        {
        }
    }

    public class ConfigurationParserPluginAttribute : PrioritizedPluginAttribute
    {
        public ConfigurationParserPluginAttribute(String pluginName, int priority)
            : base(pluginName, typeof(IConfigurationParser), priority)
        {
        }
    }
}
