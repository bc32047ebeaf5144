namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the project archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class ProjectProperties
    {
        public const string ProjectId = "projectId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}
