namespace ZenreTix.Data
{
    /// <summary>
    /// Implicitly numbered from Root = 0.
    /// </summary>
    public enum ArchiveJoinType
    {
        Root,
        Outer,
        Inner
    }
}
