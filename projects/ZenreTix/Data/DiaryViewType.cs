namespace ZenreTix.Data
{
    /// <summary>
    /// Value of the "type" column of the diary group view list: the associate rows carry their
    /// associate type there (Employee 0 for user-group members, Resource 1 for resources), and the
    /// associate's own diary views carry UserDefined.
    /// </summary>
    public enum DiaryViewType
    {
        UserGroup = 0,
        Resource = 1,
        UserDefined = 2
    }
}
