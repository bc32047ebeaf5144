namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the document archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class DocumentProperties
    {
        public const string DocumentId = "documentId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}
