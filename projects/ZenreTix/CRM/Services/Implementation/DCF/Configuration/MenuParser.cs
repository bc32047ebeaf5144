/*
 * Expands menu placeholder items in a DCF configuration document into concrete menuitem elements.
 * DoParse gets a MenuConfigurationInfo from the class factory and initializes it with the
 * provider, application and instance. It then walks that object's four maps, each keyed by an
 * XPath that locates a placeholder, and hands every placeholder it finds to one generator: card
 * views, page panels, external applications or the contact side-card views. Each generator first
 * calls DetermineInsertionPoint, which removes the placeholder and returns its parent menu and a
 * neighbour. It then threads referenceNode and insertAfter by ref through CreateAndInsertMenuItem,
 * so successive items land in order where the placeholder stood.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
   /// <summary>
    /// Handling of Menu placeholders for a given DCF application. Replaces menu <i>placeholders</i> with static menu
    /// <i>menu items</i> for card views, page panels, mini card views and external applications.
    /// </summary>
    [ConfigurationParserPlugin("Menu parser", 400)]
    public sealed partial class MenuParser : ConfigurationParserBase
    {
        /// <summary>
        /// Guards DoParse against re-entry on the same instance: while it is set, a nested call
        /// returns at once without touching the document. It is cleared only at the end of DoParse.
        /// </summary>
        private bool _recursionBlock = false;

        /// <summary>
        /// This inner class encapsulates the data needed to locate the menu placeholders
        /// and to generate the menu items for them.
        /// </summary>
        [SoInject("Database")]
        public partial class MenuConfigurationInfo
        {
            /// <summary>
            /// Keyed by a placeholder XPath; the pair holds the page id (Key) and an XPath
            /// selecting the views in that page (Value), as passed to GenerateItemsFromCard.
            /// </summary>
            internal Dictionary<string, KeyValuePair<string, string>> _autoTabs;
            /// <summary>
            /// Keyed by a placeholder XPath; the value is an XPath evaluated against the
            /// application configuration to find the pages whose panels become items.
            /// </summary>
            internal Dictionary<string, string> _autoPages;
            /// <summary>
            /// Keyed by a placeholder XPath; each list yields one menu item per external
            /// application row, in list order.
            /// </summary>
            internal Dictionary<string, List<ExtAppRecordData>> _extApps;
            /// <summary>
            /// Keyed by a placeholder XPath; the value is passed as cardId to
            /// GenerateItemsFromMiniCardViews.
            /// </summary>
            internal Dictionary<string, string> _miniCardViews;
            private bool _initialized = false;

            /// <summary>
            /// Private, so instances are obtained through ClassFactory.Create, as DoParse does.
            /// </summary>
            [SoInjectConstructor]
            private MenuConfigurationInfo()
            {
            }

            private static string GetMenuXPath(Dictionary<string, string> attributes)
            {
                return "//menus/menu/menuitems//menuitem[@id='" + attributes["itemplaceholder"] + "']";
            }
        }

        /// <summary>
        /// This parser will dynamically generate new items in existing menus based on
        /// prewritten menu placeholders.
        /// </summary>
        /// <param name="configuration">configuration to be parsed</param>
        protected override void DoParse(XmlDocument configuration)
        {
            // A parse already running on this instance makes this call a no-op.
            if (_recursionBlock)
            {
                return;
            }

            _recursionBlock = true;

            // Get all our information, then handle all known scenarios

            var menuConfigurationInfo = ClassFactory.Create<MenuConfigurationInfo>();
            // Init fills the four placeholder maps enumerated below, so it must run before any of
            // them is read.
            menuConfigurationInfo.Init(_provider, _application, _instance);

            // SelectSingleNode expands only the first node matching each key; a key matching
            // nothing is skipped, and any later match is left as it is.
            foreach (string menuPlaceHolderSearchPath in menuConfigurationInfo._autoTabs.Keys)
            {
                XmlNode placeHolderNode = configuration.SelectSingleNode(menuPlaceHolderSearchPath);
                if (placeHolderNode != null)
                {
                    var cardInfo = menuConfigurationInfo._autoTabs[menuPlaceHolderSearchPath];
                    GenerateItemsFromCard(placeHolderNode, cardInfo.Key, cardInfo.Value);
                }
            }

            // The four passes run in a fixed order on the same document, so a placeholder removed
            // by an earlier pass is no longer found by a later pass using the same XPath.
            foreach (string menuPlaceHolderSearchPath in menuConfigurationInfo._autoPages.Keys)
            {
                XmlNode placeHolderNode = configuration.SelectSingleNode(menuPlaceHolderSearchPath);
                if (placeHolderNode != null)
                {
                    string pageSearchPath = menuConfigurationInfo._autoPages[menuPlaceHolderSearchPath];
                    GenerateItemsFromPage(placeHolderNode, pageSearchPath);
                }
            }

            foreach (string menuPlaceHolderSearchPath in menuConfigurationInfo._extApps.Keys)
            {
                XmlNode placeHolderNode = configuration.SelectSingleNode(menuPlaceHolderSearchPath);
                if (placeHolderNode != null)
                {
                    IEnumerable<ExtAppRecordData> extAppsRows = menuConfigurationInfo._extApps[menuPlaceHolderSearchPath];
                    GenerateItemsFromExtApp(placeHolderNode, extAppsRows);
                }
            }

            foreach (string menuPlaceHolderSearchPath in menuConfigurationInfo._miniCardViews.Keys)
            {
                XmlNode placeHolderNode = configuration.SelectSingleNode(menuPlaceHolderSearchPath);
                if (placeHolderNode != null)
                {
                    string cardId = menuConfigurationInfo._miniCardViews[menuPlaceHolderSearchPath];

                    GenerateItemsFromMiniCardViews(placeHolderNode, cardId);
                }
            }
            // Cleared only after all four passes, re-enabling DoParse for the next configuration.
            _recursionBlock = false;
        }

        /// <summary>
        /// Generate menu items for the views of the side card on the contact page
        /// </summary>
        /// <param name="placeHolderNode"></param>
        /// <param name="cardId"></param>
        private void GenerateItemsFromMiniCardViews(XmlNode placeHolderNode, string cardId)
        {
            XmlNode menuNode;
            XmlNode referenceNode;
            bool insertAfter;

            // Removes the placeholder before the Contact page or its side card is checked, so when
            // either is missing the placeholder is simply dropped with no items added.
            DetermineInsertionPoint(placeHolderNode, out menuNode, out referenceNode, out insertAfter);

            // Holds the ids of views listed as header views on the side card; views whose id is
            // here get no menu item. Blank and duplicate ids are not added.
            var userTabNavigationClasses = new List<string>();

            // The side card is always read from the Contact page configuration, through the _pages
            // cache.
            XmlDocument contactDocument = GetPageConfiguration("Contact");

            if (contactDocument != null)
            {
                // Only the first card of the SideCard panel is used.
                XmlNode card = contactDocument.SelectSingleNode(string.Format(
                        "//page/panels/panel[@id='SideCard']/cards/card"));

                string navigationForMiniViews = "";

                if (card != null)
                {
                    // Get std. navigation string to tell which of the cards to open
                    XmlNode viewNavigation = card.SelectSingleNode("config/menunavigation");
                    // A navigation text without an opening parenthesis is treated as a function
                    // name and gets a call suffix whose {0} is later filled with each view's
                    // soprotocol. For example, ShowView becomes ShowView('{0}'); and, for
                    // soprotocol notes, ShowView('notes');. Text that already contains a
                    // parenthesis is used as a format string unchanged.
                    if (viewNavigation != null)
                        navigationForMiniViews = viewNavigation.InnerText.Trim();
                    if (!string.IsNullOrEmpty(navigationForMiniViews) && !navigationForMiniViews.Contains("("))
                        navigationForMiniViews += "('{0}');";


                    // Make list of views that should not be listed, because they are already avaiable on the toolbar
                    XmlNodeList headerViews = card.SelectNodes("config/headerviews/viewref");
                    // Header views are gathered before the view loop so that loop can exclude
                    // them.
                    if (headerViews != null)
                    {
                        foreach (XmlNode view in headerViews)
                        {
                            string viewId = view.InnerText.Trim();
                            if (!string.IsNullOrEmpty(viewId) && !userTabNavigationClasses.Contains(viewId))
                                userTabNavigationClasses.Add(viewId);
                        }
                    }

                    // Get all menu views that are no explicitly forbidden
                    foreach (XmlNode view in card.SelectNodes("views/view"))
                    {
                        // A missing id, caption, tooltip or soprotocol becomes an empty string
                        // instead of failing.
                        string viewId = XmlUtil.SafeGetAttribute(view, "id", string.Empty);
                        string caption = XmlUtil.GetNodeText(view.SelectSingleNode("caption"), string.Empty);
                        string tooltip = XmlUtil.GetNodeText(view.SelectSingleNode("tooltip"), string.Empty);
                        string soProtocol = XmlUtil.SafeGetAttribute(view, "soprotocol", string.Empty);

                        string navUrl = "";
                        // With no navigation text the item's url stays empty; otherwise
                        // string.Format replaces {0} with the view's soprotocol.
                        if (!string.IsNullOrEmpty(navigationForMiniViews))
                        {
                            navUrl = string.Format(navigationForMiniViews, soProtocol);
                        }
                        else
                        {
                            navUrl = navigationForMiniViews;
                        }
                        // Views whose id appears among the header views are skipped.
                        if (!userTabNavigationClasses.Contains(viewId))
                        {
                            // Mini card items are created unchecked. Each carries a userpreference
                            // element of type check on section QuickLaunchBar, key
                            // QuickLaunchButtons, operator contains, whose text is the soprotocol
                            // plus a semicolon, for example notes;.
                            bool isChecked = false;
                            XmlNode userpreferences = menuNode.OwnerDocument.CreateElement("userpreferences");
                            XmlNode userpreference = menuNode.OwnerDocument.CreateElement("userpreference");
                            XmlUtil.SafeSetAttribute(userpreference, "type", "check", XmlUtil.Override.Override);
                            XmlUtil.SafeSetAttribute(userpreference, "section", "QuickLaunchBar", XmlUtil.Override.Override);
                            XmlUtil.SafeSetAttribute(userpreference, "key", "QuickLaunchButtons", XmlUtil.Override.Override);
                            XmlUtil.SafeSetAttribute(userpreference, "operator", "contains", XmlUtil.Override.Override);
                            userpreference.InnerText = soProtocol + ";";
                            userpreferences.AppendChild(userpreference);

                            // The userpreferences element goes in as the extra sub node, and
                            // referenceNode advances so the next view lands after this item.
                            CreateAndInsertMenuItem(menuNode, ref referenceNode, ref insertAfter, viewId, caption, tooltip, navUrl, isChecked, userpreferences);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Generate menu items for all enabled external applications; these are treated
        /// as "first level menu items"
        /// </summary>
        /// <param name="placeHolderNode"></param>
        /// <param name="extAppRows"></param>
        private void GenerateItemsFromExtApp(XmlNode placeHolderNode, IEnumerable<ExtAppRecordData> extAppRows)
        {
            XmlNode menuNode;
            XmlNode referenceNode;
            bool insertAfter;

            // The placeholder is removed even when extAppRows is empty, which leaves no items in
            // its place.
            DetermineInsertionPoint(placeHolderNode, out menuNode, out referenceNode, out insertAfter);

            foreach (ExtAppRecordData row in extAppRows)
            {
                // CreateAndInsertMenuItem appends _item, so ExtAppId 7 ends up as menu item id
                // extapp_menu_7_item.
                string id = "extapp_menu_" + row.ExtAppId;
                string caption = row.Name;
                string tooltip = row.Tooltip;
                // The navigation string is derived from the row's URL together with its encoding
                // setting.
                string extNav = GetExternalNavigationFromUrlWithtemplateTags(GetUrlFromExtAppRow(row),
                                                                             GetEncodingFromExtAppRow(row));
                CreateAndInsertMenuItem(menuNode, ref referenceNode, ref insertAfter, id, caption, tooltip, extNav);
            }
        }

        /// <summary>
        /// Generate menu items for the pages found at targetPath in the application configuration, based
        /// on all XmlNodes found at "//page/panels/panel[@soprotocol!='']"
        /// </summary>
        /// <param name="placeHolderNode"></param>
        /// <param name="targetPath"></param>
        private void GenerateItemsFromPage(XmlNode placeHolderNode, string targetPath)
        {
            // An empty application configuration returns before DetermineInsertionPoint runs, so
            // the placeholder then stays in the document.
            string applicationInstanceConfiguration = ConfigurationBuilder.GetApplicationConfiguration(_application, _instance);
            if (string.IsNullOrEmpty(applicationInstanceConfiguration))
                return;
            XmlDocument appDoc = new XmlDocument();
            // The application configuration is parsed anew on every call; unlike pages, it is not
            // cached in _pages.
            appDoc.LoadXml(applicationInstanceConfiguration);
            

            XmlNode menuNode;
            XmlNode referenceNode;
            bool insertAfter;

            // From here on the placeholder is gone, even if targetPath matches nothing.
            DetermineInsertionPoint(placeHolderNode, out menuNode, out referenceNode, out insertAfter);
            foreach (XmlNode node in appDoc.SelectNodes(targetPath))
            {
                // Each node selected by targetPath must carry an id, which is used as a page id.
                string nodeId = XmlUtil.SafeGetRequiredAttribute(node, "id");
                // Pages that are empty or fail to load come back as null and are skipped.
                XmlDocument pageDoc = GetPageConfiguration(nodeId);
                if (pageDoc != null)
                {
                    // The XPath selects only panels that have a non-empty soprotocol attribute;
                    // ExtractAndGenerateMenuItem then skips any that lack a caption.
                    foreach (XmlNode protocolNode in pageDoc.SelectNodes(
                        "//page/panels/panel[@soprotocol!='']"))
                    {
                        ExtractAndGenerateMenuItem(menuNode, ref referenceNode, ref insertAfter, protocolNode);
                    }
                }
            }
        }

        /// <summary>
        /// Generate all menu items based on a given card, when the card has more than one view
        /// </summary>
        /// <param name="placeHolderNode"></param>
        /// <param name="targetPage"></param>
        /// <param name="targetPath"></param>
        private void GenerateItemsFromCard(XmlNode placeHolderNode, string targetPage, string targetPath)
        {
            // A missing page leaves the placeholder untouched, because the insertion point is
            // taken only inside this branch.
            XmlDocument pageDoc = GetPageConfiguration(targetPage);
            if (pageDoc != null)
            {
                XmlNode menuNode;
                XmlNode referenceNode;
                bool insertAfter;
                
                DetermineInsertionPoint(placeHolderNode, out menuNode, out referenceNode, out insertAfter);

                XmlNodeList xmlNodeList = pageDoc.SelectNodes(targetPath);

                // With one view or none, no items are made, but the placeholder has already been
                // removed.
                if (xmlNodeList.Count > 1)
                {
                    // Create a menu for all the views that are not the main view
                    foreach (XmlNode node in xmlNodeList)
                    {
                        string nodeId = XmlUtil.SafeGetAttribute(node, "id");
                        // The node two levels above each view is searched for config/system-view,
                        // and a view whose id equals that text is left out. With views a, b and c
                        // and system-view b, items are made for a and c; with no system-view,
                        // every view gets an item.
                        XmlNode showViewInfo = node.ParentNode.ParentNode.SelectSingleNode("config/system-view");
                        if (showViewInfo == null || !(showViewInfo.InnerText == nodeId))
                            ExtractAndGenerateMenuItem(menuNode, ref referenceNode, ref insertAfter, node);
                    }
                }
            }
        }

        /// <summary>
        /// Get a page configuration for the current application and instance; cache
        /// results to avoid reading more than once. A missing page is cached as null.
        /// </summary>
        /// <param name="pageId"></param>
        /// <returns></returns>
        private XmlDocument GetPageConfiguration(string pageId)
        {
            XmlDocument doc = null;
            // _pages compares keys without regard to case, so Contact and contact share one entry,
            // including a cached null.
            if (!_pages.TryGetValue(pageId, out doc))
            {
                try
                {
                    string content = ConfigurationBuilder.GetPageConfiguration(_application, _instance, pageId);
                    // Empty content leaves doc null, and that null is cached so the page is not
                    // requested again.
                    if (!string.IsNullOrEmpty(content))
                    {
                        doc = new XmlDocument();
                        doc.LoadXml(content);
                    }

                    // Reached only when loading succeeded. If the builder throws SoException,
                    // nothing is cached and null is returned, so the next call tries again. An
                    // XmlException from malformed content is not caught here.
                    _pages.Add(pageId, doc);
                }
                catch (SoException)
                {
                }
            }
            return doc;
        }


        /// <summary>
        /// Per-instance cache of page documents keyed by page id; a null value marks a page whose
        /// configuration was empty.
        /// </summary>
        private Dictionary<string, XmlDocument> _pages = new Dictionary<string, XmlDocument>(10, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Find out where to place the new menu item, given a marker node for it
        /// </summary>
        /// <param name="placeHolderNode"></param>
        /// <param name="menuNode"></param>
        /// <param name="referenceNode"></param>
        /// <param name="insertAfter"></param>
        private static void DetermineInsertionPoint(XmlNode placeHolderNode, out XmlNode menuNode,
                                                                      out XmlNode referenceNode, out bool insertAfter)
        {
            // Throws SoIllegalXmlException when no placeholder node is given.
            if (placeHolderNode == null)
            {
                throw new SoIllegalXmlException("Internal error: Menu placeholder node not specified in code??");
            }

            // The node must have type placeholder; any other type throws instead of being
            // replaced.
            string placeHolderType = XmlUtil.SafeGetRequiredAttribute(placeHolderNode, "type");
            if (placeHolderType != "placeholder")
            {
                throw new SoIllegalXmlException(string.Format(
                        "Illegal menu placeholder {0} of type {1}; should have been type 'placeholder'",
                        XmlUtil.SafeGetRequiredAttribute(placeHolderNode, "id"), placeHolderType)
                    );
            }

            // Prefers inserting after the previous sibling. When the placeholder is the first
            // child, items go before the next sibling instead. When it is the only child, the
            // reference is null with insertAfter false, and CreateAndInsertMenuItem then appends.
            menuNode = placeHolderNode.ParentNode;
            referenceNode = placeHolderNode.PreviousSibling;
            insertAfter = true;
            if (referenceNode == null)
            {
                referenceNode = placeHolderNode.NextSibling;
                insertAfter = false;
            }

            //menu items are added next to the place holder's siblings, so the place holder is removed
               menuNode.RemoveChild(placeHolderNode);
        }

        /// <summary>
        /// Extracts known fields from a given node; and generates a new, static
        /// menu item based on those extracted fields. Updates "referenceNode"
        /// and "insertAfter" for multiple insertions into the same location
        /// </summary>
        /// <param name="menuNode"></param>
        /// <param name="referenceNode"></param>
        /// <param name="insertAfter"></param>
        /// <param name="protocolNode"></param>
        /// <returns>menuitem node generated</returns>
        private static XmlNode ExtractAndGenerateMenuItem(XmlNode menuNode, ref XmlNode referenceNode,
                                                          ref bool insertAfter,
                                                          XmlNode protocolNode)
        {
           // The id is required. Nodes without a caption, or with neither a protocol nor onclick
           // text, produce no item and return null.
           string nodeId = XmlUtil.SafeGetRequiredAttribute(protocolNode, "id");
               //get the caption child node
               string caption = XmlUtil.GetNodeText(protocolNode.SelectSingleNode("caption"));

               //get the soprotocol
               string protocol = XmlUtil.SafeGetAttribute(protocolNode, "soprotocol");
               // Keeps the node's own protocol before it is combined with ancestor protocols, for
               // the soprotocols check below.
               string subProtocol = protocol;

               //get the onclick
               string onclick = XmlUtil.GetNodeText(protocolNode.SelectSingleNode(
                     "config/onclick"));

               if (!string.IsNullOrEmpty(caption) && ((protocol != string.Empty) || (onclick != string.Empty)))
               {
                   // Entries are added innermost first: the node's protocol, then each ancestor's
                   // non-empty soprotocol while walking up to the root. ToReverseString then
                   // builds the combined protocol from them using the dot separator.
                   ParameterBuilder sb = new ParameterBuilder(".");
                   sb.Add(protocol);

                   // add the protocol of parent nodes as subprotocols
                   for (XmlNode parent = protocolNode.ParentNode; parent != null; parent = parent.ParentNode)
                   {
                       string parentProtocol = XmlUtil.SafeGetAttribute(parent, "soprotocol");
                       if (!string.IsNullOrEmpty(parentProtocol))
                       {
                           sb.Add(parentProtocol);
                       }
                   }

                   protocol = sb.ToReverseString();

                   XmlNode tooltipnode = protocolNode.SelectSingleNode("tooltip");
                   // A missing tooltip becomes an empty string, which makes
                   // CreateAndInsertMenuItem omit the tooltip element.
                   string tooltip = (tooltipnode != null) ? tooltipnode.InnerText : string.Empty;

                   // The url is the PageUpdate call for the combined protocol followed by any
                   // onclick script; when the combined protocol is empty, only the onclick text
                   // remains.
                   string url = PageUpdate(protocol) + onclick;

                   var menuItem = CreateAndInsertMenuItem(menuNode, ref referenceNode, ref insertAfter, nodeId, caption, tooltip, url);

                    // Each listed child element of the source node is recreated on the new item by
                    // name and inner XML; attributes of those elements are not carried over.
                    CopySubNodes("function-rights", protocolNode, menuItem);
                   CopySubNodes("license-rights", protocolNode, menuItem);
                   CopySubNodes("sentry-rights", protocolNode, menuItem);
                   CopySubNodes("data-checks", protocolNode, menuItem);
                   CopySubNodes("custom-checks", protocolNode, menuItem);
                   CopySubNodes("session-states", protocolNode, menuItem);
                   CopySubNodes("userpreferences", protocolNode, menuItem);
                   CopySubNodes("socurrents", protocolNode, menuItem);

                   // The soprotocols check is added only when the node itself had a protocol, not
                   // when only its ancestors did. Its text is the combined protocol in lower case.
                   if (protocol != string.Empty && subProtocol != string.Empty)
                   {
                       //add a <soprotocols> node to the menu item node
                       XmlNode soProtocols = menuNode.OwnerDocument.CreateElement("soprotocols");
                       XmlNode soProtocol = menuNode.OwnerDocument.CreateElement("soprotocol");
                       XmlUtil.SafeSetAttribute(soProtocol, "type", "check", XmlUtil.Override.Override);
                       soProtocol.InnerText = protocol.ToLowerInvariant();
                       soProtocols.AppendChild(soProtocol);
                       menuItem.AppendChild(soProtocols);
                   }

                   return menuItem;
               }
               // Callers here ignore the return value, so a skipped node simply adds nothing.
               return null;
        }

        /// <summary>
        /// Matches only direct children with the given name. Each copy is created by the menu
        /// item's owner document, so source nodes from a separate page document can be copied.
        /// </summary>
        private static void CopySubNodes(string subnodeName, XmlNode sourceNode, XmlNode menuItemNode)
        {
            foreach (XmlNode rightsNode in sourceNode.SelectNodes(subnodeName))
            {
                XmlNode s = menuItemNode.OwnerDocument.CreateElement(rightsNode.Name);
                s.InnerXml = rightsNode.InnerXml;
                menuItemNode.AppendChild(s);
            }
        }

        /// <summary>
        /// Add a menu item
        /// </summary>
        /// <param name="menuNode"></param>
        /// <param name="referenceNode"></param>
        /// <param name="insertAfter"></param>
        /// <param name="id"></param>
        /// <param name="caption"></param>
        /// <param name="tooltip"></param>
        /// <param name="navigation"></param>
        private static XmlNode CreateAndInsertMenuItem(XmlNode menuNode, ref XmlNode referenceNode, ref bool insertAfter, 
            string id, string caption, string tooltip, string navigation)
        {
            // Defaults to an unchecked item with no extra sub node.
            return CreateAndInsertMenuItem(menuNode, ref referenceNode, ref insertAfter, id, caption, tooltip, navigation, false,
                                    null);
        }

        private static XmlNode CreateAndInsertMenuItem(XmlNode menuNode, ref XmlNode referenceNode, ref bool insertAfter, string id, string caption, string tooltip,
            string navigation, bool isChecked)
        {
            // Same as the full overload without an extra sub node.
            return CreateAndInsertMenuItem(menuNode, ref referenceNode, ref insertAfter, id, caption, tooltip, navigation, isChecked, null);
        }

        private static XmlNode CreateAndInsertMenuItem(XmlNode menuNode, ref XmlNode referenceNode, ref bool insertAfter,
                                                       string id, string caption, string tooltip,
            string navigation, bool isChecked, XmlNode extraSubNode)
        {
            //create new menu item node
            XmlNode menuItem = menuNode.OwnerDocument.CreateElement("menuitem");
            // The checked attribute is written only when isChecked is true; otherwise it is
            // absent.
            if (isChecked)
            {
                XmlUtil.SafeSetAttribute(menuItem, "checked", "true", XmlUtil.Override.Override);
            }
            // Ids get an _item suffix, so id notes becomes notes_item; every generated item has
            // type normal.
            XmlUtil.SafeSetAttribute(menuItem, "id", id + "_item", XmlUtil.Override.DoNotOverride);
            XmlUtil.SafeSetAttribute(menuItem, "type", "normal", XmlUtil.Override.DoNotOverride);
            XmlUtil.SafeSetChildNodeText(menuItem, "caption", caption);
            // Only an empty string suppresses the tooltip element; a null tooltip is not equal to
            // string.Empty and is passed on.
            if (tooltip != string.Empty)
            {
                XmlUtil.SafeSetChildNodeText(menuItem, "tooltip", tooltip);
            }

            XmlUtil.SafeSetChildNodeText(menuItem, "url", navigation);

            // The extra sub node is appended as is, so it must belong to menuNode's document, as
            // the mini card caller ensures by creating it there.
            if (extraSubNode != null)
            {
                menuItem.AppendChild(extraSubNode);
            }

            //insert menu item node
            if (insertAfter)
                menuNode.InsertAfter(menuItem, referenceNode);
            else if (referenceNode != null)
                menuNode.InsertBefore(menuItem, referenceNode);
            else
                menuNode.AppendChild(menuItem);


            // The new item becomes the reference with insertAfter true, so the next call places
            // its item directly after this one and items keep the order in which they were
            // generated.
            insertAfter = true;
            referenceNode = menuItem;
            return menuItem;
        }

        /// <summary>
        /// Builds a script call from the protocol in lower case; Main.Contact gives
        /// javascript:PageUpdate('soprotocol:main.contact','');. A null or empty protocol gives an
        /// empty string.
        /// </summary>
        private static string PageUpdate(string protocol)
        {
            if (string.IsNullOrEmpty(protocol))
            {
                return string.Empty;
            }
            return "javascript:PageUpdate('soprotocol:" + protocol.ToLowerInvariant() + "','');";
        }
    }
}
