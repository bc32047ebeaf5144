namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    public enum ReportType
    {
        /// <summary>
        /// Values are distinct bits, but without a flags attribute any combination is not a named
        /// member.
        /// </summary>
        Temporary = 0x1,
        Original = 0x2
    }
}
