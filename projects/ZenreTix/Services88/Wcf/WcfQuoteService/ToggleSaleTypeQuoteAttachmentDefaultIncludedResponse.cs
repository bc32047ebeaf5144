/*
 * Returns a bool inside the ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse wrapper. The full
 * constructor passes the time-zone header to the base response and stores the flag as the only
 * body member.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse : SoWcfResponse
    {
        /// <summary>
        /// As a value type, this field holds false until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// A reply built here reports false, which cannot be told apart from a real false.
        /// </summary>
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse()
        {
        }

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
