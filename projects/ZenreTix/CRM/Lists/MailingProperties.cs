namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the mailing archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class MailingProperties
    {
        public const string MailingId = "mailingId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}
