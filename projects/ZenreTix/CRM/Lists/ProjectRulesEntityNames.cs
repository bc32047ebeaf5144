namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the project entity.
    /// </summary>
    public static class ProjectRulesEntityNames
    {
        public const string Project = "project";
    }
}
