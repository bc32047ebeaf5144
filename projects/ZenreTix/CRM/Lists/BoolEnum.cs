namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The values a yes/no column (such as Deleted) or a yes/no preference is stored with.
    /// </summary>
    public enum BoolEnum
    {
        No = 0,
        Yes = 1
    }
}
