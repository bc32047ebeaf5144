namespace ZenreTix.CRM
{
    /// <summary>
    /// The overall status of a quote version: the highest status of the version, its alternatives and
    /// their lines, with the icon, the message of the first reason and a tooltip listing every reason.
    /// Empty (Ok, no texts) when nothing carries a status above Ok.
    /// </summary>
    public class QuoteVersionStatusInfo
    {
        /// <summary>
        /// The status that outranks the others
        /// </summary>
        public QuoteStatusInfo Status { get; set; }

        /// <summary>
        /// Name of the icon for the status, e.g. "Quote_Status_Warning"
        /// </summary>
        public string IconHint { get; set; }

        /// <summary>
        /// The reason of the status that outranks the others
        /// </summary>
        public string DisplayMessage { get; set; }

        /// <summary>
        /// Every reason, one per line
        /// </summary>
        public string DisplayTooltip { get; set; }
    }
}
