namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the document entity.
    /// </summary>
    public static class DocumentRulesEntityNames
    {
        public const string Document = "document";
    }
}
