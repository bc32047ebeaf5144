namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// A duplicate rule plugin that looks for selections by name.
    /// </summary>
    public interface ISelectionDuplicateRule : IDuplicateRule
    {
    }
}
