using System.Collections;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Used to read data from a MDOlist that was attached to a document and is in
    /// an old XML format. See also IMDOList.
    /// </summary>
    /// <remarks>
    /// <para>A MDO list is a list with three sections:</para>
    /// <list type="bullet">
    /// <item><term>History nodes</term>
    ///     <description>The list of history nodes, which is usually a list of nodes that were selected for this list, used to cut down the number of searches needed to be tanisfied.</description>
    /// </item>
    /// <item><term>Root nodes</term>
    ///     <description>The root nodes of the MDO controller's tree, i.e. nodes that are visible when the drop down list is selected.</description>
    /// </item>
    /// <item><term>Headings</term>
    ///     <description>A list of nodes that have no company affiliation, used to label the root nodes.</description>
    /// </item>
    /// </list>
    /// <para>An MDO list is read from an MDO control in the CRM client and sent to the server when saving the document's data.
    /// MDOlist objects are also used to bind MDO controls in satellite documents, i.e. when targeting control by element names.</para>
    /// <para>The MDOList object is obtained by accessing the MDOList property of an IDocumentData object.
    /// See also How To: Save and Reload Information from a Document in CRM Scripting Help.
    /// </para></remarks>
    /// <example> The following example retrieves the MDO list with the default name from an IDocumentData object.
    /// <code>// dd = document data
    /// IMDOListObsolete soMDOList = dd.MDOList; </code></example>
    public interface IMDOListObsolete : IEnumerable
    {
        /// <summary>
        /// Each count should match the number of items in the matching enumerable below.
        /// </summary>
        int HistoryNodesCount { get; }

        int RootNodesCount { get; }

        int HeadingsCount { get; }

        /// <summary>
        /// Enumerates history nodes separately from the root nodes and headings.
        /// </summary>
        IEnumerable HistoryNodes { get; }

        IEnumerable RootNodes { get; }

        IEnumerable Headings { get; }
    }
}
