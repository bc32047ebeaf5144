namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a TicketStatusEntity array in a GetTicketStatusesResponse
    /// element, with the time zone going to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketStatusesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusesResponse : SoWcfResponse
    {
        /// <summary>
        /// As a public field with Order 0, this array is the first body member and can be set after
        /// construction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketStatusEntity[] Response;

        public GetTicketStatusesResponse()
        {
        }

        public GetTicketStatusesResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketStatusEntity[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
