namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping one TicketCategoryEntity, not an array, in a
    /// GetTicketCategoryEntityResponse element, with the time zone passed to the SoWcfResponse
    /// base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketCategoryEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoryEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body member; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TicketCategoryEntity Response;

        public GetTicketCategoryEntityResponse()
        {
        }

        public GetTicketCategoryEntityResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.TicketCategoryEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
