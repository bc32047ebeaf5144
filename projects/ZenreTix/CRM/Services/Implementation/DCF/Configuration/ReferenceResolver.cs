using System.Xml;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    /// <summary>
    /// This class will resolve reference attributes (reference and referenceWithIdUpdate) in a DCF configuration.
    /// Runs as a configuration parser plugin with priority 250.
    /// </summary>
    [ConfigurationParserPlugin("Reference resolver", 250)]
    public sealed class ReferenceResolver : ConfigurationParserBase
    {
        private bool _recursiveResolveReference = false;
        /// <summary>
        /// A flag indicating whether references are searched for in the whole document (true),
        /// or only on the node passed to <see cref="ResolveReferences"/> (false).
        /// </summary>
        public bool RecursiveResolveReference
        {
            get { return _recursiveResolveReference; }
            set { _recursiveResolveReference = value; }
        }

        /// <summary>
        /// Constructor for the reference resolver class. If you
        /// set any properties, do so on the instance returned by this 
        /// constructor. 
        /// </summary>
        public ReferenceResolver()
        {
            _recursiveResolveReference = true;
        }

        /// <summary>
        /// Repeatedly evaluate and replace the reference attributes in the current XML document
        /// until none are left
        /// </summary>
        /// <param name="document"></param>
        public void ResolveReferences(XmlNode document)
        {
            // The field set to true by the constructor makes this "//@", so every reference
            // attribute in the whole document is found; "./@" only finds one on the passed node
            // itself.
            string include = _recursiveResolveReference
                ? "//@"
                : "./@";

            // combines these two queries as a union: 
            //   include+"reference"
            // | include+"referenceWithIdUpdate"
            string xpath = (include + "reference") + "|" + (include + "referenceWithIdUpdate");
            // selects all attribute nodes named "reference" or "referenceWithIdUpdate"
            var referenceNodeList = document.SelectNodes(xpath);
            // Loops until a query finds no reference attributes, so references brought in by a
            // merged include are resolved too; an include that refers back to itself keeps this
            // loop running.
            do
            {
                // replace loop
                foreach (XmlAttribute refAttr in referenceNodeList)
                {
                    XmlNode referenceNode = refAttr.OwnerElement;
                    string rootName = referenceNode.Name;

                    // For reference and referencWithIdUpdate, the contained value is a url
                    string url = refAttr.Value;

                    // Now for any sub-nodes which are used to extend the "parameter list" used when resolving
                    // the reference
                    XmlNodeList parameterList = null;
                    // The params element is detached before merging so it is not carried into the
                    // result; its child list stays readable after removal.
                    XmlNode paramsArea = referenceNode.SelectSingleNode("params");
                    if (paramsArea != null)
                    {
                        // Remove the params node...

                        paramsArea.ParentNode.RemoveChild(paramsArea);

                        // ... get the children on that node for parameterList
                        parameterList = paramsArea.ChildNodes;
                    }

                    // An empty reference value is skipped without a merge; its attribute is
                    // removed so the outer loop does not find it again.
                    if (url != string.Empty)
                        LoadAndMergeElement(referenceNode, url, rootName, parameterList, refAttr.Name == "referenceWithIdUpdate");
                    else
                        refAttr.OwnerElement.RemoveAttributeNode(refAttr);
                }

                referenceNodeList = document.SelectNodes(xpath);
            } while (referenceNodeList.Count > 0);
        }

        /// <summary>
        /// Resolve all references in the given configuration.
        /// </summary>
        /// <param name="configuration">The configuration to be resolved.</param>
        /// <returns>Fully resolved configuration.</returns>
        public string ResolveReferencesToString(string configuration)
        {
            XmlDocument doc = new XmlDocument();
            // Malformed XML throws here before any resolving happens.
            doc.LoadXml(configuration);

            ResolveReferences(doc);

            // Returns the whole serialized document, including the XML declaration if the input
            // had one.
            return doc.OuterXml;
        }

        #region Abstract method implementations

        /// <summary>
        /// per base class API contract; this method should modify the configuration, NOT return a copy
        /// </summary>
        /// <param name="configuration"></param>
        protected override void DoParse(XmlDocument configuration)
        {
            ResolveReferences(configuration);
        }
        #endregion
    }
}
