using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using ZenreTix;
using ZenreTix.CRM.Services.ConfigurationProviders;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    /// <summary>
    /// Parser for web clients CRM application navigation extentions.
    /// This parser reads and interprets settings of external applications
    /// and adjusts the menu structure of the web clients in acordance with these settings.
    /// See the accompanying handler configuration for the adaptation specifics.
    /// </summary>
    /// <remarks>
    /// Requires the element Extapp with type Configuration in the web client configuration XML.
    ///   It contains the handler configuration, which prescribes where external applications must be inserted, together
    ///   with a layout describing how handdlers are supposed to do this, and references to other configuration
    ///   elements that are required.
    ///
    /// The application makes sure each external application in the CRM application picks its slot
    /// the right way. To pick a slot a NavigationXPATH is constructed. This NavitationXPATH is specified
    /// in the [Filename] field of the external application.
    /// E.G. for an external application defined to be on the third panel of the first stonegroup this
    /// NavigationXPATH is mainmenu['main_task_tab'].MenuItemStoneGroup['Tasks'].MenuItemGroup['myTasks'].3
    /// </remarks>
    [ConfigurationParserPlugin("ExternalApplication parser", 300)]
    public sealed partial class ExternalApplicationParser : ConfigurationParserBase
    {
        /// <summary>
        /// One insertion instruction built from an external application row; it records where
        /// (xpath and slot), what (template reference and element type) and which handler fills in
        /// the details.
        /// </summary>
        private class CustomElement
        {
            /// <summary>
            /// Offset added to a rank by "rankandlast" so those elements sort after every ordinary
            /// slot; NormalizeSlotNumbers leaves slot numbers at or above this value alone.
            /// </summary>
            public static int _forceLastSlot = 999;

            // ----------------------------------------------------------------
            // Configuration handling
            // ----------------------------------------------------------------
            private static XmlDocument _handlerConfiguration;
            private static int _maxNavigationLevels = 0;
            private static XmlNode _navNode = null;

            /// <summary>
            /// Shared by every instance; it has to run before any constructor that parses a
            /// navigation string, because NavigationToXPath reads _navNode and
            /// _maxNavigationLevels. A null configuration keeps the previous settings.
            /// </summary>
            public static void SetConfiguration(XmlDocument configuration)
            {
                if (configuration != null)
                {
                    _handlerConfiguration = configuration;
                    _navNode = _handlerConfiguration.SelectSingleNode(@"//levels");
                    // One navigation level per child of the levels node, so this count is the
                    // highest number of dot-separated parts a navigation string may have.
                    _maxNavigationLevels = _navNode.ChildNodes.Count;
                }
            }

            // ----------------------------------------------------------------
            // Individual element variables
            // ----------------------------------------------------------------
            public string _xPath;
            public string _id;
            public string _reference;
            public string _urlOrParams;
            public string _paramElementName;
            public int _slotNo;
            public string _caption;
            public string _tooltip;
            public UrlEncoding _encoding;
            public string _targetWindowName;
            public string _elementType;
            public string _handler;
            public string _soProtocolModeBits;
            public XmlNode _configurationElement;
            public bool _isValid;
            public bool _isSlotNoNormalized;
            public int _dbId;
            public int _iconResourceId;

            /// <summary>
            /// Rows that are not available in the web client, or of another application type, are
            /// left with _isValid false and _xPath null, so the slot passes skip them.
            /// </summary>
            public CustomElement(ExtAppRecordData extApp)
            {
                ApplicationType type = (ApplicationType)extApp.AppType;

                // The second test matches any state that includes the web flag, so an application
                // available always is accepted by the first and one for the web by the second.
                if (extApp.AvailableInState == AppAvailState.Always
                    || ((extApp.AvailableInState & AppAvailState.SalesMarketingWeb) == AppAvailState.SalesMarketingWeb))
                {
                    if (type == ApplicationType.ExtApplication)
                    {
                        HandleEXEApp(extApp);
                    }
                    else if (type == ApplicationType.URL || type == ApplicationType.IntegratedURL || type == ApplicationType.ExtURL)
                    {
                        HandleWebApp(extApp);
                    }

                    _tooltip = extApp.Tooltip;
                    _dbId = extApp.ExtAppId;
                }
            }

            private void HandleWebApp(ExtAppRecordData extApp)
            {
                _urlOrParams = GetUrlFromExtAppRow(extApp);
                _paramElementName = @"url";
                _caption = extApp.Name;
                _iconResourceId = extApp.Icon;

                int iEncoding = 0;
                // A Parameters value that is not an integer falls back to no encoding rather than
                // throwing.
                if (string.IsNullOrEmpty(extApp.Parameters) || !int.TryParse(extApp.Parameters, out iEncoding))
                {
                    _encoding = UrlEncoding.None;
                }
                else
                {
                    // The value has already passed int.TryParse, so Enum.Parse takes it as a
                    // number; it is cast even if no named member has that value.
                    _encoding = (UrlEncoding)Enum.Parse(typeof(UrlEncoding), extApp.Parameters);
                }

                // Find the end of the parameter list indicated by the windowname
                string[] sWindowNameElements = extApp.WindowName.Split(';');
                // The new style holds "navigation;id;reference" in the window name. With any other
                // number of parts the placement comes from the navigation enum in the handler
                // configuration.
                if (sWindowNameElements.Length == 3)
                {
                    HandleNewStyleWebApp(extApp, sWindowNameElements);
                }
                else
                {
                    HandleOldStyleWebApp(extApp);
                }

                // Produces a value such as "[Toolbar=true&Statusbar=true]", which the handlers
                // write as the browsermode attribute.
                ParameterBuilder soProtocolModeBits = new ParameterBuilder(@"[", @"&", @"]");
                if ((extApp.ShowState & ShowState.ToolBar) == ShowState.ToolBar)
                {
                    soProtocolModeBits.Add("Toolbar=true");
                }
                if ((extApp.ShowState & ShowState.MenuBar) != 0)
                {
                    soProtocolModeBits.Add("Menubar=true");
                }
                if ((extApp.ShowState & ShowState.AddressBar) != 0)
                {
                    soProtocolModeBits.Add("Adressbar=true");
                }
                if ((extApp.ShowState & ShowState.StatusBar) != 0)
                {
                    soProtocolModeBits.Add("Statusbar=true");
                }
                _soProtocolModeBits = soProtocolModeBits.ToString();
            }

            private void HandleEXEApp(ExtAppRecordData extApp)
            {
                // A row stored as an application can still carry a URL; it is then placed like an
                // old-style web app first, and the workdir check below can still replace the
                // result.
                if (IsActuallyUrl(extApp))
                {
                    HandleOldStyleWebApp(extApp);
                }

                String[] sWorkdirElements = extApp.Workdir.Split(';');
                // The new style holds "id;reference" in the workdir, and the navigation string is
                // taken from Filename.
                if (sWorkdirElements.Length == 2)
                {
                    HandleNewStyleEXEApp(extApp, sWorkdirElements);
                }
                else
                {
                    HandleOldStyleEXEApp(extApp);
                }
                _caption = extApp.Name;
            }

            private void HandleNewStyleEXEApp(ExtAppRecordData extApp, String[] idref)
            {
                _id = idref[0];
                _reference = idref[1];
                // The slot number comes straight from the navigation string, so the normalizing
                // pass must not renumber it.
                _isSlotNoNormalized = true;

                String[] sParameterElements = extApp.Parameters.Split(';');
                // "value" goes into a "parameters" element, while "name;value" chooses the element
                // name; with more parts both fields stay unset.
                if (sParameterElements.Length == 1)
                {
                    _paramElementName = "parameters";
                    _urlOrParams = sParameterElements[0];
                }
                else if (sParameterElements.Length == 2)
                {
                    _paramElementName = sParameterElements[0];
                    _urlOrParams = sParameterElements[1];
                }

                _handler = "customhandler";
                // Throws SoIllegalOperationException when Filename is not a valid navigation
                // string.
                NavigationToXPath(extApp.Filename);
            }

            /// <summary>
            /// The parts are navigation, id and reference, in that order.
            /// </summary>
            private void HandleNewStyleWebApp(ExtAppRecordData extApp, String[] xpathidref)
            {
                _id = xpathidref[1];
                _reference = xpathidref[2];
                _isSlotNoNormalized = true;
                NavigationToXPath(xpathidref[0]);
                _handler = "customUrlHandler";
            }

            private XmlNode GetConfigurationForNavigation(Navigation navigation)
            {
                string xpath = @"//navigations/navigation[@enum='" + navigation.ToString() + "']";
                if (_handlerConfiguration == null)
                {
                    return null;
                }
                return _handlerConfiguration.SelectSingleNode(xpath);
            }

            private XmlNode GetConfigurationForLevel(int level)
            {
                // XPath positions start at 1, so level 0 maps to level[1].
                string xpath = @"//levels/level[" + (level + 1) + "]";
                if (_handlerConfiguration == null)
                {
                    return null;
                }
                return _handlerConfiguration.SelectSingleNode(xpath);
            }

            /// <summary>
            /// Gives each element without a fixed slot a slot number equal to the number of
            /// elements before it with the same xpath, in list order. For example, three unfixed
            /// elements on one path get 0, 1 and 2. The counter still advances for fixed elements,
            /// so they use up their positions.
            /// </summary>
            public static void NormalizeSlotNumbers(List<CustomElement> elements)
            {
                SortedDictionary<String, int> counters = new SortedDictionary<string, int>();

                foreach (CustomElement ce in elements)
                {
                    String key = ce._xPath;

                    if (key != null)
                    {
                        int n = 0;
                        if (counters.ContainsKey(key))
                        {
                            n = counters[key] + 1;
                        }

                        counters[key] = n;

                        // Elements from "rankandlast" keep their large slot so they still land at
                        // the end.
                        if (ce._slotNo < _forceLastSlot && !ce._isSlotNoNormalized)
                        {
                            ce._slotNo = n;
                        }
                        ce._isSlotNoNormalized = true;
                    }
                }
            }

            /// <summary>
            /// After an element is inserted, every later element with the same xpath whose slot is
            /// not yet normalized moves down one slot, because the target node now has one more
            /// child. Earlier and normalized elements are left as they are.
            /// </summary>
            public static void BumpSlotNumbers(List<CustomElement> elements, CustomElement reference)
            {
                bool pastReference = false;

                foreach (CustomElement ce in elements)
                {
                    if (pastReference)
                    {
                        if (ce._xPath == reference._xPath && !ce._isSlotNoNormalized)
                        {
                            ce._slotNo++;
                        }
                    }
                    if (ce == reference)
                    {
                        pastReference = true;
                    }
                }
            }

            private void HandleOldStyleEXEApp(ExtAppRecordData extApp)
            {
                _isValid = false;
            }

            private void HandleOldStyleWebApp(ExtAppRecordData extApp)
            {
                ZenreTix.Data.Navigation navigation = extApp.Navigation;
                _isSlotNoNormalized = false;

                _configurationElement = GetConfigurationForNavigation(navigation);
                if (_configurationElement != null)
                {
                    _xPath = XmlUtil.SafeGetRequiredAttribute(_configurationElement, "xpath");
                    _reference = XmlUtil.SafeGetAttribute(_configurationElement, "referenceid");
                    _elementType = XmlUtil.SafeGetAttribute(_configurationElement, "type");
                    _handler = XmlUtil.SafeGetRequiredAttribute(_configurationElement, "handler");

                    _targetWindowName = extApp.WindowName;
                    // The slotno attribute may be "rank", "rankandlast" or a fixed integer. A
                    // value that is not a number leaves the slot at 0 and lets
                    // NormalizeSlotNumbers assign it.
                    string slotNo = XmlUtil.SafeGetRequiredAttribute(_configurationElement, "slotno").ToLowerInvariant();
                    if (slotNo == "rank")
                    {
                        _slotNo = extApp.Rank;
                    }
                    else if (slotNo == "rankandlast")
                    {
                        _slotNo = extApp.Rank + _forceLastSlot;
                    }
                    else
                    {
                        _isSlotNoNormalized = int.TryParse(slotNo, out _slotNo);
                    }
                    _id = System.Convert.ToString(extApp.ExtAppId);
                    _isValid = true;
                }
                else
                {
                    _isValid = false;
                }
            }

            /// <summary>
            /// Converts "a.b.c.3" into an xpath of one step per level, using the level definitions
            /// in order. The last part is the slot, and the type of the level after the last named
            /// one becomes the element type to insert.
            /// </summary>
            public void NavigationToXPath(String navigation)
            {
                String[] levels = navigation.Split('.');
                // The error message lists every configured level so whoever writes the
                // configuration can see which parts are allowed.
                if (levels.Length < 2 || levels.Length > _maxNavigationLevels)
                {
                    ParameterBuilder sb = new ParameterBuilder("The navigation string " + navigation + " must contain between 2 and " + _maxNavigationLevels + " elements", "\n", "the last element must be a slot number.");
                    foreach (XmlNode node in _navNode.ChildNodes)
                    {
                        sb.Add(XmlUtil.SafeGetAttribute(node , "type") + " containing " + XmlUtil.SafeGetAttribute(node, "contains") + " leading to " + XmlUtil.SafeGetAttribute(node, "next"));
                    }
                    throw new SoIllegalOperationException(sb.ToString());
                }
                if (!int.TryParse(levels[levels.Length - 1], out _slotNo))
                {
                    throw new SoIllegalOperationException("The navigation string " + navigation + " must end with a slot number");
                }
                _xPath = string.Empty;
                int i = 0;
                for (; i < levels.Length - 1; ++i)
                {
                    XmlNode node = _navNode.ChildNodes[i];
                    _xPath += NavigationToXPathElement(levels[i], XmlUtil.SafeGetAttribute(node, "type"), XmlUtil.SafeGetAttribute(node, "contains"));
                }
                _elementType = XmlUtil.SafeGetAttribute(_navNode.ChildNodes[i], "type");
                _isValid = true;
            }

            private String NavigationToXPathElement(String elementId, String elementName, String nextLevel)
            {
                StringBuilder xPath = new StringBuilder(7);
                xPath.Append(@"/");
                xPath.Append(elementName);
                if (!string.IsNullOrEmpty(elementId))
                {
                    xPath.Append(@"[@");
                    xPath.Append(@"id");
                    xPath.Append(@"='");
                    xPath.Append(elementId);
                    xPath.Append(@"']");
                }
                xPath.Append(@"/");
                xPath.Append(nextLevel);
                return xPath.ToString();
            }
        }

        /// <summary>
        /// This class makes a completely new ExtAppRecordData instance with a shifted key.
        /// </summary>
        private class ExtAppRecordDataCopy : ExtAppRecordData
        {
            /// <summary>
            /// Keeps the keys of copied rows apart from the keys of the rows they come from. Adding
            /// this offset to a large id would overflow int.
            /// </summary>
            private const int ExternalKeyOffset = 2130706432;

            internal ExtAppRecordDataCopy(ExtAppRecordData original)
            {
                AppType = original.AppType;
                AvailableInState = original.AvailableInState;
                Deleted = original.Deleted;
                // The key is the only field that is changed rather than copied.
                SetKey(original.ExtAppId + ExternalKeyOffset);
                Filename = original.Filename;
                Icon = original.Icon;
                Name = original.Name;
                Navigation = original.Navigation;
                Parameters = original.Parameters;
                Path = original.Path;
                Rank = original.Rank;
                ShowState = original.ShowState;
                Tooltip = original.Tooltip;
                Url1 = original.Url1;
                Url2 = original.Url2;
                WaitToFinish = original.WaitToFinish;
                WindowName = original.WindowName;
                Workdir = original.Workdir;
            }

            internal void SetKey(int key)
            {
                ExtAppId = key;
            }
        }

        private ReferenceResolver _resolver;
        private XmlDocument _configuration;
        private Dictionary<int, string> _navigatorIconMapping;
        private Dictionary<Navigation, object> _phantomMiniCards;
        private ExternalApplicationParser()
        {
        }

        /// <summary>
        /// Also loads the Extapp configuration, resolves its references and reads the icon
        /// mappings. When that configuration is missing, the method stops early and leaves
        /// _configuration and _navigatorIconMapping null.
        /// </summary>
        public override void SetProviderInformation(IConfigurationProvider provider, String application, String instance)
        {
            base.SetProviderInformation(provider, application, instance);
            _resolver = new ReferenceResolver();
            _resolver.SetProviderInformation(provider, application, instance);

            string rawExtappConfiguration = _provider.GetRawElementConfiguration(_application, _instance, @"Extapp", @"Configuration");

            if (string.IsNullOrEmpty(rawExtappConfiguration))
            {
                _phantomMiniCards = new Dictionary<Navigation, object>(0);
                return;
            }

            _configuration = new XmlDocument();
            _configuration.LoadXml(rawExtappConfiguration);

            // Contained in the extapp configuration are references to the
            // actual ExtApp configuration. Process those.
            _resolver.ResolveReferences(_configuration);

            // this should be refactored into a separate parser, but for the sake of simplicity
            // we are putting it in this config parser for now (114417)
            InitializeIconMappings(_configuration);

            _phantomMiniCards = new Dictionary<Navigation, object>(4);
            foreach (Navigation mc in GetPhantomMiniCards())
            {
                _phantomMiniCards.Add(mc, null);
            }
        }

        private void InitializeIconMappings(XmlDocument _configuration)
        {
            /*
             * this is an example of the iconmapping xml element that we are looking at:
             * 
            <configuration>
                <iconmappings>
                    <iconmapping resourceid="30001" iconbasename="F_Processes" />
                </iconmappings>
            </configuration>
             */
            var el = _configuration.SelectNodes("//configuration/iconmappings/iconmapping");
            // Maps an external application's icon resource id to the base name of a preference
            // icon; see UrlNavigatorButtonHandler.
            this._navigatorIconMapping = new Dictionary<int, string>(el.Count);
            foreach (XmlNode node in el)
            {
                string resourceId = XmlUtil.SafeGetRequiredAttribute(node, "resourceid");
                string baseName = XmlUtil.SafeGetRequiredAttribute(node, "iconbasename");
                int outvar;
                if (int.TryParse(resourceId, out outvar) && !string.IsNullOrEmpty(baseName))
                {
                    // overwrite older mappings (but this should not happen)
                    this._navigatorIconMapping[outvar] = baseName;
                }
            }
        }

        /// <summary>
        /// Changes the configuration xml by inserting external application links.
        /// </summary>
        /// <param name="configuration">The configuration as stored in the database.</param>
        /// <returns>The configuration with external application references in place.</returns>
        /// <remarks>
        /// This procedure goes hand in hand with the referenceResolver. The reference resolver resolves
        /// references of the form resource{reference}elementname. It does this top-down, when it finds
        /// the string resource{reference}. However, this procedure resolves the external application
        /// references bottom-up. It finds a resource node (as opposed to the resource{reference} and based
        /// on the same set of rules uses the value of this node to resolve the actual reference. Hence
        /// each of the elements here is either a direct element node which can be inserted in the configuration
        /// or a reference node pointing to a resource inside another configuration.
        /// </remarks>
        protected override void DoParse(XmlDocument configuration)
        {
            // If we don't have elements to inject, we can leave.
            List<CustomElement> customElements = GetCustomElements();
            if (customElements != null)
            {
                ApplyCustomElements(configuration, customElements);
            }
            // Runs even when there is nothing to insert, so navigation containers marked
            // removeIfEmpty are still removed when they hold no url.
            ProcessRemoveIfEmpty(configuration);
        }

        private void ProcessRemoveIfEmpty(XmlDocument configuration)
        {
            string xPath = @"//navigations/navigation";
            if (_configuration == null)
            {
                return;
            }
            // Each removeIfEmpty attribute holds an xpath that is evaluated against the page, not
            // against the Extapp configuration.
            foreach (XmlNode nav in _configuration.SelectNodes(xPath))
            {
                string newPath = XmlUtil.SafeGetAttribute(nav, "removeIfEmpty");
                if (!string.IsNullOrEmpty(newPath))
                {
                    XmlNode navNode = configuration.SelectSingleNode(newPath);
                    if (navNode != null)
                    {
                        if (navNode.SelectNodes(@".//url").Count == 0)
                        {
                            navNode.ParentNode.RemoveChild(navNode);
                        }
                    }
                }
            }
        }

        private IEnumerable<Navigation> GetPhantomMiniCards()
        {
            yield return Navigation.EditPersonals;
            yield return Navigation.CompanySelector;
            yield return Navigation.EditCompany;
            yield return Navigation.AddTask;
            yield return Navigation.ViewTaskMiniCard;
            yield return Navigation.AddAppointment;
            yield return Navigation.ViewAppointmentMiniCard;
        }

        /// <summary>
        /// Read through all custom elements and apply them in the configuration
        /// locations given by their xpath.
        /// </summary>
        /// <param name="page">The page xml document.</param>
        /// <param name="elements">The list of custom element objects.</param>
        /// <remarks>
        /// The code crawls the primary node list (eg. the locations where the external applications need to be inserted)
        /// and for each of the nodes in the primary node set, it inserts the element (when it refers to a template)
        /// and lets the element's handler fill in the details.
        /// </remarks>
        private void ApplyCustomElements(XmlDocument page, List<CustomElement> elements)
        {
            // Incrementing the slotno's of external applications is very slow if done
            // repeatedly. Instead we will prepare by recalculating the slot numbers
            // in one pass. We do this by simulating the assignment of slots exactly
            // in the same way as the panels are decorated with links and apply this to the ExtApp objects
            CustomElement.NormalizeSlotNumbers(elements);

            // The list order is also the insertion order, and slot bumping relies on it.
            foreach (CustomElement element in elements)
            {
                XmlNodeList primaryNodeSet = page.SelectNodes(_xPathRoot + element._xPath);

                foreach (XmlNode currentPrimaryNode in primaryNodeSet)
                {
                    XmlNodeList childNodes = null;
                    int insertBefore = 0;

                    // Get the secondary nodes.
                    XmlNode newNode;

                    // Elements that have no reference are not inserted; the handler edits the
                    // matched node itself. A null reference is not equal to String.Empty, so it
                    // takes the template branch.
                    if (element._reference != String.Empty)
                    {
                        if (string.IsNullOrEmpty(element._elementType))
                        {
                            throw new SoIllegalXmlException(string.Format(@"The custom element {0} should have an element type since it has a reference; path: {1}", element._caption, element._xPath));
                        }

                        // Get a list of the existing nodes, limited to the slot number
                        // Note: this check may not be strong enough when nesting external applications
                        childNodes = currentPrimaryNode.SelectNodes(@"./" + element._elementType);
                        // Clamping means a slot past the end appends after the last existing
                        // sibling of the same type.
                        insertBefore = System.Math.Min(childNodes.Count, element._slotNo);

                        XmlNode template = LoadAndCheckElement(element._reference, element._elementType, null);
                        newNode = page.CreateNode(template.NodeType, template.Name, page.NamespaceURI);
                        MergeElement(newNode, template);
                        _resolver.ResolveReferences(newNode);
                        //  We cannot have many instances of the same external application on the same page.
                        //  as the list of nodes is expected to have unique id attributes.
                        //  prefix the id with a different id
                        foreach (XmlNode idNode in newNode.SelectNodes(@"//@id"))
                        {
                            idNode.Value += @"custom" + element._id;
                        }
                    }
                    else
                    {
                        newNode = currentPrimaryNode;
                    }

                    // Insert the localized external application.
                    // newNode contains the localized definition of the external application.

                    if (newNode != currentPrimaryNode)
                    {
                        if (insertBefore == 0)
                        {
                            currentPrimaryNode.PrependChild(newNode);
                        }
                        else
                        {
                            // Inserts after the child at slot-1 so the new node ends up at
                            // position slot among nodes of its type.
                            currentPrimaryNode.InsertAfter(newNode, childNodes[insertBefore - 1]);
                        }
                    }

                    if (string.IsNullOrEmpty(element._handler))
                    {
                        throw new SoIllegalXmlException(@"Element " + element._caption + @" has no handler");
                    }
                    switch (element._handler.ToLowerInvariant())
                    {
                        case @"urldisplayhandler":
                            UrlDisplayHandler(element, newNode);
                            break;
                        case @"urlnavigatorbuttonhandler":
                            UrlNavigatorButtonHandler(element, newNode);
                            break;
                        case @"customhandler":
                            CustomHandler(element, newNode);
                            break;
                        case "customurlhandler":
                            CustomHandler(element, newNode);
                            break;
                        case "multiwwwcontrolhandler":
                            MultiWWWControlHandler(element, newNode);
                            break;
                        case "menuhandler":
                            MenuHandler(element, newNode);
                            break;
                        case "selectiontaskhandler":
                            SelectionTaskHandler(element, newNode);
                            break;
                        default:
                            throw new SoIllegalXmlException(@"Handler " + element._handler + @" is unknown");
                    }

                    //  Increment the slot numbers of the other instructions for the same
                    //  path.
                    CustomElement.BumpSlotNumbers(elements, element);
                }
            }
        }

        private void SelectionTaskHandler(CustomElement element, XmlNode newNode)
        {
            // In this handler we make the assumption that we most of the time are inserting
            // links immediately after the existing links, or that they are there already.
            XmlNode prevNode = newNode.PreviousSibling;

            string sRow = XmlUtil.SafeGetAttribute(prevNode, "row");
            string sColumn = XmlUtil.SafeGetAttribute(prevNode, "column");
            int row;
            int column;
            // If the previous sibling has no numeric row and column, nothing is set on this node,
            // including its caption.
            if (!String.IsNullOrEmpty(sRow) && !String.IsNullOrEmpty(sColumn) && int.TryParse(sRow, out row) &&
                int.TryParse(sColumn, out column))
            {
                // The links form a grid of four rows, 0 to 3. For example, after row 3 in column 1
                // the next link goes to row 0 in column 2.
                if (++row > 3)
                {
                    ++column;
                    row = 0;
                }

                XmlUtil.SafeSetAttribute(newNode, "row", row.ToString(), XmlUtil.Override.DoNotOverride);
                XmlUtil.SafeSetAttribute(newNode, "column", column.ToString(), XmlUtil.Override.DoNotOverride);

                // set the caption of the link
                XmlUtil.SafeSetChildNodeText(newNode, @"caption", element._caption);

                // Set the tooltip of the link
                XmlUtil.SafeSetChildNodeText(newNode, @"tooltip", element._tooltip);

                // set the nav attribute of the button
                SafeSetConfigNode(newNode, @"onclick", GetExternalNavigationFromUrlWithtemplateTags(element._urlOrParams, element._encoding));
            }
        }

        private void CustomHandler(CustomElement element, XmlNode newNode)
        {
            UrlDisplayHandler(element, newNode);
        }

        /// <summary>
        /// Sets caption, tooltip, navigation and icons of a navigator button.
        /// </summary>
        /// <param name="element">The custom element holding the external application settings.</param>
        /// <param name="newNode">The button node in the configuration.</param>
        private void UrlNavigatorButtonHandler(CustomElement element, XmlNode newNode)
        {
            // set the caption of the link
            XmlUtil.SafeSetChildNodeText(newNode, @"caption", element._caption);

            // Set the tooltip of the link
            XmlUtil.SafeSetChildNodeText(newNode, @"tooltip", element._tooltip);

            // set the nav attribute of the button
            string navUrl = ConfigurationParserBase.GetExternalNavigationFromUrlWithtemplateTags(element._urlOrParams, element._encoding);
            ConfigurationParserBase.SafeSetConfigNode(newNode, "onclick", navUrl);
            string iconName;
            // A mapped icon replaces all four image states with the same picture. Without a
            // mapping, iconName stays null and the application icon list is tried next.
            if (_navigatorIconMapping.TryGetValue(element._iconResourceId, out iconName))
            {
                string path = "Images/LargeIcon/Preference_" + iconName + ".png";
                // override what comes from AppIcons.config file
                ConfigurationParserBase.SafeSetConfigNode(newNode, "passiveimage", path);
                ConfigurationParserBase.SafeSetConfigNode(newNode, "selectedimage", path);
                ConfigurationParserBase.SafeSetConfigNode(newNode, "disabledimage", path);
                ConfigurationParserBase.SafeSetConfigNode(newNode, "hoverimage", path);
            }

            // extapps with unknown icon id will just have the standard ui group icons.
            if (iconName == null)
            {
                var appIcon = ZenreTix.CRM.ApplicationIcons.GetApplicationIcons().FirstOrDefault((i) => (i.id == element._iconResourceId));
                if (appIcon != null)
                {
                    // For example, "x.png" becomes "x_disabled.png", which is used for every state
                    // except passive.
                    string disabledImage = appIcon.iconSrc.Replace(".png", "_disabled.png");
                    ConfigurationParserBase.SafeSetConfigNode(newNode, "passiveimage", appIcon.iconSrc);
                    ConfigurationParserBase.SafeSetConfigNode(newNode, "selectedimage", disabledImage);
                    ConfigurationParserBase.SafeSetConfigNode(newNode, "disabledimage", disabledImage);
                    ConfigurationParserBase.SafeSetConfigNode(newNode, "hoverimage", disabledImage);
                    ConfigurationParserBase.SafeSetConfigNode(newNode, "ImgSrc", appIcon.iconSrc);
                }
            }

            // find the right align element
            XmlNode rightAlign = newNode.ParentNode.ParentNode.SelectSingleNode(@"config/buttonalignment/right");

            //Add an element
            if (rightAlign != null)
            {
                XmlElement buttonElement = newNode.OwnerDocument.CreateElement(@"button");
                buttonElement.InnerText = XmlUtil.SafeGetRequiredAttribute(newNode, @"id");

                // Add the button element
                rightAlign.AppendChild(buttonElement);
            }

            // Add DBId element
            // If this element already has a value use it.
            XmlNode dbIdElement = newNode.SelectSingleNode(@".//config/dbid");
            // An existing non-empty dbid is kept, and nothing is added when the element has no
            // dbid node.
            if (dbIdElement != null && String.IsNullOrEmpty(dbIdElement.InnerText))
            {
                dbIdElement.InnerText = element._dbId.ToString();
            }
        }

        private void MultiWWWControlHandler(CustomElement element, XmlNode newNode)
        {
            // The container is named as the plural of the parameter element, for example "urls"
            // for "url".
            XmlNode configElement = ConfigurationParserBase.SafeFindConfigNode(newNode, element._paramElementName + @"s");
            XmlNode newParam = newNode.OwnerDocument.CreateElement(element._paramElementName);
            XmlUtil.SafeSetAttribute(newParam, @"caption", element._caption, XmlUtil.Override.DoNotOverride);
            XmlUtil.SafeSetAttribute(newParam, @"tooltip", element._tooltip, XmlUtil.Override.DoNotOverride);
            XmlUtil.SafeSetAttribute(newParam, @"encoding", element._encoding.ToString(), XmlUtil.Override.DoNotOverride);
            if (!string.IsNullOrEmpty(element._soProtocolModeBits))
            {
                XmlUtil.SafeSetAttribute(newParam, @"browsermode", element._soProtocolModeBits, XmlUtil.Override.DoNotOverride);
            }
            newParam.InnerText = element._urlOrParams;
            configElement.AppendChild(newParam);
        }

        private void UrlDisplayHandler(CustomElement element, XmlNode newNode)
        {
            if (!string.IsNullOrEmpty(element._urlOrParams) && !string.IsNullOrEmpty(element._paramElementName))
            {
                XmlNode configElement = ConfigurationParserBase.SafeFindConfigNode(newNode, element._paramElementName + @"s");
                XmlNode newParam = newNode.OwnerDocument.CreateElement(element._paramElementName);
                XmlUtil.SafeSetChildNodeText(newNode, @"caption", element._caption);
                XmlUtil.SafeSetChildNodeText(newNode, @"tooltip", element._tooltip);
                if (!string.IsNullOrEmpty(element._soProtocolModeBits))
                {
                    XmlUtil.SafeSetAttribute(newParam, @"browsermode", element._soProtocolModeBits, XmlUtil.Override.DoNotOverride);
                    XmlUtil.SafeSetAttribute(newParam, @"encoding", element._encoding.ToString(), XmlUtil.Override.DoNotOverride);
                }
                newParam.InnerText = element._urlOrParams;
                configElement.AppendChild(newParam);
            }
            if (!string.IsNullOrEmpty(element._targetWindowName))
            {
                XmlUtil.SafeSetAttribute(newNode, @"soprotocol", WindowNameToSoProtocol(element._targetWindowName), XmlUtil.Override.Override);
            }
            else
            {
                // Override.No keeps a soprotocol the template already has. A window name, on the
                // other hand, always overrides it.
                XmlUtil.SafeSetAttribute(newNode, @"soprotocol", (@"extapp" + element._id), XmlUtil.Override.DoNotOverride);
            }
        }

        private void MenuHandler(CustomElement element, XmlNode newNode)
        {
            XmlUtil.SafeSetChildNodeText(newNode, "caption", element._caption);
            XmlUtil.SafeSetChildNodeText(newNode, "tooltip", element._tooltip);
            XmlUtil.SafeSetChildNodeText(newNode, "url", element._urlOrParams);
        }

        /// <summary>
        /// Lowercases the name and replaces every character except a-z and '.' with '-'. For
        /// example, "My Win_2" becomes "my-win--".
        /// </summary>
        private String WindowNameToSoProtocol(String windowName)
        {
            StringBuilder soProtocol = new StringBuilder(windowName.Length);
            String lower = windowName.ToLowerInvariant();
            for (int i = 0; i < windowName.Length; i++)
            {
                char c = lower[i];
                if (!(c >= @"a"[0] && c <= @"z"[0]))
                {
                    if (c != @"."[0])
                    {
                        c = @"-"[0];
                    }
                }
                soProtocol.Append(c);
            }
            return soProtocol.ToString();
        }
    }

}
