namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the selection archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class SelectionProperties
    {
        public const string SelectionId = "selectionId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}
