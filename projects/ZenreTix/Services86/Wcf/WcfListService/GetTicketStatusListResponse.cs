namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a TicketStatusEntity array in a GetTicketStatusListResponse
    /// element, with the time zone handed on to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketStatusListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketStatusEntity[] Response;

        public GetTicketStatusListResponse()
        {
        }

        /// <summary>
        /// Keeps the array as given, so empty and null inputs remain distinct in Response.
        /// </summary>
        public GetTicketStatusListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketStatusEntity[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
