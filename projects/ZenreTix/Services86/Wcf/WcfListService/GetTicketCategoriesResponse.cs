namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a TicketCategoryEntity array in a
    /// GetTicketCategoriesResponse element, with the time zone going to the SoWcfResponse base
    /// class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketCategoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoriesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketCategoryEntity[] Response;

        public GetTicketCategoriesResponse()
        {
        }

        /// <summary>
        /// Stores the given array without checks, so a null argument leaves Response null.
        /// </summary>
        public GetTicketCategoriesResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketCategoryEntity[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
