namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// One possible duplicate that a duplicate rule found: the rule that found it, the entry's
    /// name and identifier, and its primary key in the CRM when it stands there.
    /// </summary>
    public class DuplicateEntry
    {
        /// <summary>
        /// Identifies the entry within its rule's source.
        /// </summary>
        public string Identifier { get; set; }

        public string EntryName { get; set; }

        public string RuleName { get; set; }

        public string RuleDisplayName { get; set; }

        /// <summary>
        /// The primary key of the matching CRM record, empty when the entry comes from outside.
        /// </summary>
        public string SoPrimaryKey { get; set; }
    }
}
