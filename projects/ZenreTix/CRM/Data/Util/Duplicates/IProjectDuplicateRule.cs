namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// A duplicate rule plugin that looks for projects by name.
    /// </summary>
    public interface IProjectDuplicateRule : IDuplicateRule
    {
    }
}
