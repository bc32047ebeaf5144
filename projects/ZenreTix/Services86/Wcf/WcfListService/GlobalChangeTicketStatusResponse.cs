namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract with no body members, so its GlobalChangeTicketStatusResponse wrapper
    /// is empty and the reply carries only what SoWcfResponse holds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GlobalChangeTicketStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GlobalChangeTicketStatusResponse : SoWcfResponse
    {
        public GlobalChangeTicketStatusResponse()
        {
        }

        /// <summary>
        /// The time zone is the only value this reply takes.
        /// </summary>
        public GlobalChangeTicketStatusResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }
}
