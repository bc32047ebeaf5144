using System;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends an archive provider through extending a specific contact or person table.
    /// This makes the provider client code able to add and select the extra table's fields,
    /// and the query provider code able to have specific optimizations.
    /// </summary>
    public class DynamicExtenderAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Default priority Int32.MaxValue / 2 sits mid-range, so other extenders can be ordered
        /// before or after it.
        /// </summary>
        public DynamicExtenderAttribute(string handledTable) : this(handledTable, Int32.MaxValue / 2) {}

        public DynamicExtenderAttribute(string handledTable, Int32 priority) : base(handledTable, typeof(IArchiveDynamicExtender), priority) {}
    }
}
