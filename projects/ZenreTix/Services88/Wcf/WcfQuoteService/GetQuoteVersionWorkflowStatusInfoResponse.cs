/*
 * Returns one QuoteVersionStatusInformation object in the
 * GetQuoteVersionWorkflowStatusInfoResponse wrapper. The full constructor forwards the time-zone
 * header to the base class and keeps the caller's object as the single body member.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetQuoteVersionWorkflowStatusInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteVersionStatusInformation Response;

        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public GetQuoteVersionWorkflowStatusInfoResponse()
        {
        }

        public GetQuoteVersionWorkflowStatusInfoResponse(SoTimeZoneHeader timeZone, QuoteVersionStatusInformation response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
