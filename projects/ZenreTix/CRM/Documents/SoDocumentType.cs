namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Archive provider numbers of the built-in document plugins, as a document row's
    /// ArchiveProvider holds them.
    /// </summary>
    public static class SoDocumentType
    {
        /// <summary>
        /// The document archive on disk; a document row's ArchiveProvider is 0 unless another
        /// provider stores it.
        /// </summary>
        public const int Arc = 0;
    }
}
