namespace ZenreTix.CRM
{
    /// <summary>
    /// What a document plug-in answers to a command or change of a document or template: whether it
    /// succeeded, and a value for the client of the kind Type says (a message, a URL, a custom GUI, ...).
    /// </summary>
    public class ReturnInfo
    {
        /// <summary>
        /// The archive's key of the document the answer is about.
        /// </summary>
        public string ExternalReference { get; set; }

        /// <summary>
        /// The archive-defined version key, as in VersionInfo.
        /// </summary>
        public string VersionId { get; set; }

        public bool Success { get; set; }

        /// <summary>
        /// How the client is to treat Value.
        /// </summary>
        public ReturnType Type { get; set; }

        public string Value { get; set; }

        public string AdditionalInfo { get; set; }
    }
}
