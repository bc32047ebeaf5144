namespace ZenreTix.Util
{
    /// <summary>
    /// Sort type enum
    /// </summary>
    public enum OrderBySortType
    {
        /// <summary>
        /// ASC equals ascending sorting
        /// </summary>
        ASC,
        /// <summary>
        /// DESC equals descending sorting
        /// </summary>
        DESC
    }
}
