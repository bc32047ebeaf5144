/*
 * Returns a single int inside the AddSaleTypeQuoteAttachmentResponse wrapper. The time-zone header
 * goes to the base class and the integer becomes the body.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "AddSaleTypeQuoteAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class AddSaleTypeQuoteAttachmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Being a value type, this field holds 0 until it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        /// <summary>
        /// A reply built here carries 0, which a reader cannot tell apart from a real result of 0.
        /// </summary>
        public AddSaleTypeQuoteAttachmentResponse()
        {
        }

        public AddSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
