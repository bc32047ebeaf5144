namespace ZenreTix.Data
{
    /// <summary>
    /// Implicitly numbered from NoJoin = 0.
    /// </summary>
    public enum ArchiveJoinType
    {
        NoJoin,
        LeftJoin,
        InnerJoin
    }
}
