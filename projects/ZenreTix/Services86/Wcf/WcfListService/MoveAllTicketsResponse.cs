namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract with no body members, so its MoveAllTicketsResponse wrapper is empty
    /// and only SoWcfResponse state travels with it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MoveAllTicketsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class MoveAllTicketsResponse : SoWcfResponse
    {
        public MoveAllTicketsResponse()
        {
        }

        /// <summary>
        /// The time zone is the only value passed on.
        /// </summary>
        public MoveAllTicketsResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }
}
