namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Identifies one row by its type name and integer key.
    /// </summary>
    public class RowInfo
    {
        public string RowType { get; set; }
        public int RowKey { get; set; }

        /// <summary>
        /// instructs the ChoiceDiscovery as to what kind of base url should be prepended
        /// to this row in case the row is shared with another CRM instance
        /// NOTE: This only applies to known row types, or rows that can be parsed 
        /// into a type that the ChoiceDiscovery can handle
        /// </summary>
        public string LinkHint { get; set; }
    }
}
