namespace ZenreTix.CRM
{
    /// <summary>
    /// Answer to approving or rejecting a quote version: how it went, and the follow-up task that was
    /// made for it (0 when none was made).
    /// </summary>
    public class ApproveRejectResponseInfo
    {
        public PluginResponseInfo PluginResponseInfo { get; set; }

        public int CreatedAppointmentId { get; set; }
    }
}
