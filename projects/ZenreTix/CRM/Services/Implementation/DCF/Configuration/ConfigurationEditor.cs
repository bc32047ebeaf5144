/*
 * Keeps one configuration XML document in memory for editing, together with the provider,
 * application, instance, element name and element type it came from. A document comes in from a
 * named provider (with references optionally resolved through the provider manager) or from a
 * caller's XmlDocument. It is changed through the node helpers and goes out through a named saver,
 * and the configuration cache for that application and instance is cleared after each write.
 * Editing methods set the NeedSave flag, and plain loads and full saves clear it. Locator strings
 * of the form provider|application|instance|name|type|resolved identify fragments to load, copy or
 * delete.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public class ConfigurationEditor
    {
        /// <summary>
        /// LoadConfig refills this same object through LoadXml, but LoadFromXml replaces it with
        /// the caller's document, so a reference taken from CurrentConfig before that call keeps
        /// pointing at the old document.
        /// </summary>
        XmlDocument _currentConfig;
        string _currentProvider;
        string _application;
        string _instance;
        string _elementName;
        string _elementType;

        /// <summary>
        /// Both dictionaries compare names ignoring case, so Add throws ArgumentException for a
        /// second entry whose name differs only by letter case.
        /// </summary>
        Dictionary<string, IConfigurationProvider> _knownProviders;
        Dictionary<string, IConfigurationSaver> _knownSavers;
        ConfigurationProviderManager _providerManager;
        ConfigurationCacheManager _cacheManager;

        /// <summary>
        /// Dirty flag: set by editing methods, cleared by LoadConfig, LoadFromXml, SaveDocument and
        /// SaveDocumentWithOriginalFragmentation.
        /// </summary>
        bool _needSave = false;
        /// <summary>
        /// Set by LoadConfigAndResolve (or the setter) and reset by LoadConfig; it becomes the last
        /// field of FragmentLocator, which LoadFromLocator uses to choose between a plain and a
        /// resolving load.
        /// </summary>
        bool _initialLoadResolved = false;

        #region Properties

        /// <summary>
        /// Copies the keys into a new array in dictionary enumeration order, so callers can change
        /// the result without touching the registry.
        /// </summary>
        public string[] KnownProviderNames
        {
            get
            {
                string[] retVal = new string[_knownProviders.Keys.Count];
                int i = 0;
                foreach(string name in _knownProviders.Keys)
                {
                    retVal[i++] = name;
                }
                return retVal;
            }
        }

        public string[] KnownSaverNames
        {
            get
            {
                string[] retVal = new string[_knownSavers.Keys.Count];
                int i = 0;
                foreach(string name in _knownSavers.Keys)
                {
                    retVal[i++] = name;
                }
                return retVal;
            }
        }

        public bool NeedSave
        {
            get { return _needSave; }
        }

        public XmlDocument CurrentConfig
        {
            get { return _currentConfig; }
        }

        public string CurrentProvider
        {
            get { return _currentProvider; }
        }

        public string Application
        {
            get { return _application; }
            set { _application = value; }
        }
        public string Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        public string ElementName
        {
            get { return _elementName; }
            set { _elementName = value; }
        }
        public string ElementType
        {
            get { return _elementType; }
            set { _elementType = value; }
        }

        /// <summary>
        /// Exposes the manager that the constructor keeps out of the provider dictionary;
        /// LoadFragment selects it when given its name.
        /// </summary>
        public IConfigurationProvider ProviderManager
        {
            get { return _providerManager; }
        }

        #endregion

        #region Public Manager functions

        /// <summary>
        /// Registers under provider.Name; a name already present, in any letter case, makes
        /// Dictionary.Add throw.
        /// </summary>
        public void AddProvider(IConfigurationProvider provider)
        {
            _knownProviders.Add(
                provider.Name,
                provider);
        }

        public void AddSaver(IConfigurationSaver saver)
        {
            _knownSavers.Add(
                saver.Name,
                saver);
        }

        /// <summary>
        /// Write-only: pushes the value to the providers registered at the moment of the call, so
        /// providers added later through AddProvider do not receive it.
        /// </summary>
        public bool SetProviderLoadName
        {
            set
            {
                foreach(KeyValuePair<string, IConfigurationProvider> item in _knownProviders)
                {
                    item.Value.SetProviderLoadName = value;
                }
            }
        }

        public bool InitialLoadResolved
        {
            get { return _initialLoadResolved; }
            set { _initialLoadResolved = value; }
        }

        /// <summary>
        /// Joins the current identity with '|' in the field order LoadFromLocator reads back, e.g.
        /// prov|app|inst|main|page|True; bool.ToString gives True or False, which bool.Parse
        /// accepts.
        /// </summary>
        public string FragmentLocator
        {
            get
            {
                return 
                    CurrentProvider + "|" +
                    Application + "|" + 
                    Instance  + "|" +
                    ElementName  + "|" +
                    ElementType  + "|" +
                    InitialLoadResolved.ToString();
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Order matters here: the manager is created before the plugin scan because its name
        /// filters that scan, and the load-name flag is pushed only once every provider is
        /// registered.
        /// </summary>
        public ConfigurationEditor()
        {
            _currentConfig = new XmlDocument();

            _knownProviders = new Dictionary<string, IConfigurationProvider>(StringComparer.InvariantCultureIgnoreCase);
            _providerManager = new ConfigurationProviderManager();
            _cacheManager = new ConfigurationCacheManager();

            //Retrieve all configuration providers plugins
            PluginInfo[] providerInfoForAtt =
                PluginFactory.GetPluginInfo(typeof(IConfigurationProvider));

            //Build the list of providers, excluding the ConfigurationProviderManager
            foreach(PluginInfo providerInfo in providerInfoForAtt)
            {
                // Plain inequality is case-sensitive, unlike the dictionary, so only a plugin
                // whose name matches the manager's exactly is skipped; each other plugin is
                // instantiated and registered, and a duplicate name throws.
                if(providerInfo.Name != _providerManager.Name)
                    AddProvider((IConfigurationProvider)providerInfo.Create());
            }

            //Retrieve all providers that can be saved to
            _knownSavers = new Dictionary<string, IConfigurationSaver>(StringComparer.InvariantCultureIgnoreCase);


            // The savers are a fixed pair, not plugins; the Name each reports is the key that
            // GetSaver and the save methods look up.
            AddSaver(new DbBlobConfigurationProvider());
            AddSaver(new SimpleFileConfigurationProvider());

            SetProviderLoadName = true;
        }

        #endregion

        #region Load/Save Functions

        public void LoadConfig(
            string providerName,
            string application,
            string instance,
            string elementName,
            string elementType)
        {
            // GetProvider returns null for a name that is not registered (case ignored); the next
            // call then throws before any field below changes.
            IConfigurationProvider provider = GetProvider(providerName);
            string rawConfig = provider.GetRawElementConfiguration(
                application,
                instance,
                elementName,
                elementType);

            // LoadXml refills the existing XmlDocument, so nodes taken from the previous load are
            // no longer part of CurrentConfig.
            _currentConfig.LoadXml(rawConfig);

            //Update current info
            _currentProvider = providerName;
            // Identity is updated only after the XML has parsed, so a failed load keeps the
            // previous provider, application, instance and element.
            _application = application;
            _instance = instance;
            _elementName = elementName;
            _elementType = elementType;

            //Set status
            _needSave = false;
            _initialLoadResolved = false;
        }


        /// <summary>
        /// Loads, then resolves references from the root through the provider manager with
        /// recursion on. Because LoadFragment marks the document dirty, NeedSave ends up true here.
        /// InitialLoadResolved is set last, after LoadConfig has reset it.
        /// </summary>
        public void LoadConfigAndResolve(
            string providerName,
            string application,
            string instance,
            string elementName,
            string elementType)
        {
            LoadConfig(
                providerName,
                application,
                instance,
                elementName,
                elementType);

            //Resolve the result
            LoadFragment(
                _currentConfig.DocumentElement,
                this.ProviderManager.Name,
                true);
            _initialLoadResolved = true;
        }



        /// <summary>
        /// Delegates straight to the named provider; CheckFragmentExistence reads each pair as id
        /// (key) and element type (value).
        /// </summary>
        public List<KeyValuePair<string, string>> ListConfigurationElements(
            string providerName,
            string application,
            string instance)
        {
            IConfigurationProvider provider = GetProvider(providerName);
            return provider.ListConfigurationElements(application, instance);
        }

        #endregion

        #region Node Manipulation

        /// <summary>
        /// Suggests what can be added under a node, in the path syntax AddNewNode consumes: '|'
        /// nests levels, ',' separates names within a level, and brackets mark attributes. For
        /// example, panels|panel|[id,type] creates a panels element holding a panel element with
        /// empty id and type attributes. Element names match ignoring case; an unlisted name gets
        /// only the generic entries added at the end.
        /// </summary>
        public List<string> GetNextNodeName(XmlNode referenceNode)
        {
            List<string> retVal = new List<string>();

            switch(referenceNode.Name.ToLowerInvariant())
            {
                case "page":
                    retVal.Add("data");
                    retVal.Add("panels");
                    retVal.Add("panels|panel|[id,type]");
                    break;
                case "data":
                    retVal.Add("datahandlers");
                    break;
                case "datahandlers":
                    retVal.Add("datahandler");
                    break;
                case "panels":
                    retVal.Add("panel");
                    break;
                case "panel":
                    retVal.Add("cards");
                    retVal.Add("cards|card|[id,type]");
                    break;
                case "cards":
                    retVal.Add("card|[id,type]");
                    retVal.Add("config");
                    break;
                case "card":
                    retVal.Add("views");
                    retVal.Add("views|view|[id,type,soprotocol,caption,tooltip]");
                    retVal.Add("config");
                    break;
                case "views":
                    retVal.Add("view|[id,type,soprotocol,caption,tooltip]");
                    retVal.Add("config");
                    break;
                case "view":
                    retVal.Add("controls");
                    retVal.Add("triggers");
                    retVal.Add("controls|control|config");
                    retVal.Add("triggers|current");
                    break;
                case "triggers":
                    retVal.Add("trigger");
                    break;
                case "controls":
                    retVal.Add("control|[id]");
                    break;
                case "control":
                    retVal.Add("config");
                    break;
                case "config":
                    // What a config node offers depends on its parent element.
                    AddConfigSubnodes(referenceNode, retVal);
                    break;
            }

            // These generic entries are offered for every node; [text] is offered only when the
            // node has no text yet.
            retVal.Add("[attributes]");
            retVal.Add("[comment]");
            retVal.Add("[custom]");
            if(string.IsNullOrEmpty(XmlUtil.GetNodeText(referenceNode)))
                retVal.Add("[text]");
            

            return retVal;
        }

        /// <summary>
        /// Only card and view parents add an entry. Precondition: the config node has a parent,
        /// since ParentNode is dereferenced directly.
        /// </summary>
        private void AddConfigSubnodes(XmlNode referenceNode, List<string> retVal)
        {
            switch(referenceNode.ParentNode.Name.ToLowerInvariant())
            {
                case "card":
                    retVal.Add("only-visible-views");
                    break;
                case "view":
                    retVal.Add("dogear");
                    break;
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Case-insensitive lookup that returns null instead of throwing when nothing is registered
        /// under the name.
        /// </summary>
        private IConfigurationProvider GetProvider(string providerName)
        {
            IConfigurationProvider retVal = null;
            _knownProviders.TryGetValue(providerName, out retVal);
            return retVal;
        }

        private IConfigurationSaver GetSaver(string saverName)
        {
            IConfigurationSaver retVal = null;
            _knownSavers.TryGetValue(saverName, out retVal);
            return retVal;
        }

        #endregion

        #region Get node labels

        public string GetNodeLabel(XmlText textNode)
        {
            return textNode.Value;
        }

        public string GetNodeLabel(XmlAttribute attributeNode)
        {
            return attributeNode.Name + "=" + attributeNode.Value;
        }

        /// <summary>
        /// Labels an element as name or name: id, e.g. &lt;card id="main"&gt; becomes card: main;
        /// an absent or empty id leaves just the name.
        /// </summary>
        public string GetNodeLabel(XmlElement elementNode)
        {
            string retVal = elementNode.Name;
            string id = XmlUtil.SafeGetAttribute(elementNode, "id");
            if(!string.IsNullOrEmpty(id))
            {
                retVal = retVal + ": " + id;
            }
            return retVal;
        }

        public string GetNodeLabel(XmlComment commentNode)
        {
            return commentNode.Value;
        }

        /// <summary>
        /// Overloads are chosen at compile time, so this one dispatches on the runtime type to
        /// reach the specific labels; other node types fall back to Value, which is null for some,
        /// such as document nodes.
        /// </summary>
        public string GetNodeLabel(XmlNode otherNode)
        {
            if(otherNode is XmlAttribute)
                return GetNodeLabel(otherNode as XmlAttribute);
            if(otherNode is XmlText)
                return GetNodeLabel(otherNode as XmlText);
            if(otherNode is XmlComment)
                return GetNodeLabel(otherNode as XmlComment);
            if(otherNode is XmlElement)
                return GetNodeLabel(otherNode as XmlElement);

            return otherNode.Value;
        }
		
        #endregion

        #region Split out fragments

        /// <summary>
        /// Stores a node's subtree as a separate fragment through the named saver and replaces the
        /// node in place with a stub. The root is saved under the current element name and type;
        /// any other node is saved under its id attribute and its element name. Afterwards the node
        /// keeps its name but loses all children and attributes except new id and reference
        /// attributes, both set to that id, e.g. &lt;card id="x" reference="x"/&gt;.
        /// </summary>
        public void SplitoutFragmentFromNode(XmlNode currentNode, string saverName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The copy must be taken before the node is emptied below; otherwise the saved
            // fragment would be empty.
            xmlDoc.InnerXml = currentNode.OuterXml;

            IConfigurationSaver saver = GetSaver(saverName);
            string id, type;
            if(currentNode == currentNode.OwnerDocument.DocumentElement)
            {
                id = _elementName;
                type = _elementType;
            }
            else
            {
                // A non-root node must carry an id, which names the saved fragment and the stub's
                // reference.
                id = XmlUtil.SafeGetRequiredAttribute(currentNode, "id");
                type = currentNode.Name;
            }

            saver.SetRawElementConfiguration(
                _application,
                _instance,
                id,
                type,
                xmlDoc.OuterXml);

            // Clears the cache manager's entries for this application and instance after the
            // write, as SaveDocument and CopyFragments also do.
            _cacheManager.ClearCachedConfigurations(
                _application,
                _instance,
                true);

            // Emptying InnerXml drops every child; Attributes is null for non-element nodes, hence
            // the check.
            currentNode.InnerXml = "";
            if(currentNode.Attributes != null)
                currentNode.Attributes.RemoveAll();
            XmlUtil.SafeSetAttribute(
                currentNode,
                "id",
                id);
            XmlUtil.SafeSetAttribute(
                currentNode,
                "reference",
                id);

            _needSave = true;
        }

        #endregion

        #region Add new nodes

        /// <summary>
        /// A bracketed attribute name is set on parentNode at once with an empty value, and that
        /// attribute comes back already attached. [attributes] uses the name attr; the others strip
        /// the brackets, e.g. [soprotocol] gives soprotocol. [comment], [text] and any other name
        /// yield a new comment, text or element node that is created but not attached, leaving
        /// placement to the caller.
        /// </summary>
        public XmlNode CreateNewNode(
            XmlNode parentNode,
            string nodeName)
        {
            XmlNodeType type;
            switch(nodeName.ToLowerInvariant())
            {
                case "[id]":
                case "[type]":
                case "[caption]":
                case "[tooltip]":
                case "[soprotocol]":
                case "[attributes]":
                    string attName =
                        nodeName.ToLowerInvariant() == "[attributes]"
                        ? "attr"
                        : nodeName.ToLowerInvariant().Substring(1, nodeName.Length-2);
                    XmlUtil.SafeSetAttribute(
                        parentNode,
                        attName,
                        "",
                        XmlUtil.Override.DoNotOverride);
                    _needSave = true;
                    // Looked up again by XPath, so the returned node is whatever attribute of that
                    // name the element holds after the set call.
                    return parentNode.SelectSingleNode("./@"+attName);
                case "[comment]":
                    type = XmlNodeType.Comment;
                    nodeName = "#comment";
                    break;
                case "[text]":
                    type = XmlNodeType.Text;
                    nodeName = "#text";
                    break;
                default:
                    type = XmlNodeType.Element;
                    break;
            }

            // Created in the parent's document, so the caller can append it under parentNode or
            // next to it.
            return parentNode.OwnerDocument.CreateNode(
                type,
                nodeName,
                parentNode.OwnerDocument.NamespaceURI);
        }

        /// <summary>
        /// Walks the path level by level: each '|' level is created under the last node made on the
        /// previous level, and each ','-separated name within a level goes under the same parent.
        /// Elements, comments and text nodes are appended; attributes are already attached by
        /// CreateNewNode. Tracing panels|panel|[id,type]: panels goes under parentNode, panel under
        /// panels, then id and type are set on panel, and the type attribute is returned as the
        /// last node created.
        /// </summary>
        public XmlNode AddNewNode(
            XmlNode parentNode,
            string nodeName)
        {
            string[] nodeNames = nodeName.Split('|');
            
            XmlNode currentParent = parentNode;
            XmlNode newNode = null;
            foreach(string curNodeName in nodeNames)
            {
                string[] splitNodeNames = curNodeName.Split(',');
                bool attributeBracketForced = false;
                
                foreach(string splitNodeName in splitNodeNames)
                {
                    string cnn = splitNodeName;
                    // Bracket repair after the comma split: [id,type,caption] yields [id, type and
                    // caption]. A leading [ without ] gets ] appended, and a ] without [ gets [
                    // prepended. The bare middle name type is bracketed because the level started
                    // with [.
                    if(cnn.IndexOf("[") == 0)
                    {
                        attributeBracketForced = true;
                        if(cnn.IndexOf("]") == -1)
                            cnn += "]";
                    }
                    else if(cnn.IndexOf("]") != -1)
                    {
                        if(cnn.IndexOf("[") == -1)
                            cnn = "[" + cnn;
                    }
                    else if(attributeBracketForced)
                        cnn = "[" + cnn + "]";

                    newNode = CreateNewNode(
                        currentParent,
                        cnn);

                    if(!(newNode is XmlAttribute))
                    {
                        currentParent.AppendChild(newNode);
                    }
                }
                // The next level nests under the last node of this level, e.g. a,b|c puts c under
                // b.
                currentParent = newNode;
            }

            _needSave = true;
            return newNode;
        }

        #endregion

        #region Move nodes

        /// <summary>
        /// Swaps an element with its neighbouring child node; the index counts all child nodes, so
        /// the neighbour may be text, whitespace or a comment. Returns false and changes nothing
        /// for non-elements, parentless nodes and moves past either end.
        /// </summary>
        public bool MoveSibling(XmlNode nodeToMove, bool moveUp)
        {
            if(!(nodeToMove is XmlElement))
                return false;
            XmlElement elemToMove = nodeToMove as XmlElement;

            XmlNode parent = elemToMove.ParentNode;
            if(parent == null)
                return false;
            int numSiblings = parent.ChildNodes.Count;

            int curIndex = 0;
            // The element is a child of parent, so the scan stops at its index before the bound is
            // reached.
            while(parent.ChildNodes[curIndex] != elemToMove && curIndex < numSiblings) 
                curIndex++;
            if(
                (curIndex == 0 && moveUp)
                ||
                (curIndex == numSiblings-1 && !moveUp)
                )
                return false;

            // Removal shifts later siblings down one. With children A,B,C, moving B up gives
            // newIndex 0 and a prepend (B,A,C). Moving B down gives newIndex 2 and an insert after
            // the node now at index 1, which is C (A,C,B).
            parent.RemoveChild(nodeToMove);
            
            int newIndex = curIndex + (moveUp ? -1 : 1);
            if(newIndex == 0)
                parent.PrependChild(elemToMove);
            else
                parent.InsertAfter(elemToMove, parent.ChildNodes[newIndex-1]);

            _needSave = true;
            return true;
        }

        #endregion

        #region Load Fragments

        /// <summary>
        /// Resolves references at and under currentNode in place, scoped to the current application
        /// and instance. It uses the provider manager when given its name (case ignored) and
        /// otherwise the named provider. Fragment marks are left in the document, recursion follows
        /// the flag, and the document is marked dirty even if nothing was resolved.
        /// </summary>
        public void LoadFragment(XmlNode currentNode, string providerName, bool recursiveResolve)
        {
            IConfigurationProvider providerToUse =
                string.Equals(providerName, _providerManager.Name, StringComparison.InvariantCultureIgnoreCase)
                ? _providerManager
                : GetProvider(providerName);

            ReferenceResolver resolver = new ReferenceResolver();
            resolver.SetProviderInformation(
                providerToUse,
                _application,
                _instance);
            resolver.LeaveFragmentMarks = true;
            resolver.RecursiveResolveReference = recursiveResolve;
            resolver.ResolveReferences(currentNode);
            _needSave = true;
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the whole document as one element, re-reading its identity from the root first
        /// because edits may have changed the root's name or id; the updated name and type also
        /// change FragmentLocator.
        /// </summary>
        public void SaveDocument(string saverName)
        {
            IConfigurationSaver saver = GetSaver(saverName);

            _elementType = _currentConfig.DocumentElement.Name;
            _elementName = XmlUtil.SafeGetRequiredAttribute(_currentConfig.DocumentElement, "id");

            saver.SetRawElementConfiguration(
                _application,
                _instance,
                _elementName,
                _elementType,
                _currentConfig.OuterXml);

            _cacheManager.ClearCachedConfigurations(
                _application,
                _instance,
                true);

            _needSave = false;
        }

        /// <summary>
        /// Attributes have no ParentNode, so they are removed through their owner element by name.
        /// Other nodes are removed from their parent, and a node without a parent is left alone.
        /// NeedSave is set either way.
        /// </summary>
        public void DeleteNode(XmlNode currentNode)
        {
            if(currentNode is XmlAttribute)
            {
                XmlUtil.SafeRemoveAttribute(
                    (currentNode as XmlAttribute).OwnerElement,
                    currentNode.Name);
            }
            else if(currentNode.ParentNode != null)
            { 
                currentNode.ParentNode.RemoveChild(currentNode);
            }

            _needSave = true;
        }

        public bool CheckDocumentExistence(string saverName)
        {
            return CheckFragmentExistence(saverName, _currentConfig.DocumentElement);
        }

        /// <summary>
        /// Lists the provider registered under saverName (looked up among providers, not savers)
        /// and reports whether any entry has the fragment's id as key and its element name as
        /// value, compared with exact case. The fragment root must carry an id.
        /// </summary>
        public bool CheckFragmentExistence(string saverName, XmlNode fragmentRoot)
        {
            List<KeyValuePair<string, string>> elements =
                GetProvider(saverName).ListConfigurationElements(
                    this._application,
                    this._instance);

            string id = XmlUtil.SafeGetRequiredAttribute(fragmentRoot, "id");
            string type = fragmentRoot.Name;

            foreach(KeyValuePair<string, string> item in elements)
            {
                if(item.Key == id && item.Value == type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the document back as separate fragments: every element carrying a loadedBy
        /// attribute is split out through the saver that attribute names. The work happens on a
        /// clone, so the open document keeps its content. Only elements with loadedBy are written,
        /// including the root only if it carries one itself.
        /// </summary>
        public void SaveDocumentWithOriginalFragmentation()
        {
            XmlDocument clone = new XmlDocument();
            clone.LoadXml(_currentConfig.OuterXml);

            //Split out fragments, starting from the leaf nodes
            XmlNodeList loadedByList = clone.SelectNodes("//@loadedBy");
            // SelectNodes returns nodes in document order, where a descendant always follows its
            // ancestor, so walking backwards splits inner fragments first; each outer fragment is
            // then saved with stubs in place of its inner ones.
            for(int i = loadedByList.Count - 1; i >= 0; i--)
            {
                XmlAttribute loadedBy = loadedByList[i] as XmlAttribute;
                SplitoutFragmentFromNode(
                    loadedBy.OwnerElement,
                    loadedBy.Value);
            }

            // SplitoutFragmentFromNode sets NeedSave on each call; it is cleared once, after all
            // fragments are written.
            _needSave = false;
        }

        #endregion

        #region Copy/Move configuration elements

        /// <summary>
        /// Fewer than five fields does nothing. With exactly six fields, the last one picks a
        /// resolving load; five fields, or more than six, give a plain load. E.g.
        /// prov|app|inst|main|page|True calls LoadConfigAndResolve, and a sixth field other than
        /// True or False (any case) makes bool.Parse throw.
        /// </summary>
        public void LoadFromLocator(string fragmentLocator)
        {
            string[] splitLocator = fragmentLocator.Split('|');
            bool resolved = false;
            if(splitLocator.Length == 6)
            {
                resolved = bool.Parse(splitLocator[5]);
            }
            if(splitLocator.Length >= 5)
            {
                if(resolved)
                    LoadConfigAndResolve(
                        splitLocator[0],
                        splitLocator[1],
                        splitLocator[2],
                        splitLocator[3],
                        splitLocator[4]);
                else
                    LoadConfig(
                        splitLocator[0],
                        splitLocator[1],
                        splitLocator[2],
                        splitLocator[3],
                        splitLocator[4]);
            }
        }

        /// <summary>
        /// Unlike the other locator readers, this one takes the first field as a saver name; only
        /// the first five fields are used, and fewer than five does nothing.
        /// </summary>
        public void DeleteFragment(string fragmentLocator)
        {
            string[] splitLocator = fragmentLocator.Split('|');
            if(splitLocator.Length >= 5)
            {
                GetSaver(splitLocator[0]).EraseElements(
                    splitLocator[1],
                    splitLocator[2],
                    splitLocator[3],
                    splitLocator[4]);
            }
        }

        /// <summary>
        /// Unlike SaveDocument, this reads the id through SafeGetAttribute instead of the
        /// required-attribute helper.
        /// </summary>
        public void UpdateRootElementInfo()
        {
            _elementType = _currentConfig.DocumentElement.Name;
            _elementName = XmlUtil.SafeGetAttribute(_currentConfig.DocumentElement, "id");
        }

        /// <summary>
        /// Copies each located fragment's raw XML from its source provider to the target saver
        /// under the same id and type, without resolving references in it. Locators with fewer than
        /// five fields are skipped, and a sixth field is ignored. The target's cache is cleared
        /// once, after all copies; if a copy throws, earlier copies stay written and the clear
        /// below is not reached.
        /// </summary>
        public void CopyFragments(
            string[] fragmentLocators,
            string targetSaver,
            string targetApplication,
            string targetInstance)
        {
            //Find target provider
            IConfigurationSaver saverToUse =
                GetSaver(targetSaver);

            foreach(string fragmentLocator in fragmentLocators)
            {
                //Pull info from the locator
                string[] splitLocator = fragmentLocator.Split('|');
                if(splitLocator.Length >= 5)
                {
                    string currentType = splitLocator[0];
                    string currentApplication = splitLocator[1];
                    string currentInstance = splitLocator[2];
                    string id = splitLocator[3];
                    string type = splitLocator[4];

                    IConfigurationProvider originalProviderToUse =
                        GetProvider(currentType);

                    //Copy raw fragment
                    string rawConfig = originalProviderToUse.GetRawElementConfiguration(
                        currentApplication,
                        currentInstance,
                        id,
                        type);
                    saverToUse.SetRawElementConfiguration(
                        targetApplication,
                        targetInstance,
                        id,
                        type,
                        rawConfig);
                }
            }

            _cacheManager.ClearCachedConfigurations(
                targetApplication,
                targetInstance,
                true);
        }

        #endregion

        #region Load from XmlDoc

        /// <summary>
        /// Adopts the caller's XmlDocument object itself, so later changes through either reference
        /// affect both. The element identity comes from the root, and InitialLoadResolved keeps its
        /// previous value.
        /// </summary>
        public void LoadFromXml(
            XmlDocument configXml,
            string providerName,
            string application,
            string instance)
        {
            _currentConfig = configXml;

            //Update current info
            _currentProvider = providerName;
            _application = application;
            _instance = instance;

            //Set status
            _needSave = false;

            _elementType = configXml.DocumentElement.Name;
            _elementName = XmlUtil.SafeGetAttribute(configXml.DocumentElement, "id");
        }

        #endregion

        #region Add sibling node

        /// <summary>
        /// Creates a node of the same kind next to currentNode and returns it. An attribute gets an
        /// empty attr attribute on its owner element, and a comment gets a new empty comment. An
        /// element gets either a shallow twin or, with deepCopy, a copy of its content and every
        /// attribute value. Other node types add nothing and return null.
        /// </summary>
        public XmlNode AddSiblingNode(XmlNode currentNode, bool deepCopy)
        {
            XmlNode newNode = null;
            switch(currentNode.NodeType)
            {
                case XmlNodeType.Attribute:
                    // AddNewNode sets the attribute on the owner element directly, so no move is
                    // needed and the default block is skipped.
                    newNode = AddNewNode((currentNode as XmlAttribute).OwnerElement, "[attributes]");
                    _needSave = true;
                    break;
                case XmlNodeType.Comment:
                    newNode =
                        CreateNewNode(
                            currentNode,
                            "[comment]");
                    // Appended at the end first, then moved after currentNode by the default
                    // block.
                    currentNode.ParentNode.AppendChild(newNode);
                    goto default;
                case XmlNodeType.Element:
                    string name = currentNode.Name;
                    if(!deepCopy)
                    {
                        ParameterBuilder attribs =
                            new ParameterBuilder(
                                "|[",
                                ",",
                                "]");
                        // Only id, type and soprotocol are carried over, and only when they are
                        // non-empty in the original; AddNewNode creates them with empty values.
                        if(!string.IsNullOrEmpty(XmlUtil.SafeGetAttribute(currentNode, "id")))
                            attribs.Add("id");
                        if(!string.IsNullOrEmpty(XmlUtil.SafeGetAttribute(currentNode, "type")))
                            attribs.Add("type");
                        if(!string.IsNullOrEmpty(XmlUtil.SafeGetAttribute(currentNode, "soprotocol")))
                            attribs.Add("soprotocol");
                        name += attribs.ToString();
                    }
                    // For a shallow copy with attributes, AddNewNode returns the last attribute it
                    // created, not the element; the default block climbs from there.
                    newNode =
                        this.AddNewNode(
                            currentNode.ParentNode,
                            name);
                    if(deepCopy)
                    {
                        // Children are copied through InnerXml, then each attribute is set with
                        // its value.
                        newNode.InnerXml = currentNode.InnerXml;
                        if(currentNode.Attributes != null)
                        {
                            foreach(XmlAttribute att in currentNode.Attributes)
                            {
                                XmlUtil.SafeSetAttribute(
                                    newNode,
                                    att.Name,
                                    att.Value);
                            }
                        }
                    }
                    goto default;
                // AddNewNode appends at the end of the parent, so the new node (or, when an
                // attribute was returned, its owner element) is taken out and reinserted right
                // after currentNode.
                default:
                    //Move the new node (or its topmost added ancestor) to just after the current node
                    if(newNode != null)
                    {
                        XmlNode oldParent = newNode;
                        bool addedBack = false;
                        do //Keep going until we find the ancestor that is a child of the current node's parent
                        {
                            try
                            {
                                // RemoveChild throws ArgumentException when the node is not a
                                // direct child of this parent. The loop then moves to the owner
                                // element or parent and tries again, stopping at the first
                                // ancestor that is a direct child.
                                currentNode.ParentNode.RemoveChild(oldParent);
                                addedBack = true;
                            }
                            catch(ArgumentException)
                            {
                                addedBack = false;
                            }
                            if(!addedBack)
                            {
                                if(oldParent is XmlAttribute)
                                    oldParent = (oldParent as XmlAttribute).OwnerElement;
                                else
                                    oldParent = oldParent.ParentNode;
                            }
                        }
                        while(!addedBack);

                        // The detached node goes right after currentNode: children A,B,C with a
                        // copy of A appended at the end become A,A',B,C.
                        currentNode.ParentNode.InsertAfter(oldParent, currentNode);
                        _needSave = true;
                    }
                    break;
            }
            return newNode;
        }

        #endregion
    }
}
