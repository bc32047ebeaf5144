namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the contact entity.
    /// </summary>
    public static class ContactRulesEntityNames
    {
        public const string Contact = "contact";
    }
}
