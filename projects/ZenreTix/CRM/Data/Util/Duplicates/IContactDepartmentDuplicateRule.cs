namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// A duplicate rule plugin that looks for companies (contacts) by name and department: its search values are the name and the department.
    /// </summary>
    public interface IContactDepartmentDuplicateRule : IDuplicateRule
    {
    }
}
