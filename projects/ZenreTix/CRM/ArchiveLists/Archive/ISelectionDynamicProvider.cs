using System;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// this interface is a bridge between archive list and selection .
    /// this interface defines a method , which selection implemets and 
    /// archivelist uses. 
    /// Selection knows that it is empty and can use the archivelist but
    /// the archvelist is following strict layer rules and cannot use
    /// selection directly. the type object ISelectionDynamicProvider is
    /// a proxy for an object of kind Selection.SelectionDynamicProvider
    /// </summary>
    public interface ISelectionDynamicProvider
    {
        /// <summary>
        /// this flag tell if the result set is empty or not 
        /// depending on how the class is created via closure in the 
        /// SelectionDynamic base class.
        /// </summary>
        Boolean IsEmptyDynamicSelection
        {
            // This lets the archive list tell that a selection is empty without referring to the
            // Selection layer.
            get;
        }
    }
}
