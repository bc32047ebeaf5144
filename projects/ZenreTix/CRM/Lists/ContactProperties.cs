namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the contact archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class ContactProperties
    {
        public const string ContactId = "contactId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}
