/*
 * Returns a bool in the ToggleQuoteVersionAttachmentIncludedResponse wrapper. The time-zone header
 * is forwarded to the base class and the flag is stored as the single body member.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ToggleQuoteVersionAttachmentIncludedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class ToggleQuoteVersionAttachmentIncludedResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this flag first inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response defaults to false here, so an unset reply looks the same as an explicit false.
        /// </summary>
        public ToggleQuoteVersionAttachmentIncludedResponse()
        {
        }

        public ToggleQuoteVersionAttachmentIncludedResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
