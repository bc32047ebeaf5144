/*
 * Defines the wrapped reply for deleting a sale type quote attachment; it carries no body members.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "DeleteSaleTypeQuoteAttachmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteSaleTypeQuoteAttachmentResponse : SoWcfResponse
    {
        public DeleteSaleTypeQuoteAttachmentResponse()
        {
        }

        /// <summary>
        /// Only the time-zone header is set, and it is passed on to the base response.
        /// </summary>
        public DeleteSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
