/*
 * Last accepted row's link and style hints, type, key and right, copied onto detail output rows.
 */
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    internal class RowProperties
    {
        internal string RowType { get; set; }
        internal int RowKey { get; set; }
        internal string LinkHint { get; set; }
        internal string StyleHint { get; set; }
        internal TableRight RowRight { get; set; }
    }
}
