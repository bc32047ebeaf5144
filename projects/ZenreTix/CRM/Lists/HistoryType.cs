namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Extra id a list's history is kept under; the template lists keep theirs under List (1).
    /// </summary>
    public enum HistoryType
    {
        List = 1
    }
}
