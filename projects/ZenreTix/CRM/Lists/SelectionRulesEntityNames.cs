namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the selection entity.
    /// </summary>
    public static class SelectionRulesEntityNames
    {
        public const string Selection = "selection";
    }
}
