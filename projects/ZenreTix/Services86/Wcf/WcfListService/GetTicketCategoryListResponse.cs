namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a TicketCategoryEntity array in a
    /// GetTicketCategoryListResponse element, with the time zone handed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketCategoryListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoryListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketCategoryEntity[] Response;

        /// <summary>
        /// Leaves Response null, so it has to be assigned before the reply carries any categories.
        /// </summary>
        public GetTicketCategoryListResponse()
        {
        }

        public GetTicketCategoryListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketCategoryEntity[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
