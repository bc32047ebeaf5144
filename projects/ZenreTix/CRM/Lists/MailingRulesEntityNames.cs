namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the mailing entity.
    /// </summary>
    public static class MailingRulesEntityNames
    {
        public const string Mailing = "mailing";
    }
}
