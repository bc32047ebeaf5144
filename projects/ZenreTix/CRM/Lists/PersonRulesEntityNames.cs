namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the person entity.
    /// </summary>
    public static class PersonRulesEntityNames
    {
        public const string Person = "person";
    }
}
