namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping one TicketPriorityEntity in a
    /// GetTicketPriorityEntityResponse element, with the time zone given to the full constructor
    /// going to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketPriorityEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketPriorityEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketPriorityEntity Response;

        public GetTicketPriorityEntityResponse()
        {
        }

        /// <summary>
        /// Stores the given entity without checks, so passing null leaves Response null in the
        /// reply.
        /// </summary>
        public GetTicketPriorityEntityResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketPriorityEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
