/*
 * Helpers that read and write XML nodes without a null check at each call site, plus a recursive
 * merge of two XML nodes. For a null node, a missing attribute or an empty value, the attribute
 * and text readers return string.Empty, null or a default the caller supplies, while the Required
 * variants throw SoIllegalXmlException. Merge runs an embedded XSLT 1.0 stylesheet, compiled
 * lazily on first use, against a small driver document. An InternalResolver answers the
 * stylesheet's document() calls with the two caller nodes, registered as first.xml and second.xml.
 * The merged result comes back as an XML string, not as a node.
 */
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZenreTix.Util;

/// <summary>
/// Members with this on the first parameter can be called as extensions, for example
/// node.SafeGetAttribute("name"); SafeRemoveAttribute, GetNodeText and SafeGetAttributes are plain
/// static calls.
/// </summary>
public static class XmlUtil
{
    /// <summary>
    /// The C# string escapes build a character class that matches each single character from U+0000
    /// to U+001F; tab, line feed and carriage return fall inside that range, so GetValidXmlString
    /// strips them as well.
    /// </summary>
    private static readonly Regex _invalidXmlCharacters = new Regex("[\x00-\x1F]", RegexOptions.Compiled);
    /// <summary>
    /// A name must start with an ASCII letter or underscore, followed only by ASCII letters,
    /// digits, underscore, hyphen or dot; "item-1.x" matches, while "1item", "ns:item" (colon) and
    /// any non-ASCII name do not.
    /// </summary>
    private static readonly Regex _validXmlName = new Regex("^[a-zA-Z_][a-zA-Z0-9_\\-\\.]*$", RegexOptions.Compiled);

    /// <summary>
    /// The stylesheet is compiled on the first read of Value. With PublicationOnly, threads that
    /// race may each run InitializeMergeTransform and the first finished result is kept for all; an
    /// exception is not cached, so a failed compile is tried again on the next Merge.
    /// </summary>
    private static readonly Lazy<System.Xml.Xsl.XslCompiledTransform> _transform = new(() => InitializeMergeTransform(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

    /// <summary>
    /// Chooses whether SafeSetAttribute overwrites an attribute that already exists; it has no
    /// effect on a missing attribute, which is created in both cases.
    /// </summary>
    public enum Override
    {
        Override,
        DoNotOverride
    }

    /// <summary>
    /// Remove invalid Xml characters.
    /// </summary>
    /// <remarks>
    /// Does NOT escape so it's safe to pipe back into <see cref="System.Xml.XmlReader"/>.
    /// 
    /// Escaping:
    /// https://stackoverflow.com/questions/237220/escaping-special-characters-for-use-with-xml
    /// </remarks>
    public static string GetValidXmlString(string text)
    {
        // Starting from string.Empty makes a null input return string.Empty rather than null.
        var retVal = string.Empty;

        // Only non-empty text goes through the regex. Each matched control character is removed,
        // not escaped, so "a", a tab and "b" become "ab", and markup characters such as < and &
        // pass through unchanged.
        if (!string.IsNullOrEmpty(text))
            retVal = _invalidXmlCharacters.Replace(text, string.Empty);

        return retVal;
    }

    /// <summary>
    /// Source document for the transform. Its root is in the merge namespace, so the stylesheet's
    /// m:merge template handles it, reads the two child texts as file names and loads each one with
    /// document(). These names must equal the keys given to InternalResolver in Merge, because the
    /// resolver looks nodes up by the last segment of the URI.
    /// </summary>
    private const string MergeDriver = "<merge xmlns=\"http://informatik.hu-berlin.de/merge\">" +
                                       "<file1>first.xml</file1>" +
                                       "<file2>second.xml</file2>" +
                                       "</merge>";
    /// <summary>
    ///  Merges two XML nodes recursively. Always allocates a new node. Arguments are not passed by reference.
    /// </summary>
    public static string Merge(System.Xml.XmlNode first, System.Xml.XmlNode second)
    {
        try
        {
            // The transform writes into this StringWriter, and its text becomes the return value.
            var writer = new StringWriter();
            var xws = new System.Xml.XmlWriterSettings();
            // Auto conformance lets the output be a fragment, such as several top-level siblings
            // or bare text, instead of requiring a document with a single root; the merge of two
            // node lists can produce either.
            xws.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
            var xw = System.Xml.XmlWriter.Create(writer, xws);

            // Registers the caller's two nodes under the exact names that MergeDriver lists, so
            // document() inside the stylesheet gets them from memory instead of reading files.
            var resolver = new InternalResolver(new KeyValuePair<string, System.Xml.XmlNode>("first.xml", first), new KeyValuePair<string, System.Xml.XmlNode>("second.xml", second));
            // Runs the stylesheet with no parameters: whitespace is normalised before comparing,
            // text is not replaced and no element name is excluded. Two elements count as equal
            // when their local name and namespace match and their attributes agree in count, name,
            // namespace and value. Other nodes must have the same type and name and the same
            // content, normalised or not. The resolver passed here, not the one given at Load,
            // answers document().
            _transform.Value.Transform(System.Xml.XmlReader.Create(new StringReader(MergeDriver)), null, xw, resolver);

            // The result is serialized text, not a node; a caller that needs a node must parse it
            // again.
            return writer.ToString();
        }
        catch (Exception e)
        {
            // The null-conditional OuterXml reads let a null input still be logged. The exception
            // is then rethrown as SoException, with the same message and the original exception
            // passed along.
            SoLogger.LogError<InternalResolver>(e, "Merge {first} {second}", first?.OuterXml, second?.OuterXml);
            throw new SoException(e.Message, e);
        }
    }
    /// <summary>
    ///  Merges two XML nodes recursively. Always allocates a new node. Arguments are not passed by reference.
    /// </summary>
    public static string InnerMerge(System.Xml.XmlNode first, System.Xml.XmlNode second)
    {
        // Copies each node's children into a new, detached mergeTemp element from the same owner
        // document, so only the contents are merged and the original nodes are left unchanged.
        // Both nodes need an OwnerDocument; an XmlDocument passed in directly has none.
        var r = first.OwnerDocument.CreateElement("mergeTemp");
        var r2 = second.OwnerDocument.CreateElement("mergeTemp");
        r.InnerXml = first.InnerXml;
        r2.InnerXml = second.InnerXml;

        // Merge receives the two wrappers instead of the originals, and the wrappers are never
        // attached to either document.
        return Merge(r, r2);
    }

    /// <summary>
    /// Resolver handed to XslCompiledTransform.Transform so that document() URIs are answered from
    /// an in-memory table that maps names to nodes.
    /// </summary>
    public class InternalResolver : System.Xml.XmlResolver
    {
        /// <summary>
        /// Keys are bare resource names such as first.xml; the default string comparer makes every
        /// lookup ordinal and case-sensitive.
        /// </summary>
        private readonly Dictionary<string, System.Xml.XmlNode> _nodes;

        /// <summary>
        /// Setting credentials is accepted and ignored; no lookup in this class uses them.
        /// </summary>
        public override System.Net.ICredentials Credentials { set { } }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // Only the text after the last '/' counts, so every absolute URI that ends in the same
            // file name maps to the same node; a URI that resolves to .../app/first.xml yields
            // "first.xml", and its directory part is ignored.
            var path = absoluteUri.ToString();
            var lastpart = path.LastIndexOf('/');
            var resource = path.Substring(lastpart + 1);

            // An unknown name returns null instead of throwing. Neither role nor ofObjectToReturn
            // is consulted, so the caller gets the stored XmlNode whatever type it asked for.
            if (_nodes.ContainsKey(resource))
                return _nodes[resource];

            return null;
        }

        public InternalResolver(params KeyValuePair<string, System.Xml.XmlNode>[] elements) : base()
        {
            // Sizes the dictionary to the number of pairs passed in.
            _nodes = new Dictionary<string, System.Xml.XmlNode>(elements.Length);

            // Adding through ICollection<KeyValuePair> inserts each pair as given; like
            // Dictionary.Add, it throws ArgumentException when two pairs share a name.
            ICollection<KeyValuePair<string, System.Xml.XmlNode>> collection = _nodes;
            foreach (var element in elements)
                collection.Add(element);
        }

        /// <summary>
        /// Registers one more name after construction; a name that is already present throws
        /// ArgumentException.
        /// </summary>
        public void Add(KeyValuePair<string, System.Xml.XmlNode> element)
        {
            ((ICollection<KeyValuePair<string, System.Xml.XmlNode>>)_nodes).Add(element);
        }
    }

    /// <summary>
    /// Builds the compiled merge transform from the embedded stylesheet text; in this class it is
    /// called only from the _transform Lazy.
    /// </summary>
    private static System.Xml.Xsl.XslCompiledTransform InitializeMergeTransform()
    {
        // _mergeXSLT is a static readonly field declared later in the class. This method runs only
        // when _transform.Value is first read, and by then every static initializer has finished,
        // so the text is already assigned.
        var mergeXslt = _mergeXSLT;

        var xmlDoc = new System.Xml.XmlDocument();
        // Parsing into an XmlDocument first means that malformed stylesheet text fails here with
        // an XmlException, which reaches the caller through Merge's catch as an SoException.
        xmlDoc.LoadXml(mergeXslt);

        // The first flag enables the XSLT document() function, which the stylesheet needs to load
        // first.xml and second.xml; the second flag keeps embedded script blocks disabled.
        var transformSettings = new System.Xml.Xsl.XsltSettings(true, false);

        // false compiles the transform without debug information.
        var transform = new System.Xml.Xsl.XslCompiledTransform(false);

        // The XmlUrlResolver given to Load serves only references at stylesheet level during
        // compilation; at run time, document() calls go to the resolver passed to Transform in
        // Merge.
        transform.Load(xmlDoc, transformSettings, new System.Xml.XmlUrlResolver());

        return transform;
    }

    /// <summary>
    /// Safe wrapper allowing default if the attribute or node is null.
    /// </summary>
    /// <param name="node">You may pass a null node</param>
    /// <param name="attributeName">The attribute name</param>
    /// <param name="defaultValue">The value to return if the node is null, the attribute is null or the attribute value is null.</param>
    public static string SafeGetAttribute(this System.Xml.XmlNode node, string attributeName, string defaultValue)
    {
        // Delegates to the two-argument overload, which already turns a null node or a missing
        // attribute into string.Empty.
        var attrValue = SafeGetAttribute(node, attributeName);

        // An attribute that is present but empty also yields the default; with title="" and the
        // default "n/a", the result is "n/a".
        if (string.IsNullOrEmpty(attrValue))
            return defaultValue;

        return attrValue;
    }

    /// <summary>
    /// Returns an attribute value. 
    /// </summary>
    /// <param name="node">May be null, returns string.Empty if it is</param>
    /// <param name="attributeName">The attribute name</param>
    /// <returns>The attribute value. Never returns null, but may return string.Empty if node or attribute is null.</returns>
    public static string SafeGetAttribute(this System.Xml.XmlNode node, string attributeName)
    {
        // A null node yields string.Empty instead of an exception.
        if (node == null)
        {
            return string.Empty;
        }
        // Attributes is null for kinds of node that cannot carry attributes, such as text or
        // comment nodes, so those also yield string.Empty.
        if (node.Attributes == null)
        {
            return string.Empty;
        }
        // The indexer looks the attribute up by its qualified name, so a prefixed attribute must
        // be asked for with its prefix, for example "xml:lang".
        var attribute = node.Attributes[attributeName];
        return (attribute == null || attribute.Value == null) ? string.Empty : attribute.Value;
    }

    /// <summary>
    /// Returns an attribute value. 
    /// </summary>
    /// <param name="node">The node to read the attribute from</param>
    /// <param name="attributeName">The attribute name</param>
    /// <returns>The attribute value or throws a SoIllegalXmlException if the attribute is missing or empty</returns>
    public static string SafeGetRequiredAttribute(this System.Xml.XmlNode node, string attributeName)
    {
        // Goes through the safe getter, so a missing attribute and an attribute that is present
        // but empty are treated alike.
        var attribute = SafeGetAttribute(node, attributeName);

        // String == compares by value, and SafeGetAttribute never returns null, so this check
        // catches every empty result.
        if (attribute == string.Empty)
        {
            // Adds the id attribute, if there is one, to the message to show which node failed; an
            // absent id leaves that part blank.
            var id = SafeGetAttribute(node, "id");
            // The message uses node.Value, which is null for an element and so appears as empty
            // text.
            throw new SoIllegalXmlException("Xml node " + node.Value + " with id " + id + " does not contain required attribute " + attributeName);
        }

        return attribute;
    }

    /// <summary>
    /// Sets an attribute value, creating the attribute if it does not exist.
    /// </summary>
    /// <param name="node">The XmlNode</param>
    /// <param name="attrName">The attribute name</param>
    /// <param name="attrValue">The attribute value</param>
    /// <param name="overrideExisting">Set to DoNotOverride if you don't want to override existing values</param>
    public static void SafeSetAttribute(this System.Xml.XmlNode node, string attrName, string attrValue, Override overrideExisting = Override.Override)
    {
        // When the node has no attribute collection, the new attribute is created from the owner
        // document and appended as a child instead of going through Attributes.
        if (node.Attributes == null)
        {
            var attrNode = node.OwnerDocument.CreateAttribute(attrName);
            attrNode.Value = attrValue;
            node.AppendChild(attrNode);
        }
        else
        {
            // A missing attribute is created and set whatever overrideExisting says; only an
            // attribute that already exists is subject to the Override choice.
            if (node.Attributes[attrName] == null)
            {
                var attrNode = node.OwnerDocument.CreateAttribute(attrName);
                attrNode.Value = attrValue;
                // The attribute is created from the node's OwnerDocument before SetNamedItem adds
                // it to the node's collection.
                node.Attributes.SetNamedItem(attrNode);
            }
            else if (overrideExisting == Override.Override)
            {
                // With DoNotOverride and an existing attribute, nothing happens. Setting a="2" on
                // a node that has a="1" keeps "1" under DoNotOverride and writes "2" under the
                // default Override.
                node.Attributes[attrName].Value = attrValue;
            }
        }
    }

    /// <summary>
    /// Remove the attribute safely. May be null node.
    /// </summary>
    /// <param name="node">The XML node to remove an attribute from. May be null.</param>
    /// <param name="attrName">The attribute name</param>
    public static void SafeRemoveAttribute(System.Xml.XmlNode node, string attrName)
    {
        // A null node, or a node without an attribute collection, is a no-op.
        if (node?.Attributes != null)
        {
            // Removing a name that is not present returns null and does not throw, so callers need
            // not check first.
            node.Attributes.RemoveNamedItem(attrName);
        }
    }

    /// <summary>
    /// Returns the text content of a node, if it has a text subnode.
    /// </summary>
    /// <param name="node">May be null; if that is the case or if this node is not a text node, return the default value.</param>
    /// <param name="defaultValue">Value to return if the given node does not have a text subnode</param>
    public static string GetNodeText(System.Xml.XmlNode node, string defaultValue)
    {
        // The default is used only when no direct text child exists, that is, when the
        // one-argument overload returned null.
        var text = GetNodeText(node);

        if (text == null)
            return defaultValue;

        return text;
    }

    /// <summary>
    /// Returns the text content of the node or null if it's not set.
    /// </summary>
    public static string GetNodeText(System.Xml.XmlNode node)
    {
        // A null node has no text, so this returns null and the two-argument overload supplies its
        // default.
        if (node == null)
        {
            return null;
        }

        if (node.ChildNodes == null)
        {
            return null;
        }

        // Scans the direct children in document order and returns the first plain Text node; text
        // inside nested elements is never read. For <a>hi<b>x</b>there</a>, the result is "hi".
        foreach (System.Xml.XmlNode childNode in node.ChildNodes)
        {
            // Only XmlNodeType.Text counts. CDATA sections, whitespace and significant-whitespace
            // nodes are other node types and are skipped, so <a><![CDATA[x]]></a> gives null.
            if (childNode.NodeType == System.Xml.XmlNodeType.Text)
            {
                return (childNode as System.Xml.XmlText).Value;
            }
        }

        // None of the direct children is a text node.
        return null;
    }

    /// <summary>
    /// Sets the text on the specified child node. If the child node does not exist it is created.
    /// </summary>
    /// <param name="parent">The node whose child node should be set. Required, must not be null.</param>
    /// <param name="childName">The child node. May not contain any path specifications (/../././..), will only take element names.
    /// Required, cannot be null or empty string.</param>
    /// <param name="childText">The text to set. May be an empty string or null if you don't wish to set the text.</param>
    public static System.Xml.XmlNode SafeSetChildNodeText(this System.Xml.XmlNode parent, string childName, string childText)
    {
        // The name goes through XPathSanitize first, and the sanitized form is used both in the
        // lookup and as the name of a newly created element, so the two agree.
        childName = childName.XPathSanitize();
        // "./" plus the name selects only direct child elements with that name; when several
        // exist, the first in document order is used.
        var child = parent.SelectSingleNode("./" + childName) as System.Xml.XmlElement;
        if (child == null)
        {
            // A missing child is created in the parent's owner document and appended as the last
            // child.
            child = parent.OwnerDocument.CreateElement(childName);
            parent.AppendChild(child);
        }
        // null leaves the existing text alone, so the call can be used just to make sure the child
        // exists; an empty string clears the content.
        if (childText != null)
        {
            // InnerText replaces all content of the child, nested elements included, with one text
            // value that is escaped when written out.
            child.InnerText = childText;
        }

        // Returns the element that was found or created, so callers can keep working on it.
        return child;
    }

    /// <summary>
    /// Returns a collection of attribute values whose names are supplied. 
    /// </summary>
    /// <param name="node">The node to search. May not be null.</param>
    /// <param name="require">
    /// Depending on the value of this parameter, it uses either Required or Safe attribute gets. 
    /// If require = true, then the method uses SafeGetRequiredAttribute, throwing exceptions
    /// for missing attributes, otherwise SafeGetAttribute is used, returning whatever 
    /// is actually set for the attribute without complaining when the attribute is not defined. 
    /// </param>
    /// <param name="attributeNames">Arbitrary number of attribute value strings to return.</param>
    public static Dictionary<string, string> SafeGetAttributes(System.Xml.XmlNode node, bool require, params string[] attributeNames)
    {
        // One entry per requested name, keyed by that name; passing the same name twice makes
        // Dictionary.Add throw ArgumentException.
        var attributes = new Dictionary<string, string>(attributeNames.Length);
        foreach (var attributeName in attributeNames)
        {
            // When require is true, the first missing or empty attribute throws
            // SoIllegalXmlException and no dictionary is returned; otherwise a missing attribute
            // maps to string.Empty.
            attributes.Add(attributeName, require ? SafeGetRequiredAttribute(node, attributeName) : SafeGetAttribute(node, attributeName));
        }
        return attributes;
    }

    /// <summary>
    /// Tests whether the given input is a valid name for an XML node, attribute, etc.
    /// </summary>
    /// <param name="input">The input to check.</param>
    /// <returns>true if the input string is a valid XML name, or false otherwise.</returns>
    public static bool IsValidXmlName(string input)
    {
        // A null or empty input is rejected before the regex runs; "_a.b-1" returns true, and "a
        // b" returns false because the space is not an allowed character.
        return !string.IsNullOrEmpty(input) && _validXmlName.IsMatch(input);
    }

    /// <summary>
    /// Stylesheet run by Merge. Its m:merge template walks two node lists recursively. If either
    /// list is empty, the other is copied. If the first nodes match, an element is rebuilt with
    /// node one's attributes and merged children, any other node is copied once, and the rests are
    /// merged. If they differ, a later match in list two is searched for: the list-two nodes before
    /// it are copied and the merge continues there. With no match, node one is copied. Example: [a,
    /// b] with [b, c] gives a, b, c.
    /// </summary>
    private static readonly string _mergeXSLT = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                                                "<!--" +
                                                "   Merging two XML files" +
                                                "   Version 1.6" +
                                                "   LGPL (c) Karl Sampleman, 2002-07-05" +
                                                "   ksampleman@mail.example" +
                                                "-->" +
                                                "<xslt:transform xmlns:xslt=\"http://www.w3.org/1999/XSL/Transform\" xmlns:m=\"http://informatik.hu-berlin.de/merge\" version=\"1.0\" exclude-result-prefixes=\"m\">" +
                                                "" +
                                                "  <!-- Normalize the contents of text, comment, and processing-instruction" +
                                                "     nodes before comparing?" +
                                                "     Default: yes -->" +
                                                "  <xslt:param name=\"normalize\" select=\"&apos;yes&apos;\"/>" +
                                                "" +
                                                "  <!-- Don&apos;t merge elements with this (qualified) name -->" +
                                                "  <xslt:param name=\"dontmerge\"/>" +
                                                "" +
                                                "  <!-- If set to true, text nodes in file1 will be replaced -->" +
                                                "  <xslt:param name=\"replace\" select=\"false()\"/>" +
                                                "" +
                                                "  <!-- Variant 1: Source document looks like" +
                                                "     <?xml version=&quot;1.0&quot;?>" +
                                                "     <merge xmlns=&quot;http://informatik.hu-berlin.de/merge&quot;>" +
                                                "        <file1>file1.xml</file1>" +
                                                "        <file2>file2.xml</file2>" +
                                                "     </merge>" +
                                                "      " +
                                                "     The transformation sheet merges file1.xml and file2.xml.-->" +
                                                "  <xslt:template match=\"m:merge\">" +
                                                "    <xslt:variable name=\"file1\" select=\"string(m:file1)\"/>" +
                                                "    <xslt:variable name=\"file2\" select=\"string(m:file2)\"/>" +
                                                "    <xslt:call-template name=\"m:merge\">" +
                                                "      <xslt:with-param name=\"nodes1\" select=\"document($file1,/*)/node()\"/>" +
                                                "      <xslt:with-param name=\"nodes2\" select=\"document($file2,/*)/node()\"/>" +
                                                "    </xslt:call-template>" +
                                                "  </xslt:template>" +
                                                "" +
                                                "  <!-- Variant 2:" +
                                                "     The transformation sheet merges the source document with the" +
                                                "     document provided by the parameter &quot;with&quot;.-->" +
                                                "  <xslt:param name=\"with\"/>" +
                                                "" +
                                                "  <xslt:template match=\"*\">" +
                                                "    <xslt:message><xslt:text/>Merging input with '<xslt:value-of select=\"$with\"/><xslt:text>'</xslt:text></xslt:message>" +
                                                "    <xslt:if test=\"string($with)=''\">" +
                                                "      <xslt:message terminate=\"yes\"><xslt:text>No input file specified (parameter 'with')</xslt:text></xslt:message>" +
                                                "    </xslt:if>" +
                                                "    <xslt:call-template name=\"m:merge\">" +
                                                "      <xslt:with-param name=\"nodes1\" select=\"/node()\"/>" +
                                                "      <xslt:with-param name=\"nodes2\" select=\"document($with,/*)/node()\"/>" +
                                                "    </xslt:call-template>" +
                                                "  </xslt:template>" +
                                                "" +
                                                "  <!-- ============================================================== -->" +
                                                "  <!-- The &quot;merge&quot; template -->" +
                                                "  <xslt:template name=\"m:merge\">" +
                                                "    <xslt:param name=\"nodes1\"/>" +
                                                "    <xslt:param name=\"nodes2\"/>" +
                                                "" +
                                                "    <xslt:choose>" +
                                                "      <!-- Is $nodes1 resp. $nodes2 empty? -->" +
                                                "      <xslt:when test=\"count($nodes1)=0\">" +
                                                "        <xslt:copy-of select=\"$nodes2\"/>" +
                                                "      </xslt:when>" +
                                                "      <xslt:when test=\"count($nodes2)=0\">" +
                                                "        <xslt:copy-of select=\"$nodes1\"/>" +
                                                "      </xslt:when>" +
                                                "      <xslt:otherwise>" +
                                                "        <!-- Split $nodes1 and $nodes2 -->" +
                                                "        <xslt:variable name=\"first1\" select=\"$nodes1[1]\"/>" +
                                                "        <xslt:variable name=\"rest1\" select=\"$nodes1[position()!=1]\"/>" +
                                                "        <xslt:variable name=\"first2\" select=\"$nodes2[1]\"/>" +
                                                "        <xslt:variable name=\"rest2\" select=\"$nodes2[position()!=1]\"/>" +
                                                "        <!-- Determine type of node $first1 -->" +
                                                "        <xslt:variable name=\"type1\">" +
                                                "          <xslt:apply-templates mode=\"m:detect-type\" select=\"$first1\"/>" +
                                                "        </xslt:variable>" +
                                                "        <!-- Compare $first1 and $first2 -->" +
                                                "        <xslt:variable name=\"diff-first\">" +
                                                "          <xslt:call-template name=\"m:compare-nodes\">" +
                                                "            <xslt:with-param name=\"node1\" select=\"$first1\"/>" +
                                                "            <xslt:with-param name=\"node2\" select=\"$first2\"/>" +
                                                "          </xslt:call-template>" +
                                                "        </xslt:variable>" +
                                                "        <xslt:choose>" +
                                                "          <!-- $first1 != $first2 -->" +
                                                "          <xslt:when test=\"$diff-first=&apos;!&apos;\">" +
                                                "            <!-- Compare $first1 and $rest2 -->" +
                                                "            <xslt:variable name=\"diff-rest\">" +
                                                "              <xslt:for-each select=\"$rest2\">" +
                                                "                <xslt:call-template name=\"m:compare-nodes\">" +
                                                "                  <xslt:with-param name=\"node1\" select=\"$first1\"/>" +
                                                "                  <xslt:with-param name=\"node2\" select=\".\"/>" +
                                                "                </xslt:call-template>" +
                                                "              </xslt:for-each>" +
                                                "            </xslt:variable>" +
                                                "            <xslt:choose>" +
                                                "              <!-- $first1 is in $rest2 and" +
                                                "                        $first1 is *not* an empty text node  -->" +
                                                "              <xslt:when test=\"contains($diff-rest,&apos;=&apos;) and not($type1=&apos;text&apos; and normalize-space($first1)=&apos;&apos;)\">" +
                                                "                <!-- determine position of $first1 in $nodes2" +
                                                "                          and copy all preceding nodes of $nodes2 -->" +
                                                "                <xslt:variable name=\"pos\" select=\"string-length(substring-before( $diff-rest,&apos;=&apos;)) + 2\"/>" +
                                                "                <xslt:copy-of select=\"$nodes2[position() &lt; $pos]\"/>" +
                                                "                <!-- merge $first1 with its equivalent node -->" +
                                                "                <xslt:choose>" +
                                                "                  <!-- Elements: merge -->" +
                                                "                  <xslt:when test=\"$type1=&apos;element&apos;\">" +
                                                "                    <xslt:element name=\"{name($first1)}\" namespace=\"{namespace-uri($first1)}\">" +
                                                "                      <xslt:copy-of select=\"$first1/namespace::*\"/>" +
                                                "                      <xslt:copy-of select=\"$first2/namespace::*\"/>" +
                                                "                      <xslt:copy-of select=\"$first1/@*\"/>" +
                                                "                      <xslt:call-template name=\"m:merge\">" +
                                                "                        <xslt:with-param name=\"nodes1\" select=\"$first1/node()\"/>" +
                                                "                        <xslt:with-param name=\"nodes2\" select=\"$nodes2[position()=$pos]/node()\"/>" +
                                                "                      </xslt:call-template>" +
                                                "                    </xslt:element>" +
                                                "                  </xslt:when>" +
                                                "                  <!-- Other: copy -->" +
                                                "                  <xslt:otherwise>" +
                                                "                    <xslt:copy-of select=\"$first1\"/>" +
                                                "                  </xslt:otherwise>" +
                                                "                </xslt:choose>" +
                                                "                <!-- Merge $rest1 and rest of $nodes2 -->" +
                                                "                <xslt:call-template name=\"m:merge\">" +
                                                "                  <xslt:with-param name=\"nodes1\" select=\"$rest1\"/>" +
                                                "                  <xslt:with-param name=\"nodes2\" select=\"$nodes2[position() &gt; $pos]\"/>" +
                                                "                </xslt:call-template>" +
                                                "              </xslt:when>" +
                                                "              <!-- $first1 is a text node and replace mode was" +
                                                "                       activated -->" +
                                                "              <xslt:when test=\"$type1=&apos;text&apos; and $replace\">" +
                                                "                <xslt:call-template name=\"m:merge\">" +
                                                "                  <xslt:with-param name=\"nodes1\" select=\"$rest1\"/>" +
                                                "                  <xslt:with-param name=\"nodes2\" select=\"$nodes2\"/>" +
                                                "                </xslt:call-template>" +
                                                "              </xslt:when>" +
                                                "              <!-- else: $first1 is not in $rest2 or" +
                                                "                       $first1 is an empty text node -->" +
                                                "              <xslt:otherwise>" +
                                                "                <xslt:copy-of select=\"$first1\"/>" +
                                                "                <xslt:call-template name=\"m:merge\">" +
                                                "                  <xslt:with-param name=\"nodes1\" select=\"$rest1\"/>" +
                                                "                  <xslt:with-param name=\"nodes2\" select=\"$nodes2\"/>" +
                                                "                </xslt:call-template>" +
                                                "              </xslt:otherwise>" +
                                                "            </xslt:choose>" +
                                                "          </xslt:when>" +
                                                "          <!-- else: $first1 = $first2 -->" +
                                                "          <xslt:otherwise>" +
                                                "            <xslt:choose>" +
                                                "              <!-- Elements: merge -->" +
                                                "              <xslt:when test=\"$type1=&apos;element&apos;\">" +
                                                "                <xslt:element name=\"{name($first1)}\" namespace=\"{namespace-uri($first1)}\">" +
                                                "                  <xslt:copy-of select=\"$first1/namespace::*\"/>" +
                                                "                  <xslt:copy-of select=\"$first2/namespace::*\"/>" +
                                                "                  <xslt:copy-of select=\"$first1/@*\"/>" +
                                                "                  <xslt:call-template name=\"m:merge\">" +
                                                "                    <xslt:with-param name=\"nodes1\" select=\"$first1/node()\"/>" +
                                                "                    <xslt:with-param name=\"nodes2\" select=\"$first2/node()\"/>" +
                                                "                  </xslt:call-template>" +
                                                "                </xslt:element>" +
                                                "              </xslt:when>" +
                                                "              <!-- Other: copy -->" +
                                                "              <xslt:otherwise>" +
                                                "                <xslt:copy-of select=\"$first1\"/>" +
                                                "              </xslt:otherwise>" +
                                                "            </xslt:choose>" +
                                                "            <!-- Merge $rest1 and $rest2 -->" +
                                                "            <xslt:call-template name=\"m:merge\">" +
                                                "              <xslt:with-param name=\"nodes1\" select=\"$rest1\"/>" +
                                                "              <xslt:with-param name=\"nodes2\" select=\"$rest2\"/>" +
                                                "            </xslt:call-template>" +
                                                "          </xslt:otherwise>" +
                                                "        </xslt:choose>" +
                                                "      </xslt:otherwise>" +
                                                "    </xslt:choose>" +
                                                "  </xslt:template>" +
                                                "" +
                                                "" +
                                                "  <!-- Comparing single nodes:" +
                                                "      if $node1 and $node2 are equivalent then the template creates a" +
                                                "      text node &quot;=&quot; otherwise a text node &quot;!&quot; -->" +
                                                "  <xslt:template name=\"m:compare-nodes\">" +
                                                "    <xslt:param name=\"node1\"/>" +
                                                "    <xslt:param name=\"node2\"/>" +
                                                "" +
                                                "    <xslt:variable name=\"type1\">" +
                                                "      <xslt:apply-templates mode=\"m:detect-type\" select=\"$node1\"/>" +
                                                "    </xslt:variable>" +
                                                "    <xslt:variable name=\"type2\">" +
                                                "      <xslt:apply-templates mode=\"m:detect-type\" select=\"$node2\"/>" +
                                                "    </xslt:variable>" +
                                                "" +
                                                "    <xslt:choose>" +
                                                "      <!-- Are $node1 and $node2 element nodes with the same name? -->" +
                                                "      <xslt:when test=\"$type1=&apos;element&apos; and $type2=&apos;element&apos; and local-name($node1)=local-name($node2) and namespace-uri($node1)=namespace-uri($node2) and name($node1)!=$dontmerge and name($node2)!=$dontmerge\">" +
                                                "        <!-- Comparing the attributes -->" +
                                                "        <xslt:variable name=\"diff-att\">" +
                                                "          <!-- same number ... -->" +
                                                "          <xslt:if test=\"count($node1/@*)!=count($node2/@*)\">.</xslt:if>" +
                                                "          <!-- ... and same name/content -->" +
                                                "          <xslt:for-each select=\"$node1/@*\">" +
                                                "            <xslt:if test=\"not($node2/@* [local-name()=local-name(current()) and namespace-uri()=namespace-uri(current()) and .=current()])\">.</xslt:if>" +
                                                "          </xslt:for-each>" +
                                                "        </xslt:variable>" +
                                                "        <xslt:choose>" +
                                                "          <xslt:when test=\"string-length($diff-att)!=0\">!</xslt:when>" +
                                                "          <xslt:otherwise>=</xslt:otherwise>" +
                                                "        </xslt:choose>" +
                                                "      </xslt:when>" +
                                                "      <!-- Other nodes: test for the same type and content -->" +
                                                "      <xslt:when test=\"$type1!=&apos;element&apos; and $type1=$type2 and name($node1)=name($node2) and ($node1=$node2 or ($normalize=&apos;yes&apos; and normalize-space($node1)= normalize-space($node2)))\">=</xslt:when>" +
                                                "      <!-- Otherwise: different node types or different name/content -->" +
                                                "      <xslt:otherwise>!</xslt:otherwise>" +
                                                "    </xslt:choose>" +
                                                "  </xslt:template>" +
                                                "" +
                                                "  <!-- Type detection, thanks to T. R. Sample -->" +
                                                "  <xslt:template match=\"*\" mode=\"m:detect-type\">element</xslt:template>" +
                                                "  <xslt:template match=\"text()\" mode=\"m:detect-type\">text</xslt:template>" +
                                                "  <xslt:template match=\"comment()\" mode=\"m:detect-type\">comment</xslt:template>" +
                                                "  <xslt:template match=\"processing-instruction()\" mode=\"m:detect-type\">pi</xslt:template>" +
                                                "</xslt:transform>";
}
