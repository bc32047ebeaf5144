/*
 * Returns an array of QuoteVersionAttachment records in the
 * CreateOrUpdateQuoteVersionAttachmentsResponse wrapper. The full constructor hands the time-zone
 * header to the base class and stores the array as passed, without copying or checking it.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class CreateOrUpdateQuoteVersionAttachmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// This array is the single body element at Order 0. A null value is left as null here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteVersionAttachment[] Response;

        /// <summary>
        /// Response is null after this constructor runs.
        /// </summary>
        public CreateOrUpdateQuoteVersionAttachmentsResponse()
        {
        }

        public CreateOrUpdateQuoteVersionAttachmentsResponse(SoTimeZoneHeader timeZone, QuoteVersionAttachment[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
