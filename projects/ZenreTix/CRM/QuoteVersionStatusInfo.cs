namespace ZenreTix.CRM
{
    /// <summary>
    /// The overall status of a quote version with what to show for it: the icon hint, the message
    /// of the leading reason, and a tooltip that lists every reason. An empty instance means all
    /// is well.
    /// </summary>
    public class QuoteVersionStatusInfo
    {
        public QuoteStatusInfo Status { get; set; }

        public string IconHint { get; set; }

        public string DisplayMessage { get; set; }

        public string DisplayTooltip { get; set; }
    }
}
