namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping one TicketStatusEntity in a GetTicketStatusEntityResponse
    /// element, with the time zone passed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketStatusEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this entity first in the wrapper; it stays null after the parameterless
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketStatusEntity Response;

        public GetTicketStatusEntityResponse()
        {
        }

        public GetTicketStatusEntityResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketStatusEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
