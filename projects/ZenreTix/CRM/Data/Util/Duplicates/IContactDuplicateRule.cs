namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// A duplicate rule plugin that looks for companies (contacts) by name.
    /// </summary>
    public interface IContactDuplicateRule : IDuplicateRule
    {
    }
}
