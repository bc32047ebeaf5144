namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the person archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class PersonProperties
    {
        public const string PersonId = "personId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
        public const string FullNameWithContact = "fullNameWithContact";
    }
}
