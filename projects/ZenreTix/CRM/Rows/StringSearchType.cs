namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// How should searches for strings interpret the input string.
    /// </summary>
    public enum StringSearchType
    {
        /// <summary>
        /// the string (with any case) exactly equals the given string
        /// </summary>
        Exact,

        /// <summary>
        /// the string (with any case) begins with the given string
        /// </summary>
        BeginsWith,

        /// <summary>
        /// The string (with any case) ends with the given string
        /// </summary>
        EndsWith,

        /// <summary>
        /// The string (with any case) contains the given string anywhere
        /// </summary>
        Contains
    }
}
