namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// One possible duplicate that an <see cref="IDuplicateRule"/> found: which rule found it, the
    /// name to show, and the key that identifies the entry (a CRM primary key where the entry is in
    /// the database, otherwise the rule's own identifier).
    /// </summary>
    public class DuplicateEntry
    {
        /// <summary>
        /// The rule's own identifier of the entry
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// The name of the entry, as shown to the user
        /// </summary>
        public string EntryName { get; set; }

        /// <summary>
        /// The <see cref="IDuplicateRule.Name"/> of the rule that found the entry
        /// </summary>
        public string RuleName { get; set; }

        /// <summary>
        /// The <see cref="IDuplicateRule.DisplayName"/> of the rule that found the entry
        /// </summary>
        public string RuleDisplayName { get; set; }

        /// <summary>
        /// The primary key of the entry in the CRM database; empty where the entry is not there
        /// </summary>
        public string SoPrimaryKey { get; set; }
    }
}
