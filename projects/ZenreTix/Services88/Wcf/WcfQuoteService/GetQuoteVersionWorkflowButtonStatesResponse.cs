/*
 * Returns one QuoteVersionWorkflowState object inside the
 * GetQuoteVersionWorkflowButtonStatesResponse wrapper. The time-zone header goes to the base
 * constructor, and the state object reference is stored as the only body member.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetQuoteVersionWorkflowButtonStatesResponse : SoWcfResponse
    {
        /// <summary>
        /// Although the name says button states, this holds a single object at Order 0, not an
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteVersionWorkflowState Response;

        /// <summary>
        /// Response is left null.
        /// </summary>
        public GetQuoteVersionWorkflowButtonStatesResponse()
        {
        }

        public GetQuoteVersionWorkflowButtonStatesResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
