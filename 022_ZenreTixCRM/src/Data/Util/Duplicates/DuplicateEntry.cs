namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// One possible duplicate a duplicate rule found: the rule that found it, the entry's name and
    /// identifier at its source, and its primary key when the entry is already in the database.
    /// </summary>
    public class DuplicateEntry
    {
        public string RuleName { get; set; }
        public string RuleDisplayName { get; set; }
        public string EntryName { get; set; }
        public string Identifier { get; set; }
        public string SoPrimaryKey { get; set; }
    }
}
